using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MCTao.Tool
{
    /// <summary>
    /// 摘要、时间戳和屏幕尺寸
    /// </summary>
    class Math
    {
        /// <summary>
        /// The MD5 of the text's UTF-8 bytes, each byte written with format ("x2": lowercase hex).
        /// </summary>
        public static string md5(string text, string format)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString(format));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Unix seconds of time.
        /// </summary>
        public static int timestamp(DateTime time)
        {
            return (int)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        public static int nowtime()
        {
            return timestamp(DateTime.Now);
        }

        /// <summary>
        /// The primary screen's width and height, in that order.
        /// </summary>
        public static int[] getWindowInfo()
        {
            return new int[] { Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height };
        }
    }
}
