/*
 * Appends timestamped lines to daily text files in a log folder beside the executable, one file
 * per day named yyyyMMdd. A second method writes the same line format to files prefixed Auto1000_.
 * Any exception is caught and dropped, so neither method throws to its caller.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MelvoRio.Log
{
    public class LogHelper
    {
        public static void WriteInfo(string s)
        {
            string path = Application.StartupPath + "\\log\\" + @DateTime.Now.ToString("yyyyMMdd") + ".txt";
            try
            {
                if (!Directory.Exists(Application.StartupPath + "\\log\\"))    //判断是否是目录
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\log\\");
                }
                if (!File.Exists(path))
                {
                    FileStream fileStream = File.Create(path);
                    fileStream.Dispose();
                }
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\" + @DateTime.Now.ToString("yyyyMMdd") + ".txt", true))
                {
                    // The time format ends with a space inside the bracket, so a line reads
                    // "[yyyy-MM-dd HH:mm:ss ] message"; append mode adds one line per call.
                    sw.WriteLine("[" + @DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "] " + s);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The log of the automatic PLU sending (IPTrans.8): the same lines as WriteInfo, kept apart
        /// in log\Auto1000_yyyyMMdd.txt.
        /// </summary>
        public static void WriteInfoForAuto1000(string s)
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists, so no existence
                // check is needed before it.
                Directory.CreateDirectory(Application.StartupPath + "\\log\\");
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\Auto1000_" + DateTime.Now.ToString("yyyyMMdd") + ".txt", true))
                {
                    sw.WriteLine("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "] " + s);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
