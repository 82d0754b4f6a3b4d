/*
 * Plain stand-in for the iTunes COM wrapper: there is no iTunes here. It reports iTunes as found
 * and new enough, and "adding a file to the library" appends the file's path to the library file
 * that ITRANSFER_ITUNES_LIBRARY names (default: itunes-library.txt in the working folder).
 */
using System;
using System.IO;

namespace iTunesCom
{
    public class iTunes
    {
        public static bool Detect()
        {
            return true;
        }

        public static bool CheckVersion()
        {
            return true;
        }

        public void AddFile(string path)
        {
            string library = Environment.GetEnvironmentVariable("ITRANSFER_ITUNES_LIBRARY");
            File.AppendAllText(string.IsNullOrEmpty(library) ? "itunes-library.txt" : library, path + Environment.NewLine);
        }
    }
}
