/*
 * Reads and writes one key of an INI-style file through the kernel32 private-profile functions,
 * and acts only when the file already exists.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ValbeTix
{
    public class JcIni
    {
        [DllImport("kernel32")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public static string Read(string section, string key, string defaultValue, string filePath)
        {
            if (File.Exists(filePath))
            {
                StringBuilder temp = new StringBuilder(1024);
                GetPrivateProfileString(section, key, defaultValue, temp, 1024, filePath);
                // GetPrivateProfileString fills at most 1024 characters, so longer values come
                // back cut short; a missing key yields defaultValue.
                return temp.ToString();
            }
            // For a missing file the result is an empty string, not defaultValue.
            return string.Empty;
        }

        public static bool Write(string section, string key, string value, string filePath)
        {
            // File.Exists short-circuits the call, so a missing file returns false and nothing is
            // written.
            return File.Exists(filePath) && WritePrivateProfileString(section, key, value, filePath);
        }
    }
}
