/*
 * Plain stand-in for the iTunes COM wrapper: there is no iTunes here. Its "library" is the file
 * that ITRANSFER_ITUNES_LIBRARY names (default: itunes-library.txt in the working folder). iTunes
 * counts as found when that file's folder exists, and always new enough; "adding a file to the
 * library" appends the file's path to it.
 */
using System;
using System.IO;

namespace iTunesCom
{
    public class iTunes
    {
        public static bool Detect()
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(Library));
            return Directory.Exists(folder);
        }

        private static string Library
        {
            get
            {
                string library = Environment.GetEnvironmentVariable("ITRANSFER_ITUNES_LIBRARY");
                return string.IsNullOrEmpty(library) ? "itunes-library.txt" : library;
            }
        }

        public static bool CheckVersion()
        {
            return true;
        }

        public void AddFile(string path)
        {
            File.AppendAllText(Library, path + Environment.NewLine);
        }
    }
}
