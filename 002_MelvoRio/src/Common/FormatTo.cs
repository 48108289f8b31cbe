/*
 * Converts a comma-separated label layout file into a LabelData object, and escapes or unescapes
 * backslashes, commas and quotes in text for such files. ReadFile reads line by line and picks a
 * record kind from the first field. It divides each coordinate by 8, stores it as a byte, and
 * files the result into the page fields or into the text, data, barcode, line or rectangle lists.
 * Parsing stops at the first error, and the partly filled LabelData is still returned.
 */
using System;
using System.Linq;
using System.Text;
using MelvoRio.IP20;
using MelvoRio.Industry.Protocal;
using System.IO;
using System.Windows.Forms;

namespace MelvoRio.Common
{
    //从一种格式转换成另外一种格式的类
    public class FormatTo
    {
        public static char specialChar = '㏒';
        public static String specialStr = "㏒";

        /// <summary>
        /// 释放收到的FBD文件数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public LabelData ReadFile(String path)
        {
            // Returned even when reading fails, so callers get an empty or partly filled label
            // rather than null.
            LabelData sci = new LabelData();
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                // FileShare.ReadWrite lets the file open even while another process still holds it
                // open for writing.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read,FileShare.ReadWrite);
                // Text is decoded with Encoding.Default, so the file must be in that encoding for
                // names in text fields to read correctly.
                sr = new StreamReader(fs, Encoding.Default);

                StringBuilder builder = new StringBuilder();
                String line;

                // Counts barcode records so each gets its own sType: bc++ yields the old value, so
                // the first is B1, the second B2, and so on.
                int bc = 1;
                while ((line = sr.ReadLine()) != null)
                {
                    builder.Append(line);
                    builder.Append("\r\n");
                    // Fields are split on every comma with no quote or escape handling, so the
                    // field positions below hold only while no value itself contains a comma.
                    String[] str = line.Split(',');
                    int count = str.Length;
                    // Lines whose first field is not P, TB, B, L or R are skipped.
                    switch (str[0]) //类型
                    {
                        case "P":
                            sci.ID = 1;
                            sci.Size = 0;
                            sci.Number = 1;
                            // Coordinates are divided by 8 and cast to byte without overflow
                            // checks, e.g. 400 gives 50, while 2048 gives 256, which wraps to 0.
                            sci.Width = (byte)(Int32.Parse(str[1]) / 8);
                            sci.Height = (byte)(Int32.Parse(str[2]) / 8);
                            sci.Angle = 0;
                            sci.Reserved = -1;
                            break;
                        case "TB":
                            LabelDataItem sciDataText;

                            // Field 10 chooses the list: TEXT items (Type 2) go to ItemTexts, DATA
                            // items (Type 1) to Items. A TB line with fewer than 11 fields throws
                            // here and ends parsing.
                            if (str[10] == "TEXT")
                            {
                                sciDataText = new LabelDataItem();
                                sciDataText.sText = str[11];
                                sciDataText.sType = "TEXT";
                                sciDataText.Type = 2;
                                sciDataText.X = (byte)(Int32.Parse(str[1]) / 8);
                                sciDataText.Y = (byte)(Int32.Parse(str[2]) / 8);
                                sciDataText.Width = (byte)(Int32.Parse(str[3]) / 8);
                                sciDataText.Height = (byte)(Int32.Parse(str[4]) / 8);
                                sciDataText.Angle = 0;
                                // Size 0 or below maps to font 1, 1 to 10 maps to font 2, and
                                // above 10 maps to font 3; e.g. 12 gives 3.
                                if (Int32.Parse(str[5]) < 1) sciDataText.Font = 1; //根据标签设计工具，得到的字体大小，转换成标签机能用的值
                                else if (Int32.Parse(str[5]) > 0 && Int32.Parse(str[5]) <= 10) { sciDataText.Font = 2; }
                                else { sciDataText.Font = 3; }
                                sciDataText.PrintStatus = 7;
                                sci.ItemTexts.Add(sciDataText);
                            }
                            else if (str[10] == "DATA")
                            {
                                sciDataText = new LabelDataItem();
                                sciDataText.sText = str[11];
                                sciDataText.sType = "DATA";
                                sciDataText.Type = 1;
                                sciDataText.X = (byte)(Int32.Parse(str[1]) / 8);
                                sciDataText.Y = (byte)(Int32.Parse(str[2]) / 8);
                                sciDataText.Width = (byte)(Int32.Parse(str[3]) / 8);
                                sciDataText.Height = (byte)(Int32.Parse(str[4]) / 8);
                                sciDataText.Angle = 0;
                                if (Int32.Parse(str[5]) < 1) sciDataText.Font = 1;
                                else if (Int32.Parse(str[5]) > 0 && Int32.Parse(str[5]) <= 10) { sciDataText.Font = 2; }
                                else { sciDataText.Font = 3; }
                                sciDataText.PrintStatus = 7;
                                // These two field names get Type 2 like a text item while still
                                // being stored in Items.
                                if (str[11] == "Product_name") sciDataText.Type = 2;
                                else if (str[11] == "店名") sciDataText.Type = 2;
                                sci.Items.Add(sciDataText);
                            }
                            break;
                        case "B":
                            LabelDataItem sciDataBarcode = new LabelDataItem();
                            sciDataBarcode.sText = "";
                            sciDataBarcode.sType = "B" + (bc++);
                            sciDataBarcode.Type = 3;
                            sciDataBarcode.X = (byte)(Int32.Parse(str[1]) / 8);
                            sciDataBarcode.Y = (byte)(Int32.Parse(str[2]) / 8);
                            // Unlike the other records, a barcode line carries height in field 3
                            // and width in field 4.
                            sciDataBarcode.Width = (byte)(Int32.Parse(str[4]) / 8);
                            sciDataBarcode.Height = (byte)(Int32.Parse(str[3]) / 8);
                            sciDataBarcode.Angle = 0;
                            sciDataBarcode.Font = 1;
                            switch (str[6])//根据标签设计工具，得到的条码类型字符串，转换成标签机能用的条码类型数值
                            {
                                case "E30": sciDataBarcode.Font = 1; break;
                                case "EAN128": sciDataBarcode.Font = 2; break;
                                case "1": sciDataBarcode.Font = 2; break;
                                // Any other type string keeps the font 1 set before the switch, so
                                // only EAN128 and "1" give 2.
                                default: break;
                            }
                            sciDataBarcode.PrintStatus = 7;
                            sci.Items.Add(sciDataBarcode);

                            LabelBarCode lbc = new LabelBarCode();
                            lbc.CodeType = 1;
                            // Only the first barcode in the file gets code index 0x0B; every later
                            // one gets 0x13.
                            if (sciDataBarcode.sType == "B1") lbc.CodeIndex = 0x0B; else lbc.CodeIndex = 0x13;
                            for (int j = 0; j < str.Length; j++) //条码内容缓存
                            {
                                // Every field is scanned, coordinates included, so the words TEXT
                                // or DATA act as markers wherever they appear. A marker in the
                                // last field reads past the end, throws and ends parsing.
                                LabelBarCodeItem lb = new LabelBarCodeItem();
                                if (str[j] == "TEXT")//纯条码文本，不包含信息域会更规范
                                {
                                    // Inline text: item Length is 4 plus the text length, e.g.
                                    // "ABC" gives Length 7 and ContentLength 3, and the barcode's
                                    // total Length grows by the same 7.
                                    lb.sText = str[j + 1];
                                    lb.Type = 46;
                                    lb.Length = (byte)(str[j + 1].Length + 4);
                                    lb.Align = 0;
                                    lb.ContentLength = (byte)(str[j + 1].Length);
                                    lbc.lbc_items.Add(lb);
                                    lbc.Length = lbc.Length + str[j + 1].Length + 4;
                                }
                                else if (str[j] == "DATA")//条码内包含信息域
                                {
                                    // Maps the field name to a data type code; an unknown name
                                    // becomes 0x00.
                                    switch (str[j + 1])
                                    {
                                        case "CrossWeight": lb.Type = 0x12; break;
                                        case "Product Code": lb.Type = 0x01; break;
                                        case "Price": lb.Type = 0x03; break;
                                        case "Total Price": lb.Type = 0x02; break;
                                        case "Weight": lb.Type = 0x04; break;
                                        case "Pcs": lb.Type = 0x05; break;
                                        case "PrintDate": lb.Type = 0x06; break;
                                        case "PrintTime": lb.Type = 0x07; break;
                                        default: lb.Type = 0x00; break;
                                    }
                                    lb.Length = 4;
                                    lb.Align = 0;
                                    // The content length is taken from the field three places
                                    // after the name, while the item adds only 4 to its own Length
                                    // and to the barcode Length.
                                    lb.ContentLength = (byte)Int32.Parse(str[j + 4].ToString());
                                    lbc.lbc_items.Add(lb);
                                    lbc.Length = lbc.Length + 4;
                                }
                            }
                            sci.ItemBarCodes.Add(lbc);
                            break;
                        case "L":
                            LabelDataItem sciDataLine = new LabelDataItem();
                            sciDataLine.sText = "";
                            sciDataLine.sType = "L";
                            sciDataLine.Type = 5;
                            sciDataLine.X = (byte)(Int32.Parse(str[1]) / 8);
                            sciDataLine.Y = (byte)(Int32.Parse(str[2]) / 8);
                            sciDataLine.Width = (byte)(Int32.Parse(str[3]) / 8);
                            sciDataLine.Height = (byte)(Int32.Parse(str[4]) / 8);
                            sciDataLine.Angle = 0;
                            // For lines and rectangles, field 5 is stored unmapped in Font, and
                            // values above 255 wrap when cast to byte.
                            sciDataLine.Font = (byte)Int32.Parse(str[5]);
                            sciDataLine.PrintStatus = 7;
                            sci.ItemLines.Add(sciDataLine);
                            break;
                        case "R": //矩形

                            LabelDataItem sciDataRectangle = new LabelDataItem();
                            sciDataRectangle.sText = "";
                            sciDataRectangle.sType = "R";
                            sciDataRectangle.Type = 6;
                            sciDataRectangle.X = (byte)(Int32.Parse(str[1]) / 8);
                            sciDataRectangle.Y = (byte)(Int32.Parse(str[2]) / 8);
                            sciDataRectangle.Width = (byte)(Int32.Parse(str[3]) / 8);
                            sciDataRectangle.Height = (byte)(Int32.Parse(str[4]) / 8);
                            sciDataRectangle.Angle = 0;
                            sciDataRectangle.Font = (byte)Int32.Parse(str[5]);
                            sciDataRectangle.PrintStatus = 7;
                            sci.ItemRectanges.Add(sciDataRectangle);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs whether parsing finished or threw, closing the reader before the stream
                // under it.
                if (sr != null) sr.Close();
                if (fs != null) fs.Close();
            }
            // Every exception is caught without logging, so an empty LabelData here can mean a
            // missing or unreadable file as well as an empty one.
            return sci;
        }
        /// <summary>
        /// Matches an optional sign and then any number of digits. So "-12" passes and "1.5" fails,
        /// while the empty string, a lone "+" and digit runs too long for Int32 also pass; a null
        /// value throws.
        /// </summary>
        public bool IsInt(string value)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(value, @"^[+-]?\d*$");
        }

        /// <summary>
        /// Escapes text for the comma-separated format. Backslashes are doubled first so the
        /// backslashes added before commas and quotes are not doubled again, e.g. a,b\c becomes
        /// a\,b\\c.
        /// </summary>
        public static string PrintSpecialFileTo(String str)
        {   
            string msg = str.Replace(@"\", @"\\");            
            msg = msg.Replace(",", @"\,");
            msg = msg.Replace("\"", "\\\"");
            return msg;
        }

        /// <summary>
        /// Undoes the escaping in the order commas, quotes, backslashes, e.g. a\,b\\c becomes
        /// a,b\c; a null input throws.
        /// </summary>
        public static string PrintSpecialToFile(String str)
        {
            string msg = str.Replace(@"\,", ",");
            msg = msg.Replace("\\\"",  "\"");
            msg = msg.Replace("\\\\", "\\");
            return msg;
        }
    }
}
