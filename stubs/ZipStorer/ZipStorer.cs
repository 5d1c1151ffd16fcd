// Stand-in for the ZipStorer zip reader: Open, ReadCentralDir, ExtractFile and Close over System.IO.Compression.ZipArchive.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.IO.Compression
{
    public class ZipStorer : IDisposable
    {
        public class ZipFileEntry
        {
            public string FilenameInZip { get; internal set; }
            internal ZipArchiveEntry Entry { get; set; }
        }

        private ZipArchive _archive;

        public static ZipStorer Open(string filename, FileAccess access)
        {
            var stream = new FileStream(filename, FileMode.Open, access);
            return new ZipStorer { _archive = new ZipArchive(stream, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update) };
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            return _archive.Entries.Select(e => new ZipFileEntry { FilenameInZip = e.FullName, Entry = e }).ToList();
        }

        /// <summary>
        /// Writes the entry to the file path (a folder entry makes the folder); false when it cannot be read.
        /// </summary>
        public bool ExtractFile(ZipFileEntry entry, string filename)
        {
            var folder = entry.FilenameInZip.EndsWith("/") ? filename : Path.GetDirectoryName(filename);
            Directory.CreateDirectory(folder);
            if (entry.FilenameInZip.EndsWith("/"))
            {
                return true;
            }
            // This stub's ExtractFile never returns false: a failed read or write throws instead,
            // whereas ZipStorer returns false for an entry stored with a compression method it
            // does not support.
            using (var input = entry.Entry.Open())
            using (var output = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                input.CopyTo(output);
            }
            File.SetLastWriteTime(filename, entry.Entry.LastWriteTime.DateTime);
            return true;
        }

        public void Close()
        {
            _archive?.Dispose();
            _archive = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
