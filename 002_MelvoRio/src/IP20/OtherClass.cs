/*
 * Parses a comma-separated label layout file into one LabelData object, reading line by line and
 * switching on the first field to add a header, text and data items, barcodes, lines or
 * rectangles. All coordinates and sizes are divided by eight and cast to byte. Any exception while
 * parsing is swallowed, so the caller gets whatever was built before the failing line. DataCommon
 * holds a shared port number, and IsInt offers a pattern check for integer strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Management;
using MelvoRio.Industry.Protocal;


namespace MelvoRio.IP20
{
    public class DataCommon
    {
        public DataCommon() { }
        /// <summary>
        /// Static and not readonly, so an assignment anywhere changes the port for every user of
        /// DataCommon.
        /// </summary>
        public static int port = 2000;///IP20 TCP端口
    }
  
    #region with 格式转换 FormatTo
    /// <summary>
    /// 格式转换
    /// </summary>
    public class FormatTo
    {

        #region 读取ml文件
        /// <summary>
        /// 读一个ml供应文件 LabelData 格式
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public LabelData ReadFile(string path)
        {
            // Created before the try, so it is returned even when the file cannot be opened.
            LabelData ld = new LabelData();
            FileStream fs = null;
            StreamReader re = null;
            try
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                fs = new FileStream(path, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
                // Text is decoded with the platform default encoding. A file saved in another
                // encoding may fail to match non-ASCII names such as the "店名" comparison below.
                re = new StreamReader(fs, Encoding.Default);
                string temp;
                StringBuilder sb = new StringBuilder();
                // Numbers barcode items B1, B2 and so on in file order. Only the first barcode
                // gets CodeIndex 11.
                int nk = 1;
                while ((temp = re.ReadLine()) != null)
                {
                    sb.Append(temp);
                    sb.Append("\r\n");
                    // Fields are positional. A value that itself contains a comma shifts every
                    // later index.
                    String[] strs = temp.Split(',');    
                    int index=-1;
                    int num=strs.Length ;
                    // Lines with an unrecognised first field are skipped. An empty line splits to
                    // a single empty field, which matches no case.
                    switch (strs[0])
                    { 
                        case "P":
                            ld.ID = 1;
                            ld.Size = 0;
                            ld.Number = 1;
                            // Integer division then a byte cast. For example, 405 dots becomes 50,
                            // and 2048 dots becomes 256, which wraps to 0.
                            ld.Width =(byte) (int.Parse(strs[1])/8);
                            ld.Height = (byte)(int.Parse(strs[2])/8);
                            ld.Angle = 0;
                            ld.Reserved = -1;
                          break;
                        case "TB":
                            // Field 10 selects TEXT or DATA, and field 11 holds the literal text
                            // or the data name. A line with fewer than 12 fields throws, and the
                            // outer catch then ends parsing for the rest of the file.
                            if (strs[10] == "TEXT")
                            {
                                LabelDataItem  item = new LabelDataItem ();
                                item.sText = strs[11];
                                item.sType = "TEXT";
                                item.Type  = 2;
                                // Worked example: "TB,80,160,400,48,12,..." gives X 10, Y 20,
                                // Width 50, Height 6, and Font 3 because 12 is above 10.
                                item.X = (byte)(int.Parse(strs[1]) / 8);
                                item.Y = (byte)(int.Parse(strs[2]) / 8);
                                item.Width = (byte)(int.Parse(strs[3]) / 8);
                                item.Height = (byte)(int.Parse(strs[4]) / 8);
                                item.Angle = 0;
                                // Font bands from field 5: zero or below gives 1, 1 to 10 gives 2,
                                // above 10 gives 3.
                                if (int.Parse(strs[5]) <= 0)
                                {
                                    item.Font = 1;
                                }
                                else
                                if (int.Parse(strs[5]) > 0&&int.Parse (strs [5])<=10)
                                {
                                    item.Font = 2;
                                }
                                else
                                { 
                                   item.Font=3;
                                }
                                item.PrintStatus = 7;
                                ld.ItemTexts.Add(item);
                            }
                            else if (strs[10] == "DATA")
                            {
                                LabelDataItem item = new LabelDataItem();
                                item.sText = strs[11];
                                item.sType = "DATA";
                                item.Type = 1;
                                item.X = (byte)(int.Parse(strs[1]) / 8);
                                item.Y = (byte)(int.Parse(strs[2]) / 8);
                                item.Width = (byte)(int.Parse(strs[3]) / 8);
                                item.Height = (byte)(int.Parse(strs[4]) / 8);
                                item.Angle = 0;
                                if (int.Parse(strs[5]) <= 0)
                                {
                                    item.Font = 1;
                                }
                                else
                                if (int.Parse(strs[5]) > 0 && int.Parse(strs[5]) <= 10)
                                {
                                    item.Font = 2;
                                }
                                else
                                {
                                    item.Font = 3;
                                }
                                item.PrintStatus = 7;
                                // These two data names get Type 2, like text items, but they still
                                // go into Items rather than ItemTexts.
                                if (strs[11] == "Product_name")
                                {
                                    item.Type = 2;
                                }
                                else if (strs[11] == "店名")
                                {
                                    item.Type = 2;
                                }
                                ld.Items.Add(item);
                            }
                          break;
              
                        case "B":
                            LabelDataItem bmi = new  LabelDataItem();
                            bmi.sText = "";
                            bmi.sType = "B" + (nk++);
                            bmi.Type = 3;
                            bmi.X =(byte)( int.Parse (strs [1])/8);
                            bmi.Y = (byte)(int.Parse(strs[2]) / 8);
                            // Width comes from field 4 and Height from field 3, the reverse of the
                            // order used by TB, L and R lines.
                            bmi.Width =(byte)(int.Parse (strs [4])/8);
                            bmi.Height = (byte)(int.Parse(strs[3]) / 8);
                            bmi.Angle = 0;
                            bmi.Font = 1;
                            // Symbology in field 6 picks the font. E30 gives 1, EAN128 or "1"
                            // gives 2, and anything else keeps the default 1.
                            switch ( strs[6])
                            { 
                                case "E30":
                                     bmi.Font = 1;
                                   break;
                                case "EAN128":
                                     bmi.Font = 2;
                                   break;
                                case "1":
                                     bmi.Font = 2;
                                    break;
                            }


                            bmi.PrintStatus = 7;
                            ld.Items.Add(bmi);


                            // The encoded barcode content is built by scanning the same line for
                            // TEXT and DATA marker fields. Each match adds a segment and grows
                            // bc.Length.
                            LabelBarCode bc = new LabelBarCode();
                            bc.CodeType = 1;
                            if (bmi.sType == "B1")
                                bc.CodeIndex = 11;
                            else
                                bc.CodeIndex = 19;
                            // Every field is scanned, and the item created on each pass is added
                            // only when a marker matches. A marker in the last field makes strs[i
                            // + 1] throw, which stops parsing of the whole file.
                            for (int i = 0; i < strs.Length; i++)
                            {
                                LabelBarCodeItem  item = new LabelBarCodeItem();
                                if (strs[i] == "TEXT")
                                {
                                    // A literal segment takes the following field. For "AB",
                                    // ContentLength is 2, Length is 6, and bc.Length grows by 6.
                                    item.sText = strs[i + 1];
                                    item.Type = 46;
                                    item.Length =(byte) (strs[i + 1].Length + 4);
                                    item.Align = 0;
                                    item.ContentLength = (byte)(strs[i + 1].Length);
                                    bc.lbc_items.Add(item);
                                    bc.Length = bc.Length + strs[i + 1].Length + 4;
                            
                                } else if (strs[i] == "DATA")
                                {
                                    // The following field names the data source and is mapped to a
                                    // type code. Names not listed get 0.
                                    switch (strs[i + 1])
                                    { 
                                        case "CrossWeight":
                                            item.Type = 18;
                                            break;
                                        case "Product Code":
                                            item.Type = 1;
                                            break;
                                        case "Price":
                                            item.Type = 3 ;
                                            break;
                                        case "Total Price":
                                            item.Type = 2;
                                            break;
                                        case "Weight":
                                            item.Type = 4;
                                            break;
                                        case "Pcs":
                                            item.Type = 5;
                                            break;
                                        case "PrintDate":
                                            item.Type = 6;
                                            break;
                                        case "PrintTime":
                                            item.Type = 7;
                                            break;
                                        default:
                                            item.Type = 0;
                                            break;


                                    }
                                    

                                   
                                    // Data segments have a fixed Length of 4. The content length
                                    // is read three fields after the data name, so a line ending
                                    // too soon throws and ends parsing.
                                    item.Length =  4;
                                    item.Align = 0;
                                    item.ContentLength =(byte) (int.Parse (strs[i+4]));
                               
                                    bc.lbc_items.Add(item);
                                    bc.Length = bc.Length + 4;
                                }
           
                              

                            
                            }
                      


                            // The display item went into Items while this descriptor goes into
                            // ItemBarCodes, so each B line adds one entry to both lists.
                            ld.ItemBarCodes.Add(bc);
                            break;




                        case "L":
                            LabelDataItem i1 = new LabelDataItem();
                            i1.sText = "";
                            i1.sType = "L";
                            i1.Type = 5;
                            i1.X = (byte)(int.Parse(strs[1]) / 8);
                            i1.Y = (byte)(int.Parse(strs[2]) / 8);
                            i1.Width = (byte )(int.Parse(strs[3]) / 8);
                            i1.Height = (byte)(int.Parse(strs[4]) / 8);
                            i1.Angle = 0;
                            // Unlike TB lines, field 5 is stored directly as a byte rather than
                            // mapped to a font band.
                            i1.Font =(byte) int.Parse(strs[5]);
                            i1.PrintStatus = 7;
                            ld.ItemLines.Add(i1);
                            break;



                        case "R":
                            LabelDataItem i2 = new LabelDataItem();
                            i2.sText = "";
                            i2.sType = "R";
                            i2.Type = 6;
                            i2.X = (byte)(int.Parse(strs[1]) / 8);
                            i2.Y = (byte)(int.Parse(strs[2]) / 8);
                            i2.Width = (byte)(int.Parse(strs[3]) / 8);
                            i2.Height = (byte)(int.Parse(strs[4]) / 8);
                            i2.Angle = 0;
                            // Same layout as the L case. Field 5 is stored as a raw byte, and the
                            // result goes into ItemRectanges.
                            i2.Font = (byte)int.Parse(strs[5]);
                            i2.PrintStatus = 7;
                            ld.ItemRectanges.Add(i2);
                            break;



                    }



                }



            }



            catch (Exception ex)
            {

            }
            finally
            {
                // Runs even after a parse error, so the file handle is released. The reader is
                // closed before its underlying stream.
                if (re != null)
                    re.Close();
                if (fs != null)
                    fs.Close();
            }
            // No error is signalled, so a failed open or a bad line returns a partly filled or
            // empty LabelData.
            return ld;
        }
        #endregion

        #region Integer.TryParse
        /// <summary>
        /// 判断是否为数字型的整数数据
        /// </summary>
        /// <param name="value">字符串数据</param>
        /// <returns>返回true或false</returns>
        public bool IsInt(string value)
        {
            // The digits are optional, so "" and "+" both match. No range check is made, so
            // "99999999999" matches even though it exceeds int. A null value makes Regex.IsMatch
            // throw ArgumentNullException.
            return Regex.IsMatch(value, @"^[+-]?\d*$");
        }
        #endregion




     
       






    }
    #endregion
}
