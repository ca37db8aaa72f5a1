/*
 * Static helpers: ASCII character class checks, a timestamped text log switched on by a
 * GlobalConst setting, a message box wrapper, and a formatter that turns bytes into
 * space-separated hex.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 共通函数 - 字符检测、日志、提示
    /// </summary>
    public class GlobalCmnVar
    {
        /// <summary>
        /// 字符是否为ASC码2对应的字符033~126
        /// </summary>
        public static bool CharIsOkForASC2From033To126(char tmpfChar)
        {
            // Both ends are inclusive, so space (32) and DEL (127) fail while every visible ASCII
            // character passes.
            return tmpfChar >= (char)33 && tmpfChar <= (char)126;
        }

        /// <summary>
        /// 字符是否为数字或英文字母
        /// </summary>
        public static bool CharIsOkForNum(char tmpfChar)
        {
            // Accepts ASCII digits and the letters a–z and A–Z. Any other character, including
            // non-ASCII letters, fails.
            return CharIsOkForNumber(tmpfChar) || (tmpfChar >= 'a' && tmpfChar <= 'z') || (tmpfChar >= 'A' && tmpfChar <= 'Z');
        }

        /// <summary>
        /// 字符是否为数字
        /// </summary>
        public static bool CharIsOkForNumber(char tmpfChar)
        {
            return tmpfChar >= '0' && tmpfChar <= '9';
        }

        /// <summary>
        /// 写日志（GlobalConst.IsWriteLog 时，写入程序目录的 TempLog.txt）
        /// </summary>
        public static void TempLog(string tmpfS1)
        {
            if (GlobalConst.IsWriteLog)
            {
                // Each call appends one line with a millisecond timestamp and creates the file if
                // needed. The file sits in the application base directory, not the working
                // directory.
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + tmpfS1 + Environment.NewLine);
            }
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static void ShowDefMsg(string tmpfMsg)
        {
            MessageBox.Show(tmpfMsg);
        }

        /// <summary>
        /// 字节转换为十六进制形式的字符串，如"1F 0A 00"
        /// </summary>
        public static string Bytes2HexadecimalStr(byte[] tmpfBytes)
        {
            StringBuilder rc = new StringBuilder();
            for (int i = 0; i < tmpfBytes.Length; i++)
            {
                // The separator goes before every byte except the first, so there is no trailing
                // space, and an empty array gives an empty string. Example: {0xAB, 0x05} gives "AB
                // 05".
                if (i > 0)
                {
                    rc.Append(' ');
                }
                rc.Append(tmpfBytes[i].ToString("X2"));
            }
            return rc.ToString();
        }
    }
}
