using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 程序路径、机器码和MD5
/// </summary>
public static class jqm_zc
{
    /// <summary>
    /// 程序所在文件夹,以路径分隔符结尾
    /// </summary>
    public static string apppath = "";
    /// <summary>
    /// 机器码
    /// </summary>
    public static string jqm = "";

    /// <summary>
    /// MD5 of s in lower-case hex: 32 characters, or with length 16 the middle 16 of them
    /// (characters 8 to 23).
    /// </summary>
    public static string getMD5(string s, int length)
    {
        byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(s));
        string r = BitConverter.ToString(hash).Replace("-", "").ToLower();
        if (length == 16)
        {
            r = r.Substring(8, 16);
        }
        return r;
    }

    /// <summary>
    /// 由这台电脑得出的机器码,每次运行都相同
    /// </summary>
    public static string getjqm()
    {
        return getMD5(Environment.MachineName + Environment.ProcessorCount, 16);
    }
}
