// Stands in for the expansion library's zip reader (System.IO.Compression.Zip), over the BCL's
// ZipArchive. Expansion archives store their entries uncompressed, so an entry's bytes lie at
// FileOffset in the archive file, FileSize long.
using System.Collections.Generic;

namespace System.IO.Compression.Zip
{
    public class ZipFileEntry
    {
        internal ZipArchiveEntry ArchiveEntry;

        public string FilenameInZip { get; internal set; }
        public long FileOffset { get; internal set; }
        public long FileSize { get; internal set; }
    }

    public class ZipFile : IDisposable
    {
        FileStream stream;
        ZipArchive archive;

        public ZipFile(string fileName)
        {
            FileName = fileName;
            stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            archive = new ZipArchive(stream, ZipArchiveMode.Read);
        }

        public string FileName { get; private set; }

        public ZipFileEntry[] GetAllEntries()
        {
            List<ZipFileEntry> list = new List<ZipFileEntry>();
            lock (archive)
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    // Opening an entry reads its local header, which leaves the file at the
                    // entry's first byte of data.
                    long offset;
                    using (entry.Open())
                        offset = stream.Position;
                    list.Add(new ZipFileEntry { ArchiveEntry = entry, FilenameInZip = entry.FullName, FileOffset = offset, FileSize = entry.Length });
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// The entry is read whole into memory, so the stream stays valid while other threads
        /// read other entries.
        /// </summary>
        public Stream ReadFile(ZipFileEntry entry)
        {
            MemoryStream memory = new MemoryStream((int)entry.FileSize);
            lock (archive)
            {
                using (Stream data = entry.ArchiveEntry.Open())
                    data.CopyTo(memory);
            }
            memory.Position = 0;
            return memory;
        }

        public void Dispose()
        {
            archive.Dispose();
            stream.Dispose();
        }
    }
}
