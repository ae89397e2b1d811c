using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ProgramKierowcyTirFB
{
    /// <summary>
    /// Obsługa plików *.ini https://msdn.microsoft.com/en-us/library/35t16bsy(v=vs.110).aspx
    /// </summary>
    public class ObslugaINI
    {
        /// <summary>
        /// WritePrivateProfileString returns a Win32 BOOL, so the declared long return type does
        /// not match it; callers here ignore the result anyway.
        /// </summary>
        [DllImport("kernel32")]//permits you to use Win32 API functions
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")] 
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        public string path;

        public ObslugaINI(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Zapis do INI https://msdn.microsoft.com/en-us/library/35t16bsy(v=vs.110).aspx
        /// </summary>
        /// <param name="Section">Sekcja</param>
        /// <param name="Key">Klucz</param>
        /// <param name="Value">Wartość</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        /// <summary>
        /// Odczyt ze sekcji INI https://msdn.microsoft.com/en-us/library/35t16bsy(v=vs.110).aspx
        /// </summary>
        /// <param name="Section">Sekcja</param>
        /// <param name="Key">Klucz</param>
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 254 characters are cut off, because the buffer holds 255
            // characters including the terminating null.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // A missing file, section or key yields the empty default, so callers cannot tell an
            // absent key from an empty value.
            GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
            return temp.ToString();

        }
    }
}
