// Stands in for Mono for Android's Java.IO: File (AbsolutePath) and FileInputStream, here a
// read-only FileStream.
using System.IO;

namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            AbsolutePath = Path.GetFullPath(path);
        }

        public string AbsolutePath { get; private set; }
    }

    public class FileInputStream : FileStream
    {
        public FileInputStream(string name)
            : base(name, FileMode.Open, FileAccess.Read, FileShare.Read)
        {
        }
    }
}
