/*
 * Thin static wrapper over the Win32 private-profile API that writes and reads string values by
 * section and key in an INI file whose path each call passes.
 */
using System.Text;
using System.Runtime.InteropServices;

public static class IniFile
{
    public static string path;
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    //写数据
    public static void IniWritevalue(string Section, string Key, string value, string path)
    {
        WritePrivateProfileString(Section, Key, value, path);
    }
    //读数据
    public static string IniReadvalue(string Section, string Key,string path)
    {
        StringBuilder temp = new StringBuilder(255);
        // A value that doesn't fit the 255-character buffer is cut short, and a missing key gives
        // the empty default.
        int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
        return temp.ToString();
    }

}
