/*
 * Static fields of the partial form, so each value is shared by every instance and outlives any
 * one instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using MelvoRio.Properties;

namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as an empty string, not null, so string calls on it won't throw before
        /// assignment.
        /// </summary>
        private static string path = string.Empty;
        /// <summary>
        /// 模板名称
        /// </summary>
        private static string FileName = string.Empty;
        /// <summary>
        /// 打印类型  
        /// </summary>
        public static int command = 1;
        /// <summary>
        /// 文件地址列表
        /// </summary>
        public static List<string> list = new List<string>();
        private static string type = string.Empty;
      
    }
}
