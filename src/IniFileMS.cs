/*
 * Reads and writes Windows INI files through the kernel32 private profile functions. Each static
 * method passes its section, key and file path straight to one native call, so nothing is kept
 * between calls.
 */
using System.Text;


using System.Runtime.InteropServices;

public class IniFileMS
{
    public string path;

    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key,
           string val, string filePath);
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key,
       string def, StringBuilder retVal, int size, string filePath);
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileInt(string section, string key,
        int def, string filePath);

    public static void IniWriteString(string Section, string Key, string Value, string path)
    {
        WritePrivateProfileString(Section, Key, Value, path);
    }

    public static string IniReadString(string Section, string Key, string strDefault, string path)
    {
        // The buffer size of 255 is also passed as the limit, so a longer stored value comes back
        // cut short, and the returned character count is not checked.
        StringBuilder temp = new StringBuilder(255);
        GetPrivateProfileString(Section, Key, strDefault, temp, 255, path);
        return temp.ToString();
    }

    public static int IniReadInt(string Section, string Key, int iDefault, string path)
    {
        return GetPrivateProfileInt(Section, Key, iDefault, path);
    }
}
