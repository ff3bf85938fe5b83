// Stands in for the EasyStorage library: its save device writes real files through
// System.IO.IsolatedStorage, one folder per container.
using System.IO;
using System.IO.IsolatedStorage;

namespace EasyStorage
{
    public delegate void FileAction(Stream stream);

    public enum Language
    {
        English,
        German,
        Spanish,
    }

    public static class EasyStorageSettings
    {
        /// <summary>
        /// The languages are for EasyStorage's device prompts, which isolated storage never shows.
        /// </summary>
        public static void SetSupportedLanguages(params Language[] languages)
        {
        }
    }

    public interface ISaveDevice
    {
        bool IsReady { get; }
        bool FileExists(string containerName, string fileName);
        void Load(string containerName, string fileName, FileAction loadAction);
        void Delete(string containerName, string fileName);
    }

    public interface IAsyncSaveDevice : ISaveDevice
    {
        void SaveAsync(string containerName, string fileName, FileAction saveAction);
    }

    public class IsolatedStorageSaveDevice : IAsyncSaveDevice
    {
        IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();

        public bool IsReady
        {
            get { return true; }
        }

        public bool FileExists(string containerName, string fileName)
        {
            return store.FileExists(Path.Combine(containerName, fileName));
        }

        /// <summary>
        /// A missing file throws to the caller.
        /// </summary>
        public void Load(string containerName, string fileName, FileAction loadAction)
        {
            using (Stream stream = store.OpenFile(Path.Combine(containerName, fileName), FileMode.Open, FileAccess.Read))
                loadAction(stream);
        }

        public void Delete(string containerName, string fileName)
        {
            store.DeleteFile(Path.Combine(containerName, fileName));
        }

        /// <summary>
        /// Writes at once, replacing the file, so the save is done when this returns.
        /// </summary>
        public void SaveAsync(string containerName, string fileName, FileAction saveAction)
        {
            store.CreateDirectory(containerName);
            using (Stream stream = store.OpenFile(Path.Combine(containerName, fileName), FileMode.Create, FileAccess.Write))
                saveAction(stream);
        }
    }
}
