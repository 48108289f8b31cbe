/*
 * Gives encoding helpers and packs dates and times into Int16 values and back. StringUtility
 * converts strings through named encodings, and its getLength counts encoded bytes plus a
 * caller-supplied extra amount. DateTimeUtility packs a date as month*100+day and a time as
 * hour*100+minute. toDate and toTime reverse that packing: they take the year, and for times the
 * day too, from the current clock, and they return DateTime.Now when the input is too short or
 * invalid.
 */
using System;
using System.Text;
using Ionic.Zip;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MelvoRio.Industry.IndusCommon
{
    public class ToolUtilities
    {

        #region class StringUtility  -------------------------------------------------

        /// <summary>
        /// These are encoding names in the form accepted by Encoding.GetEncoding, the same form
        /// that toBytes, getLength and fromBytes take.
        /// </summary>
        public static string encoding_default = "gb2312";
        public static string encoding_utf8 = "utf-8";

        public class StringUtility
        {
            /// <summary>
            /// 将gb2312编码的中文转换成utf-8编码的中文.
            /// </summary>
            /// <param name="text">gb2312编码的中文</param>
            /// <returns></returns>
            public static string gb2312_utf8(string text)
            {
                // The text is encoded as GB2312, the bytes are converted to UTF-8, and the result
                // is decoded as UTF-8. So the result holds the same characters as the input
                // wherever GB2312 can represent them, and other characters come back as '?'.
                System.Text.Encoding gb2312, utf8;
                gb2312 = System.Text.Encoding.GetEncoding("gb2312");
                utf8 = System.Text.Encoding.GetEncoding("utf-8");
                byte[] gb = gb2312.GetBytes(text);
                gb = System.Text.Encoding.Convert(gb2312, utf8, gb);
                return utf8.GetString(gb);
            }

            /// <summary>
            /// (将Utf-8转为gb2312编码)
            /// </summary>
            /// <param name="text">utf-8编码的中文字符</param>
            /// <returns>返回gb2312编码的中文字符串</returns>
            public static string utf8_gb2312(string text)
            {
                // This is a round trip through UTF-8 bytes into GB2312 and back to a .NET string.
                // Characters that GB2312 cannot hold become '?', and the rest come back unchanged.
                System.Text.Encoding utf8, gb2312;
                utf8 = System.Text.Encoding.GetEncoding("utf-8");
                gb2312 = System.Text.Encoding.GetEncoding("gb2312");
                byte[] utf = utf8.GetBytes(text);
                utf = System.Text.Encoding.Convert(utf8, gb2312, utf);
                return gb2312.GetString(utf);
            }

            /// <summary>
            /// 将字符转换成字节数组
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public static byte[] toBytes(String encoding, String value)
            {
                // Encoding.GetEncoding throws ArgumentException for an unknown encoding name.
                return System.Text.Encoding.GetEncoding(encoding).GetBytes(value);
            }

            /// <summary>
            /// 将字符转换成字节数组
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public static byte[] toBytes(System.Text.Encoding encoding, String value)
            {
                return encoding.GetBytes(value);
            }

            /// <summary>
            /// 获取字符按指定编码的字节长度(加上补充长度)
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public static int getLength(String encoding, String value, int KnifeRepair)
            {
                // Null or empty text returns 0 without adding KnifeRepair. Otherwise the result is
                // the byte count plus KnifeRepair. For example, "ab" in gb2312 with KnifeRepair 2
                // gives 2+2=4. A Chinese character counts 2 bytes in gb2312 and 3 in utf-8.
                if (!String.IsNullOrEmpty(value))
                {
                    byte[] buffer = System.Text.Encoding.GetEncoding(encoding).GetBytes(value);
                    return buffer.Length + KnifeRepair;
                }
                else
                    return 0;
            }

            /// <summary>
            /// 将字节数组转换成字符
            /// </summary>
            /// <param name="buffer"></param>
            /// <returns></returns>
            public static String fromBytes(String encoding, byte[] buffer)
            {
                // Encoding.GetString throws ArgumentNullException when buffer is null.
                return System.Text.Encoding.GetEncoding(encoding).GetString(buffer);
            }

            /// <summary>
            /// 数字格式化
            /// </summary>
            public static string FORAMT_PLU = "000000";
        }
        #endregion


        #region class DateUtility

        public class DateTimeUtility
        {
            /// <summary>
            /// 将short的日期格式转换为DateTime格式
            /// </summary>
            /// <param name="value">short格式的日期</param>
            /// <returns></returns>
            public static DateTime toDate(Int16 value)
            {
                // The value is read as MMDD: the last two digits are the day and the digits before
                // them are the month. For example, 1225 gives 25 December of the current year at
                // midnight. A value with fewer than three characters returns the current time.
                String date = value.ToString();
                if (date.Length < 3)
                {
                    return DateTime.Now;
                }
                int month = Convert.ToInt32(date.Substring(0, date.Length - 2));
                int day = Convert.ToInt32(date.Substring(date.Length - 2, 2));
                DateTime dtDate = DateTime.Now;
                try
                {
                    // The year comes from the clock, so a date that does not exist throws here and
                    // the catch returns the current time. For example, 229 does this in a non-leap
                    // year, and so does 1340 in any year.
                    dtDate = new DateTime(DateTime.Now.Year, month, day, 0, 0, 0);
                }
                catch (Exception ex)
                {
                    return DateTime.Now;
                }
                return dtDate;
            }

            /// <summary>
            /// 将short的时间格式转换成DateTime
            /// </summary>
            /// <param name="value">short格式的时间</param>
            /// <returns></returns>
            public static DateTime toTime(Int16 value)
            {
                // The value is read as HHMM. Two digits mean minutes with hour 0, and a single
                // digit returns the current time. For example, 930 gives 09:30 today and 45 gives
                // 00:45. A value such as 2460 fails in the constructor, and the catch returns the
                // current time.
                String time = value.ToString();
                if (time.Length < 2)
                {
                    return DateTime.Now;
                }
                int hour = time.Length > 2 ? Convert.ToInt32(time.Substring(0, time.Length - 2)) : 0;
                int min = Convert.ToInt32(time.Substring(time.Length - 2, 2));
                DateTime dtDate = DateTime.Now;
                try
                {
                    // The date part is today's date, and seconds are always zero.
                    dtDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, min, 0);
                }
                catch (Exception ex)
                {
                    return DateTime.Now;
                }
                return dtDate;
            }

            /// <summary>
            /// 将DateTime的日期格式转换为short格式
            /// </summary>
            /// <param name="date">DateTime格式的日期</param>
            /// <returns></returns>
            public static Int16 getDate(DateTime date)
            {
                // Month and day are each padded to two digits, joined, and parsed as a number. For
                // example, 5 March becomes "0305" and then 305, because the leading zero is lost.
                // toDate still splits it correctly because it counts the day from the right. The
                // largest result, 1231, fits in Int16.
                int month = date.Month;
                int day = date.Day;
                String hour = month.ToString("00") + day.ToString("00");
                return Convert.ToInt16(hour);
            }

            /// <summary>
            /// 将DateTime的时间格式转换成short
            /// </summary>
            /// <param name="time">DateTime格式的时间</param>
            /// <returns></returns>
            public static Int16 getTime(DateTime time)
            {
                // For example, 14:07 packs to 1407 and 9:05 to 905, and seconds are dropped. Times
                // from 00:00 to 00:09 pack to a single digit, which toTime treats as too short and
                // answers with the current time.
                int hour = time.Hour;
                int min = time.Minute;
                String sTime = hour.ToString("00") + min.ToString("00");
                return Convert.ToInt16(sTime);
            }
        }
        #endregion

    }
}
