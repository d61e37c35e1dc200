/*
 * Small string helpers: blank checks that treat null and whitespace alike, truncation with a
 * trailing "..", and a cleanup of brace-delimited text.
 */
using System;

namespace SelviTix
{
    /// <summary>
    /// 字符串工具类
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// 判断非空
        /// </summary>
        public static bool isNotEmpl(String str)
        {

            if (str!=null&& str.Trim().Length!=0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 判断空
        /// </summary>
        public static bool isEmpl(String str)
        {

            if (str == null || str.Trim().Length <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 字符串便截取
        /// </summary>
        public static string strSplit(string str, int len=0)
        {
            len = len == 0 ? 5 : len;
            // Blank text comes back unchanged; otherwise text longer than len is cut from the
            // untrimmed string, so "abcdefg" with the default 5 becomes "abcde..".
            return isNotEmpl(str) && len != 0 ? str.Trim().Length > len && str.Length > len ? (str.Substring(0, len) + "..") : str : str;
        }



        /// <summary>
        /// 字符替换
        /// </summary>
        public static string strReplace(string str)
        {
            //去除窗口名
            if (!(str.IndexOf("{") == -1))
            {
                // str must not be null. For x({"k":"a\/b"}) the two cuts leave {"k":"a\/b"}, and
                // the next replace turns \/ into //.
                str = str.Substring(str.IndexOf("{"));
            }
            //去除末尾括号
            if (!(str.LastIndexOf(")") == -1))
            {
                str = str.Substring(0, str.LastIndexOf(")"));
            }
            //去除反斜杠
            str = str.Replace("\\", "/");
            str = str.Replace("default", "defaults");
            // These removals run after backslashes become slashes, since they match the converted
            // forms of escaped quotes and closing tags.
            str = str.Replace("/\"", "");
            str = str.Replace("<em>", "");
            str = str.Replace("</em>", "");
            str = str.Replace("<//em>", "");
            return str;
        }
    }
}
