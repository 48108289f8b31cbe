/*
 * Serializes every design surface's root form into a comma-separated, CRLF-terminated label
 * description appended to the caller's StringBuilder. Each surface yields a "P" size line, then
 * one record per recognized control in the order given by SortByOrder, then a closing "ROTATE"
 * line, so several surfaces simply follow one another in sb. Positions are shifted by the shared
 * page_left_space, page_top_space and page_left_move values before being written. Picture and Logo
 * images are re-saved as JPEG into an Image folder derived from path and FileName, and their
 * records point at fixed device-side directories chosen by scale and Sender. QR codes with a
 * QRFormat take their data from the SQLite tab_replace table instead of the control's own code.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Management;
using System.Data.SQLite;
using NPinyin;
using ZXing.Common;
using ZXing;

namespace MelvoRio
{
    public partial class Frm_LabelDesign1 : Form
    {
        //最后导出
        private void MakeString(string path, StringBuilder sb)    //数据导出样式
        {
            // Each design surface is handled independently and appends its own complete block to
            // sb; nothing is cleared between surfaces.
            foreach (DesignSurfaceExt.IDesignSurfaceExt ds in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // The `as` cast yields null when the root component is not a Form, and the member
                // accesses that follow require a Form here.
                Form form = (ds.GetIDesignerHost().RootComponent) as Form;

                //将表单的大小加入进去
                sb.Append("P");
                sb.Append(",");
                
                // Takes the part of the template text before the first 'X' (matched
                // case-insensitively through ToUpper) as an integer, e.g. "60x40" gives 60; text
                // without a leading integer makes int.Parse throw FormatException.
                int length = int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]);

                // Completes the page header as "P,width,height", e.g. a 480 by 320 form writes
                // "P,480,320".
                sb.Append(form.Width);
                sb.Append(",");
                sb.Append(form.Height);
                sb.Append("\r\n");

                //进行排序
                List<Control> controllst = new List<Control>();
                // Copies the controls into a separate list so they can be sorted without
                // reordering the form's own Controls collection.
                foreach (Control control1 in form.Controls)
                {
                    controllst.Add(control1);
                }
                // The comparison decides the order in which records appear in the output, not
                // their positions on the label.
                Comparison<Control> comparison = SortByOrder;
                controllst.Sort(comparison);


                //判断表单的控件
                foreach (Control control in controllst)
                {
                    // A Label becomes a "TB" record of kind TEXT. The type checks that follow are
                    // separate if statements rather than else-if, so each control is tested
                    // against every record type.
                    if (control is Label)
                    {
                        sb.Append("TB");
                        sb.Append(",");
                        // X is the control's left edge minus the page margin plus the horizontal
                        // shift: Left 120, page_left_space 20 and page_left_move 5 give 105. Y
                        // only has page_top_space subtracted.
                        sb.Append(control.Left - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Top - page_top_space);
                        sb.Append(",");
                        // For 90 and 270 degrees the width and height are written in swapped
                        // order, so a 200 by 40 label rotated 90 writes "40,200". An unrecognized
                        // rotation writes neither value.
                        switch (((Label)control).rotate)
                        {
                            case Label.Rotate._0:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            case Label.Rotate._90:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            case Label.Rotate._180:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            case Label.Rotate._270:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            default:
                                break;
                        }
                        sb.Append(",");
                        // The font size is written as an offset from 10, truncated toward zero:
                        // 12.75 gives 2, 9.5 gives 0 and 8 gives -2.
                        sb.Append((int)(control.Font.Size - 10));
                        sb.Append(",");
                        // _WidthRatio and then _HeightRatio are appended in their default string
                        // form.
                        sb.Append(((Label)control)._WidthRatio);
                        sb.Append(",");
                        sb.Append(((Label)control)._HeightRatio);
                        sb.Append(",");
                        // Style flag: white text on a black background writes 1 and takes
                        // precedence over bold. Otherwise bold writes 2 and anything else writes
                        // 0.
                        if (control.BackColor == Color.Black && control.ForeColor == Color.White)
                        {
                            sb.Append("1");
                            sb.Append(",");
                        }
                        else
                        {
                            if (control.Font.Bold)
                            {
                                sb.Append("2");
                                sb.Append(",");
                            }
                            else
                            {
                                sb.Append("0");
                                sb.Append(",");
                            }
                        }
                        // The rotation is written as a quarter-turn count from 0 to 3; any other
                        // value is written as 0.
                        switch (((Label)control).rotate)
                        {
                            case Label.Rotate._0:
                                sb.Append(0);
                                break;
                            case Label.Rotate._90:
                                sb.Append(1);
                                break;
                            case Label.Rotate._180:
                                sb.Append(2);
                                break;
                            case Label.Rotate._270:
                                sb.Append(3);
                                break;
                            default:
                                sb.Append(0);
                                break;
                        }

                        sb.Append(",");

                        sb.Append("TEXT");
                        sb.Append(",");

                        // Line breaks become a literal backslash-n and ASCII commas become
                        // full-width commas, so the text cannot split the record's fields. For
                        // example "A,B" is written as "A，B".
                        sb.Append(control.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，") );

                        // save tab order
                        sb.Append(",");
                        // The tab index is always the last field of the record.
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }

                    // A TextBox also becomes a "TB" record but of kind DATA. Its layout matches
                    // the Label record except that the style flag only distinguishes bold (2) from
                    // normal (0).
                    if (control is TextBox)
                    {
                        sb.Append("TB");
                        sb.Append(",");
                        sb.Append(control.Left - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Top - page_top_space);
                        sb.Append(",");
                        switch (((TextBox)control).rotate)
                        {
                            case TextBox.Rotate._0:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            case TextBox.Rotate._90:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            case TextBox.Rotate._180:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            case TextBox.Rotate._270:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            default:
                                break;
                        }

                        sb.Append(",");
                        sb.Append((int)(control.Font.Size - 10));
                        sb.Append(",");
                        sb.Append(((TextBox)control)._WidthRatio);
                        sb.Append(",");
                        sb.Append(((TextBox)control)._HeightRatio);
                        sb.Append(",");

                        if (control.Font.Bold == true)
                        {
                            sb.Append("2");
                            sb.Append(",");
                        }
                        else
                        {
                            sb.Append("0");
                            sb.Append(",");
                        }

                        //旋转角度
                        switch (((TextBox)control).rotate)
                        {
                            case TextBox.Rotate._0:
                                sb.Append(0);
                                break;
                            case TextBox.Rotate._90:
                                sb.Append(1);
                                break;
                            case TextBox.Rotate._180:
                                sb.Append(2);
                                break;
                            case TextBox.Rotate._270:
                                sb.Append(3);
                                break;
                            default:
                                sb.Append(0);
                                break;
                        }


                        sb.Append(",");

                        sb.Append("DATA");
                        sb.Append(",");
                        // The field name is the control's name when that is not empty, otherwise
                        // its current text.
                        sb.Append(((TextBox)control).name != "" ? ((TextBox)control).name : ((TextBox)control).Text);
                        sb.Append(",");

                        // The displayed text follows as sample data, escaped in the same way as
                        // label text.
                        sb.Append(control.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));


                        // Alignment is coded 1, 2 or 3 for left, center and right. Any other
                        // alignment value leaves this field empty between its commas.
                        sb.Append(",");
                        //文字对齐方式
                        if (((TextBox)control).alignment == TextBox.Alignment.Left)
                        {
                            sb.Append("1");
                        }
                        else if (((TextBox)control).alignment == TextBox.Alignment.Center)
                        {
                            sb.Append("2");
                        }
                        else if (((TextBox)control).alignment == TextBox.Alignment.Right)
                        {
                            sb.Append("3");
                        }

                        // save limit
                        sb.Append(",");
                        // MaxLength is written as the field's character limit, followed by the tab
                        // index.
                        sb.Append(((TextBox)control).MaxLength);


                        // save tab order
                        sb.Append(",");
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }

                    // A BarCode becomes a "B" record. The type name, rotation and data that follow
                    // depend on the second comma-separated part of barCodeEdit.
                    if (control is BarCode)
                    {
                        // The code is split on commas; these parts are written out only by the
                        // generic branch further down.
                        string[] vStr = ((BarCode)control).Code.Split(',');

                        sb.Append("B");
                        sb.Append(",");
                        sb.Append(control.Left - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Top - page_top_space);
                        sb.Append(",");
                        // The dimension order here is the opposite of the text records: at 0 and
                        // 180 degrees the height comes first, so a 300 by 80 barcode at 0 writes
                        // "80,300".
                        switch (((BarCode)control).rotate)
                        {
                            case MyControl.BarCode.Rotate._0:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            case MyControl.BarCode.Rotate._90:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            case MyControl.BarCode.Rotate._180:
                                sb.Append(control.Height);
                                sb.Append(",");
                                sb.Append(control.Width);
                                break;
                            case MyControl.BarCode.Rotate._270:
                                sb.Append(control.Width);
                                sb.Append(",");
                                sb.Append(control.Height);
                                break;
                            default:
                                break;
                        }
                        sb.Append(",");
                        // A constant 2 is written as the next field for every barcode record.
                        sb.Append("2");
                        sb.Append(",");
                        // Index 1 requires barCodeEdit to contain at least one comma, otherwise
                        // the indexer throws IndexOutOfRangeException. The listed values, or
                        // anything containing E30_SWEDEN, select the fixed-template branch.
                        string select1 = ((BarCode)control).barCodeEdit.Split(',')[1];
                        if (select1 == "SE_W" ||
                            select1 == "SE_W_P" ||
                            select1 == "SE_P" ||
                            select1 == "SE_P_P" ||
                            (select1).Contains("E30_SWEDEN"))
                        {
                            // In this branch the type name is written as E30_SWEDEN, followed by
                            // the rotation code from 0 to 3.
                            if (((BarCode)control).barCodeEdit.Split(',')[1] == "SE_P" || ((BarCode)control).barCodeEdit.Split(',')[1].Contains("PPPPPP"))
                            {
                                sb.Append("E30_SWEDEN,");
                            }
                            else
                            {
                                sb.Append("E30_SWEDEN,");
                            }


                            switch (((BarCode)control).rotate)
                            {
                                case MyControl.BarCode.Rotate._0:
                                    sb.Append(0);
                                    break;
                                case MyControl.BarCode.Rotate._90:
                                    sb.Append(1);
                                    break;
                                case MyControl.BarCode.Rotate._180:
                                    sb.Append(2);
                                    break;
                                case MyControl.BarCode.Rotate._270:
                                    sb.Append(3);
                                    break;
                                default:
                                    sb.Append(0);
                                    break;
                            }


                            // s1 is the format selector and s2, the first part of barCodeEdit, is
                            // the pattern whose characters after position 6 supply the prefix
                            // digits and the product-number width.
                            string s1 = ((BarCode)control).barCodeEdit.Split(',')[1];
                            string s2 = ((BarCode)control).barCodeEdit.Split(',')[0];
                            // SE_P, or any selector containing PPPPPP, writes a fixed template:
                            // prefix 20, a six-digit zero product number and a Total_price field.
                            if (s1 == "SE_P" || (s1).Contains("PPPPPP"))
                            {
                                sb.Append(",N,TEXT,20,DATA,Product_num,000000,3,6,DATA,Total_price,1234,3,4\r\n");
                            }
                            else if (s1 == "SE_P_P")
                            {
                                // The prefix is taken from s2 between index 6 and the first P at
                                // or after index 6, and everything from that P onward sizes the
                                // product number. For example, "XXXXXX34PPPP" gives prefix "34",
                                // so TEXT becomes "2034", with a product field of "0000" and
                                // length 4. If s2 is too short or has no P at or after index 6,
                                // Substring throws ArgumentOutOfRangeException.
                                string s2_E1 = s2.Substring(6, s2.IndexOf("P", 6) - 6);
                                string s4_E3 = s2.Substring(s2.IndexOf("P", 6), s2.Length - s2.IndexOf("P", 6));
                                sb.Append(",N,TEXT,20" + s2_E1 + ",DATA,Product_num," + s4_E3.Replace("P", "0") + ",3," + s4_E3.Length.ToString() + ",DATA,Total_price,1234,3,4\r\n");
                            }
                            else if (s1 == "SE_W_P")
                            {
                                // Same split as the SE_P_P case but keyed on W: the prefix is
                                // written after 23 and the record ends with a Net field instead of
                                // Total_price.
                                string s2_E1 = s2.Substring(6, s2.IndexOf("W", 6) - 6);
                                string s4_E3 = s2.Substring(s2.IndexOf("W", 6), s2.Length - s2.IndexOf("W", 6));
                                sb.Append(",N,TEXT,23" + s2_E1 + ",DATA,Product_num," + s4_E3.Replace("W", "0") + ",3," + s4_E3.Length.ToString() + ",DATA,Net,1234,3,4\r\n");

                            }
                            else
                            {
                                // The remaining weighing formats write the fixed prefix 23 with a
                                // six-digit product number and a Net field.
                                sb.Append(",N,TEXT,23,DATA,Product_num,000000,3,6,DATA,Net,1234,3,4\r\n");
                            }
                        }
                        else if (((BarCode)control).barCodeEdit.Contains("GS1_alvitix"))
                        {
                            // GS1_alvitix writes its type name and rotation code followed by a
                            // fixed data template, so the control's own code parts are not used in
                            // this case.
                            sb.Append("GS1_alvitix,");
                            switch (((BarCode)control).rotate)
                            {
                                case MyControl.BarCode.Rotate._0:
                                    sb.Append(0);
                                    break;
                                case MyControl.BarCode.Rotate._90:
                                    sb.Append(1);
                                    break;
                                case MyControl.BarCode.Rotate._180:
                                    sb.Append(2);
                                    break;
                                case MyControl.BarCode.Rotate._270:
                                    sb.Append(3);
                                    break;
                                default:
                                    sb.Append(0);
                                    break;
                            }
                            sb.Append(",BC,DATA,Product_code,0123456789111,0,13,DATA,Net,012345,3,6,DATA,id1,012345,3,6,DATA,kill_date,012345,3,6,DATA,Pro_ExpiryDate,012345,3,6,0\r\n");
                        }
                        else
                        {

                            // The generic type name starts as the barcode type's enum name. It is
                            // only rewritten when the selector is EAN or ITF25.
                            string strBarCodeType = ((BarCode)control).barCodeType.ToString();
                            //EAN128
                            if (((BarCode)control).barCodeEdit.Split(',')[1] == "EAN" &&
                                             ((BarCode)control).barCodeEdit.Split(',')[0].Contains("C"))
                            {
                                // For EAN, underscores are removed, every "EAN" becomes "EAN128",
                                // and a "C" is appended when the pattern part contains C; a bare
                                // "EAN" name becomes "EAN128C".
                                strBarCodeType = ((BarCode)control).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                            }
                            else if (((BarCode)control).barCodeEdit.Split(',')[1] == "EAN" &&
                                                                 !((BarCode)control).barCodeEdit.Split(',')[0].Contains("C"))
                            {
                                strBarCodeType = ((BarCode)control).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                            }
                            //ITF25
                            else if (((BarCode)control).barCodeEdit.Split(',')[1] == "ITF25" &&
                                               ((BarCode)control).barCodeEdit.Split(',')[0].Contains("C"))
                            {
                                // For ITF25, only the underscores are removed, with the same C
                                // suffix rule as EAN.
                                strBarCodeType = ((BarCode)control).barCodeType.ToString().Replace("_", "") + "C";
                            }
                            else if (((BarCode)control).barCodeEdit.Split(',')[1] == "ITF25" &&
                                !((BarCode)control).barCodeEdit.Split(',')[0].Contains("C"))
                            {
                                strBarCodeType = ((BarCode)control).barCodeType.ToString().Replace("_", "");
                            }


                            //编码
                            sb.Append(strBarCodeType.Replace("_", ""));
                            sb.Append(",");
                            //旋转角度
                            switch (((BarCode)control).rotate)
                            {
                                case MyControl.BarCode.Rotate._0:
                                    sb.Append(0);
                                    break;
                                case MyControl.BarCode.Rotate._90:
                                    sb.Append(1);
                                    break;
                                case MyControl.BarCode.Rotate._180:
                                    sb.Append(2);
                                    break;
                                case MyControl.BarCode.Rotate._270:
                                    sb.Append(3);
                                    break;
                                default:
                                    sb.Append(0);
                                    break;
                            }
                            // Human-readable text position is coded BC, TC or N; any other
                            // hrAlignment value leaves this field empty.
                            sb.Append(",");
                            //文字对齐方式
                            switch (((BarCode)control).hrAlignment)
                            {
                                case MyControl.BarCode.Alignment.BOTTOM_CENTER:
                                    sb.Append("BC");
                                    break;
                                case MyControl.BarCode.Alignment.TOP_CENTER:
                                    sb.Append("TC");
                                    break;
                                case MyControl.BarCode.Alignment.NONE:
                                    sb.Append("N");
                                    break;
                            }
                            sb.Append(",");

                            // Every code part is appended with a trailing comma, and the last
                            // comma in the buffer is then removed. Split always returns at least
                            // one element, so that last comma is always the one just appended.
                            for (int i = 0; i < vStr.Length; i++)
                            {
                                sb.Append(vStr[i]);
                                sb.Append(",");
                            }
                            //去掉最后一个“，”
                            sb.Remove(sb.ToString().LastIndexOf(','), 1);

                            // save tab order
                            sb.Append(",");
                            // The tab index closes the generic barcode record; the two
                            // fixed-template branches end their line without one.
                            sb.Append(control.TabIndex.ToString());


                            sb.Append("\r\n");

                        }


                        
                    }

                    // A QRCode becomes a "QR" record with the adjusted position, then Version,
                    // MatrixSize and FaultTolerant.
                    if (control is QRCode)
                    {
                        string[] vStr = ((QRCode)control).Code.Split(',');
                        sb.Append("QR");
                        sb.Append(",");
                        sb.Append(control.Left - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Top - page_top_space);
                        sb.Append(",");
                        sb.Append(((QRCode)control).Version);
                        sb.Append(",");
                        sb.Append(((QRCode)control).MatrixSize);
                        sb.Append(",");
                        sb.Append(((QRCode)control).FaultTolerant);
                        // Both branches below append another comma first, so an empty field always
                        // follows FaultTolerant.
                        sb.Append(",");

                        //数据编码
                        #region 
                        if (((QRCode)control).QRFormat != "" && ((QRCode)control).QRFormat != null)
                        {
                          
                                sb.Append(",");
                                // A non-empty QRFormat is looked up in tab_replace among rows with
                                // parakey 'QR'. The first matching row's paravalue (column 1)
                                // becomes the data, and when no row matches nothing is appended.
                                // The connection is opened, and disposed by the using block, once
                                // for each such QR control.
                                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                                {
                                    using (SQLiteCommand cmd = new SQLiteCommand())
                                    {
                                        cmd.Connection = conn;
                                        conn.Open();

                                        cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
                                        cmd.Parameters.AddWithValue("@paraname", ((QRCode)control).QRFormat);
                                        // dt is assigned rather than declared here, so each QR
                                        // lookup replaces the DataTable held by the form.
                                        dt = new DataTable();
                                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                                        {
                                            adapter.Fill(dt);
                                        }

                                        if (dt != null && dt.Rows.Count > 0)
                                        {
                                            sb.Append(dt.Rows[0][1].ToString());  //条码值
                                        }
                                    }
                                }
                            }
                            
                            else
                            {
                                sb.Append(",");
                                // Without a format, the control's own code parts are written with
                                // a comma after each one.
                                for (int i = 0; i < vStr.Length; i++)
                                {
                                    sb.Append(vStr[i]);
                                    sb.Append(",");
                                }
                            }
                        #endregion
                            // Removes at most one trailing comma. In the lookup branch with no
                            // matching row, "...,f,," becomes "...,f," so the empty data field
                            // remains.
                            if (sb.Length > 0 && sb[sb.Length - 1] == ',')
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                        
                        // save tab order
                        sb.Append(",");
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }

                    // A Picture becomes a "G" record only when its image path is non-empty;
                    // otherwise the control produces no line at all.
                    if (control is Picture)
                    {
                        if (((Picture)control).image != null && ((Picture)control).image != string.Empty)
                        {
                            sb.Append("G");
                            sb.Append(",");
                            sb.Append(control.Left - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Top - page_top_space);
                            sb.Append(",");
                            sb.Append(control.Width);
                            sb.Append(",");
                            sb.Append(control.Height);
                            sb.Append(",");
                            //图片文件名
                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                // The Image folder sits beside the output file: FileName is
                                // removed from path and "\Image" is appended. File.Exists reports
                                // false for a directory, so CreateDirectory is called each time,
                                // and it does nothing when the folder already exists.
                                System.IO.Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//创建文件夹IMAGE  //jpg为判断格式
                            }
                            // Only an image path containing a directory separator is re-encoded.
                            // The file is copied into a new Bitmap so the loaded image can be
                            // disposed, and the copy is saved as JPEG under the pinyin of the file
                            // name with spaces removed and the extension replaced by ".jpeg".
                            if (((Picture)control).image.Contains(Path.DirectorySeparatorChar.ToString()))
                            {
                                //第一种转换
                                Image img = Image.FromFile(((Picture)control).image);
                                Image map = new Bitmap(img);
                                img.Dispose();
                                map.Save(path.Replace(FileName, "") + "\\Image\\" + Pinyin.GetPinyin(Path.GetFileName(((Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)control).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            // The path written into the record is the same converted file name
                            // placed under one of three fixed device directories. The directory
                            // depends on scale being "Industnal" and on whether Sender contains
                            // the localized "Total Design" string.
                            if (scale == "Industnal")
                            {
                                if (Sender.Contains(rm.GetString("Total Design")))
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + Pinyin.GetPinyin(Path.GetFileName(((Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)control).image), ".jpeg"));
                                }
                                else
                                {

                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + Pinyin.GetPinyin(Path.GetFileName(((Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)control).image), ".jpeg"));

                                }

                            }
                            else
                            {
                                sb.Append("/opt/Garvolio/format_label/" + Pinyin.GetPinyin(Path.GetFileName(((Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)control).image), ".jpeg"));
                            }
                            // A comma separates the image path from the tab index that ends the
                            // record.
                            sb.Append(",");

                            // save tab order
                            sb.Append(control.TabIndex.ToString());

                            sb.Append("\r\n");
                        }

                    }
                    // A Logo becomes a "GP" record. Its image is converted and its device path is
                    // chosen exactly as for Picture.
                    if (control is Logo)
                    {
                        if (((Logo)control).image != null &&
                            ((Logo)control).image != string.Empty)
                        {
                            sb.Append("GP"); //打印printerLogo.GP; 参数：  起始点坐标,宽高,图像文件路径
                            sb.Append(",");
                            sb.Append(control.Left - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Top - page_top_space);
                            sb.Append(",");
                            sb.Append(control.Width);
                            sb.Append(",");
                            sb.Append(control.Height);
                            sb.Append(",");

                            //图片文件名
                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                System.IO.Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//创建文件夹IMAGE  //jpg为判断格式
                            }
                            if (((Logo)control).image.Contains(Path.DirectorySeparatorChar.ToString()))
                            {
                                //第一种转换
                                Image img = Image.FromFile(((Logo)control).image);
                                Image map = new Bitmap(img);
                                img.Dispose();
                                map.Save(path.Replace(FileName, "") + "\\Image\\" + Pinyin.GetPinyin(Path.GetFileName(((Logo)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)control).image), ".jpeg"),System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            if (scale == "Industnal")
                            {
                                if (Sender.Contains(rm.GetString("Total Design")))
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)control).image), ".jpeg"));
                                }
                                else
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)control).image), ".jpeg"));

                                }
                            }
                            else
                            {
                                sb.Append("/opt/Garvolio/format_label/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)control).image), ".jpeg"));
                            }


                        }
                        else
                        {
                            // With no image, a GP record is still written, using Left and Top as
                            // they stand and an empty path field, so every Logo produces a line.
                            sb.Append("GP"); //打印printerLogo.GP; 参数：  起始点坐标,宽高,图像文件路径
                            sb.Append(",");
                            sb.Append(control.Left);
                            sb.Append(",");
                            sb.Append(control.Top);
                            sb.Append(",");
                            sb.Append(control.Width);
                            sb.Append(",");
                            sb.Append(control.Height);
                            sb.Append(",");
                            sb.Append("");



                        }
                        // The comma and tab index that close the record are shared by both
                        // branches above.
                        sb.Append(",");

                        // save tab order
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }


                    // A Line becomes an "L" record of start and end points. Horizontal lines keep
                    // Y and end at X plus the width: X 50, width 200, page_left_space 10 and
                    // page_left_move 0 give "40,...,240,...". Vertical lines keep X and end at Y
                    // plus the height.
                    if (control is Line)
                    {
                        sb.Append("L");
                        sb.Append(",");
                       
                        if (((Line)control).Orientation == MyControl.LineOrientation.Horizontal)
                        {
                            sb.Append(control.Location.X - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Location.Y - page_top_space);
                            sb.Append(",");
                            sb.Append(control.Location.X + control.Size.Width - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Location.Y - page_top_space);
                        }
                        else if (((Line)control).Orientation == MyControl.LineOrientation.Vertical)
                        {
                            sb.Append(control.Location.X - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Location.Y - page_top_space);
                            sb.Append(",");
                            sb.Append(control.Location.X - page_left_space + page_left_move);
                            sb.Append(",");
                            sb.Append(control.Location.Y + control.Size.Height - page_top_space);
                        }
                        // If the orientation is neither horizontal nor vertical, no coordinates
                        // are written before this comma.
                        sb.Append(",");
                        // Line width is followed by a dash-style code: Solid 0, Dot 1, Dash 2,
                        // DashDot 3, DashDotDot 4 and Custom 5. Any other style leaves the field
                        // empty.
                        sb.Append(((Line)control).LineWidth);
                        sb.Append(",");
                        if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Line)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");

                        // save tab order
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }

                    // A Rectangle becomes an "R" record with its adjusted top-left and
                    // bottom-right corners, computed from Location plus Size.
                    if (control is Rectangle)
                    {
                        sb.Append("R");
                        sb.Append(",");
                        
                        sb.Append(control.Location.X - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Location.Y - page_top_space);
                        sb.Append(",");
                        sb.Append(control.Location.X + control.Size.Width - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Location.Y + control.Size.Height - page_top_space);

                        sb.Append(",");
                        // Line width and the dash-style code follow, using the same 0 to 5 mapping
                        // as the Line record.
                        sb.Append(((Rectangle)control).LineWidth);
                        sb.Append(",");
                        if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Rectangle)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");

                        // save tab order
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }

                    // A Round becomes an "O" record described by its bounding box, using the same
                    // corner calculation as the Rectangle.
                    if (control is Round)
                    {
                        sb.Append("O");
                        sb.Append(",");
                        
                        sb.Append(control.Location.X - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Location.Y - page_top_space);
                        sb.Append(",");
                        sb.Append(control.Location.X + control.Size.Width - page_left_space + page_left_move);
                        sb.Append(",");
                        sb.Append(control.Location.Y + control.Size.Height - page_top_space);

                        sb.Append(",");
                        // Line width and the dash-style code follow, using the same 0 to 5 mapping
                        // as the Line and Rectangle records.
                        sb.Append(((Round)control).LineWidth);
                        sb.Append(",");
                        if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Round)control).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");

                        // save tab order
                        sb.Append(control.TabIndex.ToString());

                        sb.Append("\r\n");
                    }
                }
                // Each surface's block ends with the form's rotate value with underscores removed,
                // e.g. an enum name "_90" writes "ROTATE,90".
                sb.Append(string.Format("ROTATE,{0}", form.rotate.ToString().Replace("_", "")));
                 sb.Append("\r\n");
            }
           
        }
    }
}
