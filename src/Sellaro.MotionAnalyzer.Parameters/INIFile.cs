using System.Text;
using System.Runtime.InteropServices;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// Reads and writes Windows INI files through the kernel32 profile functions.
    /// </summary>
    public class INIFile
    {
        public string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
       
        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        /// <PARAM name="INIPath"></PARAM>
        public INIFile(string INIPath)
        {
            // A relative path is resolved by Windows; a bare file name is looked up in the Windows
            // directory, not the working directory.
            path = INIPath;
        }

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// <PARAM name="Key"></PARAM>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 254 characters are cut off, and a missing key returns an empty
            // string.
            System.Text.StringBuilder valueBuffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", valueBuffer, 255, this.path);
            return valueBuffer.ToString();
        }
 
    }

}
