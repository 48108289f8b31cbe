/*
 * Static helpers that build fixed 16-byte command frames, decode JSON text and inspect number
 * strings. GetCMD5 and GetCMD6 write the same layout through a DynamicBufferManager and differ
 * only in their two-byte header. StrCoding sets the encoding used when received bytes are turned
 * into text. The remaining helpers escape stray backslashes in JSON text and count decimal places.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using MelvoRio.Industry.IndusCommon;
using Newtonsoft.Json;

namespace MelvoRio.IP20.vnc
{
    public class VNCCoTool 
    {
        private static int SKIP_SIZE = 2;
        public static string StrCoding = ToolUtilities.encoding_utf8;
        public static byte[] cmduitype=new byte[]{0x00,0x01,0x02,0x03};
        public static byte[] cmdHeader1 = { 0xFF, 0xF6 };
        public static byte[] cmdHeader2 = { 0xFF, 0xF5 };
        public static byte[] cmdFoot = { 0xFF, 0xEE };

        /// <summary>
        /// Frame layout: header FF F5, then 0A 00, the ui type, 00, optype, the low byte of numkey,
        /// three zeros, 01 00, a BCC byte written as 0, and footer FF EE. That totals 16 bytes,
        /// matching the initial capacity.
        /// </summary>
        public static byte[] GetCMD5(vncui uitype, byte optype = 0, int numkey = 0)
        {
            DynamicBufferManager db = new DynamicBufferManager(16);
            db.Clear();
            db.WriteBuffer(cmdHeader2);
            db.WriteBuffer(new byte[] { 0X0A, 0X00 });
            db.WriteBuffer(new byte[] { (byte)(int)uitype });
            db.WriteBuffer(new byte[] { 0X00 });
            db.WriteBuffer(new byte[] { optype });
            // The byte cast keeps only the low 8 bits, so a numkey of 300 is written as 44.
            db.WriteBuffer(new byte[] { (byte)numkey });
            db.WriteBuffer(new byte[] { 0X00, 0X00, 0X00 });
            db.WriteBuffer(new byte[] { 0X1, 0X00 });
            db.WriteBuffer(new byte[] { 0X00 });// BCC
            db.WriteBuffer(cmdFoot);
            return db.Buffer;
        }
        /// <summary>
        /// Uses the same layout as GetCMD5 but opens with cmdHeader1, FF F6.
        /// </summary>
        public static byte[] GetCMD6(vncui uitype, byte optype = 0, int numkey = 0)
        {
            DynamicBufferManager db = new DynamicBufferManager(16);
            db.Clear();
            db.WriteBuffer(cmdHeader1);//
            db.WriteBuffer(new byte[] { 0X0A,0X00 });
            db.WriteBuffer(new byte[] { (byte)(int)uitype});
            db.WriteBuffer(new byte[] { 0X00});
            db.WriteBuffer(new byte[] { optype});
            db.WriteBuffer(new byte[] { (byte)numkey });
            db.WriteBuffer(new byte[] { 0X00,0X00,0X00 });
            db.WriteBuffer(new byte[] { 0X1,0X00});
            db.WriteBuffer(new byte[] { 0X00});// BCC
            db.WriteBuffer(cmdFoot);
            return db.Buffer;
        }
        void Demo()
        {
            DynamicBufferManager db = new DynamicBufferManager(2048);
            db.Clear();
        }
        CMainWeight GetMainWeight()
        {
            return null;
        }
        CMainText GetMainText(byte[] dataReadContent)
        {
            // The bytes are decoded with StrCoding before Json.NET parses the text as CMainText.
            string jsonText=   ToolUtilities.StringUtility.fromBytes(StrCoding, dataReadContent);
            CMainText mainText = JsonConvert.DeserializeObject<CMainText>(jsonText);
        return null;
        }

        protected string FilterJsonStr(string pContent)
        {
            //匹配非(b|f|r|n|t|\|/|')其余的\特殊字符并将\替换为\\
           string pattern = @"(\\[^bfrnt\\/'\""])";
           // A backslash followed by any character other than b, f, r, n, t, \, /, ' or " gets
           // doubled. For example, \d in C:\data becomes \\d, while \n is left unchanged.
           pContent = Regex.Replace(pContent, pattern, @"\$1");
            return pContent;
        }
        /// <summary>
        /// 从字符串中取得小数点后有几位小数
        /// </summary>
        /// <param name="nums"></param>
        /// <returns></returns>
        public static int GetDecimal(string nums)
        {
            //获取小数的个数
            int dotIndex = nums.IndexOf('.');
            // Example: "12.345" has its dot at index 2, giving 6 - 2 - 1 = 3. Both "12" and ".5"
            // give 0, because the dot must appear after the first character.
            if (dotIndex > 0 && dotIndex < nums.Length)
            {
                return nums.Length - nums.IndexOf('.') - 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
