/*
 * Reads a comma-separated label layout file into a LabelData object, one line at a time. The first
 * field of each line picks what the line adds. P sets the label's size. TB adds a text or data
 * field. B adds a barcode item together with a LabelBarCode that lists the barcode's content
 * parts. L adds a line and R adds a rectangle. Lines with any other first field are ignored.
 * Positions and sizes are divided by 8 and cast to byte. Any exception ends the parse, and the
 * label built up to that point is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using MelvoRio.Industry.Protocal;

namespace MelvoRio.Industry.IndusDao
{
    public class FormatDao
    {
        /// <summary>
        /// A label object is returned even when the file cannot be opened or a line fails to parse.
        /// In that case it holds only what the lines before the failure produced.
        /// </summary>
        public LabelData ReadFile(string path)
        {
            var label = new LabelData();
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                // FileShare.ReadWrite lets the file be opened while another process has it open
                // for reading or writing.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Lines are decoded with Encoding.Default, so the file's bytes must be in that
                // encoding. This includes the Chinese data name that is compared further down.
                sr = new StreamReader(fs, System.Text.Encoding.Default);

                StringBuilder sb = new StringBuilder();
                string line;
                // Numbers the B lines in file order, starting at 1. Only the first barcode gets
                // the sType B1, and so only it gets code index 11.
                int seq = 1;
                while ((line = sr.ReadLine()) != null)
                {
                    sb.Append(line);
                    sb.Append("\r\n");

                    // The line is split on every comma with no quoting, so a text value that
                    // contains a comma shifts every later index.
                    string[] item = line.Split(',');
                    int punit = -1;
                    int count = item.Length;

                    // An empty line splits into one empty field, which matches no case and is
                    // skipped.
                    switch (item[0])
                    {
                        case "P":
                            label.ID = 1;
                            label.Size = 0;
                            label.Number = 1;
                            // Width and height come from fields 1 and 2, divided by 8: for
                            // example, 384 becomes 48. The byte cast keeps only the low 8 bits, so
                            // 2048 becomes 256 after the division and is stored as 0.
                            label.Width = (byte)(int.Parse(item[1]) / 8);
                            label.Height = (byte)(int.Parse(item[2]) / 8);
                            label.Angle = 0;
                            label.Reserved = -1;
                            break;
                        case "TB":
                            // A TB line needs at least 12 fields. Field 10 chooses between TEXT
                            // and DATA, and field 11 holds the literal text or the data name. Any
                            // other value in field 10 adds nothing.
                            if (item[10] == "TEXT")
                            {
                                LabelDataItem ldi_1 = new LabelDataItem();
                                ldi_1.sText = item[11];
                                ldi_1.sType = "TEXT";
                                ldi_1.Type = 2;
                                ldi_1.X = (byte)(int.Parse(item[1]) / 8);
                                ldi_1.Y = (byte)(int.Parse(item[2]) / 8);
                                ldi_1.Width = (byte)(int.Parse(item[3]) / 8);
                                ldi_1.Height = (byte)(int.Parse(item[4]) / 8);
                                ldi_1.Angle = 0;
                                // The font comes from field 5: 0 or less gives 1, 1 to 10 gives 2,
                                // and above 10 gives 3. For example, 8 gives font 2 and 12 gives
                                // font 3.
                                if (int.Parse(item[5]) > 0)
                                {
                                    if (int.Parse(item[5]) > 0 && int.Parse(item[5]) <= 10)
                                        ldi_1.Font = 2;
                                    else
                                        ldi_1.Font = 3;
                                }
                                else
                                    ldi_1.Font = 1;

                                ldi_1.PrintStatus = 7;
                                // TEXT items go into ItemTexts, while DATA items go into Items
                                // together with barcodes.
                                label.ItemTexts.Add(ldi_1);
                            }
                            else if (item[10] == "DATA")
                            {
                                LabelDataItem ldi = new LabelDataItem();
                                ldi.sText = item[11];
                                ldi.sType = "DATA";
                                ldi.Type = 1;
                                ldi.X = (byte)(int.Parse(item[1]) / 8);
                                ldi.Y = (byte)(int.Parse(item[2]) / 8);
                                ldi.Width = (byte)(int.Parse(item[3]) / 8);
                                ldi.Height = (byte)(int.Parse(item[4]) / 8);
                                ldi.Angle = 0;
                                if (int.Parse(item[5]) > 0)
                                {
                                    if (int.Parse(item[5]) > 0 && int.Parse(item[5]) <= 10)
                                        ldi.Font = 2;
                                    else
                                        ldi.Font = 3;
                                }
                                else
                                    ldi.Font = 1;

                                ldi.PrintStatus = 7;
                                // Two specific data names are changed to type 8. This is the same
                                // code that the barcode mapping below gives to Product Name.
                                if (item[11] == "Product_name")
                                    ldi.Type = 8;
                                else if (item[11] == "店名")
                                    ldi.Type = 8;

                                label.Items.Add(ldi);
                            }
                            break;

                        case "B":
                            LabelDataItem lbarcode = new LabelDataItem();
                            lbarcode.sText = "";
                            // seq++ uses the current value and then increments it, so the barcode
                            // items are named B1, B2, B3 and so on.
                            lbarcode.sType = "B" + seq++;
                            lbarcode.Type = 3;
                            lbarcode.X = (byte)(int.Parse(item[1]) / 8);
                            lbarcode.Y = (byte)(int.Parse(item[2]) / 8);
                            // In B lines field 3 is the height and field 4 the width, which is the
                            // reverse of TB, L and R lines.
                            lbarcode.Width = (byte)(int.Parse(item[4]) / 8);
                            lbarcode.Height = (byte)(int.Parse(item[3]) / 8);
                            lbarcode.Angle = 0;
                            lbarcode.Font = 1;
                            // Field 6 chooses the font: EAN128 or "1" gives 2, while E30 or any
                            // other value leaves it at 1.
                            switch (item[6])
                            {
                                case "E30":
                                    lbarcode.Font = 1;
                                    break;
                                case "EAN128":
                                    lbarcode.Font = 2;
                                    break;
                                case "1":
                                    lbarcode.Font = 2;
                                    break;
                            }
                            lbarcode.PrintStatus = 7;
                            label.Items.Add(lbarcode);

                            // Length starts from the LabelBarCode's own initial value and grows by
                            // the byte size of each part added in the loop below.
                            LabelBarCode lbc = new LabelBarCode();
                            lbc.CodeType = 1;
                            if (lbarcode.sType == "B1")
                                lbc.CodeIndex = 11;
                            else
                                lbc.CodeIndex = 19;
                            // Every field is scanned for TEXT or DATA markers. The field after a
                            // marker is its value, and a DATA marker also reads the fourth field
                            // after it. If those fields are missing, the index throws and the
                            // parse ends.
                            for (int i = 0; i < item.Length; i++)
                            {
                                LabelBarCodeItem lbci = new LabelBarCodeItem();
                                if (item[i] == "TEXT")
                                {
                                    lbci.sText = item[i + 1];
                                    lbci.Type = 46;//这里的类型是固定的
                                    // For example, TEXT then "ABC" gives ContentLength 3 and
                                    // Length 3+4=7, and adds 7 to lbc.Length. The count is string
                                    // characters, not encoded bytes.
                                    lbci.Length = (byte)(item[i + 1].Length + 4);
                                    lbci.Align = 0;
                                    lbci.ContentLength = (byte)item[i + 1].Length;
                                    lbc.lbc_items.Add(lbci);
                                    lbc.Length = lbc.Length + item[i + 1].Length + 4;
                                }
                                else if (item[i] == "DATA")
                                {
                                    // Data names map to fixed type codes, and unknown names get 0.
                                    // Product Code and Trace Code share code 46 with literal TEXT
                                    // parts.
                                    switch (item[i + 1])
                                    {
                                        case "List Number":
                                            lbci.Type = 23;
                                            break;
                                        case "Product Number":
                                            lbci.Type = 1;
                                            break;
                                        case "Product Code":
                                            lbci.Type = 46;
                                            break;
                                        case "Product Name":
                                            lbci.Type = 8;
                                            break;
                                        case "Tare":
                                            lbci.Type = 18;
                                            break;
                                        case "Trace Code":
                                            lbci.Type = 46;
                                            break;
                                        case "Net":
                                            lbci.Type = 4;
                                            break;
                                        case "Gross":
                                            lbci.Type = 9;
                                            break;
                                        case "Quantity":
                                            lbci.Type = 5;
                                            break;
                                        case "UnitWeight":
                                        case "Unit Weight":
                                            lbci.Type = 10;
                                            break;
                                        case "UnitWeightUnit":
                                        case "Unit Weight Unit":
                                            lbci.Type = 31;
                                            break;
                                        case "Weight Unit":
                                            lbci.Type = 32;
                                            break;
                                        case "Percentage Unit":
                                            lbci.Type = 33;
                                            break;

                                        case "Scale No":
                                            lbci.Type = 15;
                                            break;
                                        case "Address":
                                            lbci.Type = 16;
                                            break;
                                        case "Phone":
                                            lbci.Type = 17;
                                            break;
                                        case "Date":
                                            lbci.Type = 6;
                                            break;
                                        case "Time":
                                            lbci.Type = 7;
                                            break;
                                        default:
                                            lbci.Type = 0;//这里的类型是固定的
                                            break;
                                    }

                                    // DATA parts always have Length 4. Their ContentLength is
                                    // taken from the fourth field after the marker: for example,
                                    // "DATA,Net,a,b,6" gives type 4 and ContentLength 6.
                                    lbci.Length = 4;
                                    lbci.Align = 0;
                                    lbci.ContentLength = (byte)int.Parse(item[i + 4]);
                                    // A new LabelBarCodeItem is created for every field, but only
                                    // the ones built from a marker are added.
                                    lbc.lbc_items.Add(lbci);
                                    lbc.Length = lbc.Length + 4;
                                }
                            }
                            label.ItemBarCodes.Add(lbc);
                            break;
                        case "L":
                            LabelDataItem llayout = new LabelDataItem();
                            llayout.sText = "";
                            llayout.sType = "L";
                            llayout.Type = 5;
                            llayout.X = (byte)(int.Parse(item[1]) / 8);
                            llayout.Y = (byte)(int.Parse(item[2]) / 8);
                            llayout.Width = (byte)(int.Parse(item[3]) / 8);
                            llayout.Height = (byte)(int.Parse(item[4]) / 8);
                            llayout.Angle = 0;
                            // For lines and rectangles, field 5 is stored directly as Font, with
                            // no mapping and no division by 8.
                            llayout.Font = (byte)int.Parse(item[5]);
                            llayout.PrintStatus = 7;
                            label.ItemLines.Add(llayout);
                            break;
                        case "R":
                            LabelDataItem lrectangle = new LabelDataItem();
                            lrectangle.sText = "";
                            lrectangle.sType = "R";
                            lrectangle.Type = 6;
                            lrectangle.X = (byte)(int.Parse(item[1]) / 8);
                            lrectangle.Y = (byte)(int.Parse(item[2]) / 8);
                            lrectangle.Width = (byte)(int.Parse(item[3]) / 8);
                            lrectangle.Height = (byte)(int.Parse(item[4]) / 8);
                            lrectangle.Angle = 0;
                            lrectangle.Font = (byte)int.Parse(item[5]);
                            lrectangle.PrintStatus = 7;
                            label.ItemRectanges.Add(lrectangle);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // The reader is closed before the stream. Closing the StreamReader also closes fs,
                // and closing a FileStream a second time does nothing.
                if (sr != null) sr.Close();
                if (fs != null) fs.Close();
            }
            return label;
        }
        /// <summary>
        /// 判断一个字符串是否为合法数字(指整数)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsInt(string value)
        {
            // \d* also matches zero digits, so "", "+" and "-" return true, while "-12" is true
            // and "1.5" is false. There is no range check, so digit strings beyond the int range
            // still match. A null value makes Regex.IsMatch throw.
            return System.Text.RegularExpressions.Regex.IsMatch(value, @"^[+-]?\d*$");
        }       
    }
}
