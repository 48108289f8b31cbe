/*
 * Turns every design surface's label layout into line-based, comma-separated print records and
 * handles the label designer's download, alignment and nudge menu commands. MakeString appends one
 * block per surface to the caller's StringBuilder: a P page-size record, one record per control in
 * SortByOrder order, and a closing ROTATE record. When _printerType is zebra, most coordinates go
 * through the same fDotLen/iDotLen scaling. Picture and logo sources with a full path are
 * converted to JPEG in an Image folder beside path, and the record names a fixed device path for
 * them. The download handler saves first and then passes the chosen table, path and FileName to
 * Indus_Trans. The alignment handlers forward standard commands to the active design surface, and
 * the nudge handlers move the selected control by one pixel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel.Design;
using MelvoRio.DesignSurfaceExt;
using System.Data.SQLite;
using System.Drawing;
using MelvoRio.Industry.IndusCommon;
using System.Drawing.Imaging;

using MelvoRio.Designer;

using MelvoRio.MyControl;


using MelvoRio.Common;
using NPinyin;

namespace MelvoRio.Industry
{
    public partial class Indus_LabelDesign:ClassLabel
    {
       /// <summary>
       /// Appends to sb and never clears it, so the caller controls what comes before. Every field
       /// is joined with a comma and every record ends in CRLF. path is used only to find the Image
       /// folder, by removing every occurrence of FileName from it.
       /// </summary>
       private  void MakeString(string path, System.Text.StringBuilder sb)
        {
            // Each surface writes its own P ... ROTATE block, so with several surfaces the blocks
            // follow one another in sb in DesignSurfaces order.
            foreach (IDesignSurfaceExt transactionMgrDS in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // The page size and the final ROTATE record are read from this root component.
                Form frm = transactionMgrDS.GetIDesignerHost().RootComponent as Form;

                // Page record: P,width,height, in scaled units for zebra and raw control units
                // otherwise.
                sb.Append("P");
                sb.Append(",");
                // Unlike the control positions below, the page size adds 0.5 before the int cast,
                // so it rounds instead of truncating: a scaled width of 299.6 is written as 300,
                // while a control position of 299.6 becomes 299.
                if (_printerType == PrinterType.zebra)
                {
                    sb.Append((int)(frm.Width / iDotLen * fDotLen + 0.5));
                    sb.Append(",");
                    sb.Append((int)(frm.Height/ iDotLen * fDotLen + 0.5));
                }
                else
                {
                    sb.Append(frm.Width);
                    sb.Append(",");
                    sb.Append(frm.Height);
                }
                sb.Append("\r\n");

                // The controls are copied into a List so they can be sorted with SortByOrder. The
                // sorted order is the order of the records in the output, and the TabIndex at the
                // end of each record is written separately.
                List<Control> list = new List<Control>();
                foreach (Control ctrl in frm.Controls)
                {
                    list.Add(ctrl);
                }
                Comparison<Control> comp = new Comparison<Control>(SortByOrder);
                list.Sort(comp);
                // The type tests below are separate ifs, not else-ifs. A control that matches none
                // of the types writes nothing.
                foreach (Control ctrl in list) 
                {
                    // Label record layout: TB, x, y, w, h, font, ratio1, ratio2, style, rotation
                    // code, TEXT, text, TabIndex.
                    if (ctrl is Label)
                    {
                        sb.Append("TB");
                        sb.Append(",");
                        if (_printerType == PrinterType.zebra)
                        {
                            // Scaled positions are truncated by the int cast, with no rounding.
                            sb.Append((int)(ctrl.Left / iDotLen * fDotLen));
                            sb.Append(",");
                            sb.Append((int)(ctrl.Top / iDotLen * fDotLen));
                        }
                        else
                        {
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                        }
                        sb.Append(",");
                        // For 90 and 270 the width and height swap places, so the size is given in
                        // the rotated frame. For example, a 120x30 label turned 90 degrees is
                        // written as 30,120. A rotate value outside the four cases appends
                        // nothing, which leaves that field empty.
                        switch (((Label)ctrl).rotate)
                        {
                            case Label1.Rotate._0:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                            case Label1.Rotate._90:
                                sb.Append(ctrl.Height);
                                sb.Append(",");
                                sb.Append(ctrl.Width);
                                break;
                            case Label1.Rotate._180:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                            case Label1.Rotate._270:
                                sb.Append(ctrl.Height);
                                sb.Append(",");
                                sb.Append(ctrl.Width);
                                break;
                        }

                        sb.Append(",");
                        // Zebra writes FontLevel and then _Ratio twice, filling both ratio fields
                        // with the same value. Other printers write FontSize with separate
                        // _WidthRatio and _HeightRatio.
                        if (_printerType == PrinterType.zebra)
                        {
                            sb.Append((int)((Label)ctrl).FontLevel);
                            sb.Append(",");
                            sb.Append(((Label)ctrl)._Ratio);
                            sb.Append(",");
                            sb.Append(((Label)ctrl)._Ratio);
                        }
                        else
                        {
                            sb.Append((int)((Label)ctrl).FontSize);
                            sb.Append(",");
                            sb.Append(((Label)ctrl)._WidthRatio);
                            sb.Append(",");
                            sb.Append(((Label)ctrl)._HeightRatio);
                        }
                        sb.Append(",");
                        // Style flag: 1 for white text on black, else 2 for bold, else 0. White on
                        // black takes precedence, so bold white-on-black text is still written as
                        // 1.
                        if (ctrl.BackColor == Color.Black && ctrl.ForeColor == Color.White)
                        {
                            sb.Append("1");
                            sb.Append(",");
                        }
                        else
                        {
                            if (ctrl.Font.Bold)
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
                        // Rotation code: 0, 1, 2 or 3 for 0, 90, 180 and 270 degrees. Any other
                        // value falls back to 0.
                        switch (((Label)ctrl).rotate)
                        {
                            case Label1.Rotate._0:
                                sb.Append(0);
                                break;
                            case Label1.Rotate._90:
                                sb.Append(1);
                                break;
                            case Label1.Rotate._180:
                                sb.Append(2);
                                break;
                            case Label1.Rotate._270:
                                sb.Append(3);
                                break;
                            default:
                                sb.Append(0);
                                break;
                        }
                        sb.Append(",");
                        sb.Append("TEXT");
                        sb.Append(",");
                        // Line breaks become a literal \n and ASCII commas become full-width
                        // commas, so the text stays one field on one line. "a,b" is written as
                        // "a，b".
                        sb.Append(ctrl.Text.Replace(System.Environment.NewLine, "\\n").Replace(",", "，"));
                        sb.Append(",");
                        // TabIndex is always the last field of every control record.
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }
                    // TextBox record: the same first ten fields as a label, but with DATA instead
                    // of TEXT, followed by data name, text, alignment code, MaxLength and
                    // TabIndex. Its style flag is only 2 (bold) or 0. There is no white-on-black
                    // check here.
                    if (ctrl is TextBox)
                    {
                        sb.Append("TB");
                        sb.Append(",");
                        if (_printerType == PrinterType.zebra)
                        {
                            sb.Append((int)(ctrl.Left / iDotLen * fDotLen));
                            sb.Append(",");
                            sb.Append((int)(ctrl.Top / iDotLen * fDotLen));
                        }
                        else
                        {
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                        }
                        sb.Append(",");
                        switch (((TextBox)ctrl).rotate)
                        {
                            case TextBox.Rotate._0:
                            sb.Append(ctrl.Width);
                            sb.Append(",");
                            sb.Append(ctrl.Height);
                                break;
                            case TextBox.Rotate._90:
                            sb.Append(ctrl.Height);
                            sb.Append(",");
                            sb.Append(ctrl.Width);
                                break;
                            case TextBox.Rotate._180:
                            sb.Append(ctrl.Width);
                            sb.Append(",");
                            sb.Append(ctrl.Height);
                                break;
                            case TextBox.Rotate._270:
                            sb.Append(ctrl.Height);
                            sb.Append(",");
                            sb.Append(ctrl.Width);
                                break;
                        }
                      
                        sb.Append(",");
                        if (_printerType == PrinterType.zebra)
                        {
                            sb.Append((int)((TextBox)ctrl).FontLevel);
                            sb.Append(",");
                            sb.Append(((TextBox)ctrl)._Ratio);
                            sb.Append(",");
                            sb.Append(((TextBox)ctrl)._Ratio);
                        }
                        else
                        {
                            sb.Append((int)((TextBox)ctrl).FontSize);
                            sb.Append(",");
                            sb.Append(((TextBox)ctrl)._WidthRatio);
                            sb.Append(",");
                            sb.Append(((TextBox)ctrl)._HeightRatio);
                        }
                        sb.Append(",");
                        if (ctrl.Font.Bold)
                        {
                            sb.Append("2");
                            sb.Append(",");
                        }
                        else
                        {
                            sb.Append("0");
                            sb.Append(",");
                        }
                        switch (((TextBox)ctrl).rotate)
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
                        // The data name is the control's name. When the name is an empty string,
                        // the displayed Text is used instead.
                        sb.Append(((TextBox)ctrl).name!="" ? ((TextBox)ctrl).name : ((TextBox)ctrl).Text);
                        sb.Append(",");
                        // Escaped the same way as label text, so a comma in the value cannot split
                        // the record.
                        sb.Append(ctrl.Text.Replace(System.Environment.NewLine, "\\n").Replace(",", "，"));
                        sb.Append(",");
                        // Alignment code 1 left, 2 center, 3 right. Any other alignment appends
                        // nothing, leaving an empty field before MaxLength.
                        if (((TextBox)ctrl).alignment == TextBox.Alignment.Left)
                        {
                            sb.Append("1");
                        }
                        else
                        {
                            if (((TextBox)ctrl).alignment == TextBox.Alignment.Center)
                            {
                                sb.Append("2");
                            }
                            else
                            {
                                if (((TextBox)ctrl).alignment == TextBox.Alignment.Right)
                                {
                                    sb.Append("3");
                                }
                            }
                        }
                        sb.Append(",");
                        sb.Append(((TextBox)ctrl).MaxLength);
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }

                    // Barcode record: B, x, y, w, h, 2, type, rotation code, HR alignment, the
                    // Code pieces, TabIndex. Code is split on ASCII commas, and its pieces become
                    // separate record fields.
                    if (ctrl is BarCode)
                    {
                        string[] cc;
                        cc = ((BarCode)ctrl).Code.Split(',');
                        sb.Append("B");
                        sb.Append(",");
                        if (_printerType == PrinterType.zebra)
                        {
                            sb.Append((int)(ctrl.Left / iDotLen * fDotLen));
                            sb.Append(",");
                            sb.Append((int)(ctrl.Top / iDotLen * fDotLen));
                        }
                        else
                        {
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                        }
                                              sb.Append(",");
                        // Unlike the text records, width and height are written in the same order
                        // for all four rotations.
                        switch (((BarCode)ctrl).rotate)
                        {
                            case BarCode.Rotate._0:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                            case BarCode.Rotate._90:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                            case BarCode.Rotate._180:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                            case BarCode.Rotate._270:
                                sb.Append(ctrl.Width);
                                sb.Append(",");
                                sb.Append(ctrl.Height);
                                break;
                        }

                        sb.Append(",");
                        // A fixed 2 is written here for every barcode.
                        sb.Append("2");
                        sb.Append(",");
                        // The barcode type is written as its enum member name with underscores
                        // removed. A member named A_B would be written as AB.
                        string barType = ((BarCode)ctrl).barCodeType.ToString();
                        sb.Append(barType.Replace("_", ""));
                        sb.Append(",");
                        switch (((BarCode)ctrl).rotate)
                        {
                            case BarCode.Rotate._0:
                                sb.Append(0);
                                break;
                            case BarCode.Rotate._90:
                                sb.Append(1);
                                break;
                            case BarCode.Rotate._180:
                                sb.Append(2);
                                break;
                            case BarCode.Rotate._270:
                                sb.Append(3);
                                break;
                            default:
                                sb.Append(0);
                                break;
                        }
                        sb.Append(",");
                        // Human-readable text position: BC, TC or N. Any other hrAlignment value
                        // appends nothing, leaving the field empty.
                        switch (((BarCode)ctrl).hrAlignment)
                        {
                            case BarCode.Alignment.BOTTOM_CENTER:
                                sb.Append("BC");
                                break;
                            case BarCode.Alignment.TOP_CENTER:
                                sb.Append("TC");
                                break;
                            case BarCode.Alignment.NONE:
                                sb.Append("N");
                                break;
                        }

                        sb.Append(",");
                        // Each piece is followed by a comma. With Code "X,Y" this writes "X,Y,",
                        // and the next step trims it to "X,Y".
                        for (int i = 0; i < cc.Length; i++)
                        {
                            sb.Append(cc[i]);
                            sb.Append(",");
                        }
                        // Removes the last comma in the whole builder, which is the one written
                        // after the final piece. sb.ToString copies the entire text built so far
                        // each time a barcode is written.
                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }
                    // QR record: QR, x, y, Version, MatrixSize, FaultTolerant, then either a
                    // stored format value or the Code pieces, then TabIndex. No width or height is
                    // written.
                    if (ctrl is QRCode)
                    {
                        string[] cc;
                        cc = ((QRCode)ctrl).Code.Split(',');
                        sb.Append("QR");
                        sb.Append(",");
                        if (_printerType == PrinterType.zebra)
                        {
                            sb.Append((int)(ctrl.Left / iDotLen * fDotLen));
                            sb.Append(",");
                            sb.Append((int)(ctrl.Top / iDotLen * fDotLen));
                        }
                        else
                        {
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                        }
                        sb.Append(",");
                        sb.Append(((QRCode)ctrl).Version);
                        sb.Append(",");
                        sb.Append(((QRCode)ctrl).MatrixSize);
                        sb.Append(",");
                        sb.Append(((QRCode)ctrl).FaultTolerant);
                        sb.Append(",");
                        //如果选择数据库设定格式
                        if (((QRCode)ctrl).QRFormat!="" && ((QRCode)ctrl).QRFormat!=null )
                        {
                            // This comma comes right after the one written after FaultTolerant, so
                            // the field after FaultTolerant is empty. The else branch gives the
                            // same empty field, because each Code piece there is prefixed with a
                            // comma.
                            sb.Append(",");
                            // A connection to Config.DataSource is opened for each QR control that
                            // names a format. The format name is passed as a parameter, not
                            // spliced into the SQL.
                            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                            {
                                using (SQLiteCommand command = new SQLiteCommand())
                                {
                                    command.Connection = conn;
                                    conn.Open();
                                    command.CommandText = @"select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
                                    command.Parameters.AddWithValue("@paraname", ((QRCode)ctrl).QRFormat);
                                    // dt here is a class-level field, not a local, so this
                                    // replaces whatever DataTable that field held before.
                                    dt = new DataTable();
                                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                                    {
                                        adapter.Fill(dt);
                                    }
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        // Only the paravalue of the first matching row is used. If
                                        // no row matches, nothing is appended and the record goes
                                        // straight on to TabIndex.
                                        sb.Append(dt.Rows[0][1].ToString());
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Starts at index 1: the first piece of Code is the "QR" marker that
                            // NewQRCode puts there. With Code "QR,B,C" the record gets ",B,C" after
                            // FaultTolerant.
                            for (int i = 1; i < cc.Length; i++)
                            {
                                sb.Append(",");
                                sb.Append(cc[i]);
                                
                            }
                        }
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString ());
                        sb.Append("\r\n");
                    }
                    // Picture G record: G, x, y, w, h, device image path, TabIndex. Positions and
                    // sizes are never scaled, even for zebra. A picture with no image writes no
                    // record at all.
                    if (ctrl is Picture)
                    {
                        if (((Picture)ctrl).image != null && ((Picture)ctrl).image != string.Empty)
                        {
                            sb.Append("G");
                            sb.Append(",");
                            sb.Append(ctrl.Left );
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                            sb.Append(",");
                            sb.Append(ctrl.Width);
                            sb.Append(",");
                            sb.Append(ctrl.Height);
                            sb.Append(",");

                            // File.Exists returns false for a directory, so CreateDirectory runs
                            // each time. Directory.CreateDirectory leaves an existing folder as it
                            // is.
                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
                            }

                            // Only values containing a directory separator, that is full file
                            // paths, are converted and copied into the Image folder. A bare file
                            // name is only referenced in the record.
                            if (((Picture)ctrl).image.Contains(Path.DirectorySeparatorChar.ToString()))
                            {
                                //将非工作区的图片拷到打印目录中
                                Image image = System.Drawing.Image.FromFile(((Picture)ctrl).image);

                                //将图片转为jpeg格式
                                Image img = new Bitmap(image);
                                // Image.FromFile keeps the source file locked until disposed.
                                // Copying it into a new Bitmap first lets the source be released
                                // before the copy is saved.
                                image.Dispose();
                                // The saved name is the source file name converted with NPinyin,
                                // with spaces removed and the extension replaced by .jpeg. The
                                // record below builds the same name, so the copied file and the
                                // device path match.
                                img.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Picture)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)ctrl).image), ".jpeg"), ImageFormat.Jpeg);
                                   }

                            // The device folder is chosen by scale and Sender: LabelTotal when
                            // Sender contains the localized "Total Design" string, LabelFormat
                            // otherwise, and format_label when scale is not "Industnal".
                            if (scale == "Industnal")
                            {
                                if (Sender.Contains(rm.GetString("Total Design")))
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Picture)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)ctrl).image), ".jpeg"));
                                }
                                else
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Picture)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)ctrl).image), ".jpeg"));
                                }

                            }
                            else
                            {
                                sb.Append("/opt/Garvolio/format_label/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Picture)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Picture)ctrl).image), ".jpeg"));
                            }
                            
                            sb.Append(",");
                            sb.Append(ctrl.TabIndex.ToString());
                            sb.Append("\r\n");
                        }
                    }
                    // Logo GP record, with the same layout and image handling as the picture
                    // record. A logo without an image still writes a GP record, pointing at the
                    // built-in sample bitmap, so the logo's position and size are kept.
                    if (ctrl is Logo)
                    {
                        if (((Logo)ctrl).image != null && ((Logo)ctrl).image != string.Empty)
                        {
                            sb.Append("GP");
                            sb.Append(",");
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                            sb.Append(",");
                            sb.Append(ctrl.Width);
                            sb.Append(",");
                            sb.Append(ctrl.Height);
                            sb.Append(",");

                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
                            }
                            if (((Logo)ctrl).image.Contains(Path.DirectorySeparatorChar.ToString()))
                            {
                                //将非工作区的图片拷到打印目录中
                                Image image = System.Drawing.Image.FromFile(((Logo)ctrl).image);
                                Image img = new Bitmap(image);
                                image.Dispose();
                                img.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Logo)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)ctrl).image), ".jpeg"), ImageFormat.Jpeg);
                               
                            }
                            if (scale == "Industnal")
                            {
                                if (Sender.Contains(rm.GetString("Total Design")))
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)ctrl).image), ".jpeg"));
                                }
                                else
                                {
                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)ctrl).image), ".jpeg"));
                                }
                            }
                            else
                            {
                                sb.Append("/opt/Garvolio/format_label/" + Pinyin.GetPinyin(Path.GetFileName(((Logo)ctrl).image)).Replace(" ", "").Replace(Path.GetExtension(((Logo)ctrl).image), ".jpeg"));
                            }
                            sb.Append(",");
                            sb.Append(ctrl.TabIndex.ToString());
                            sb.Append("\r\n");
                        }
                        else
                        {
                            sb.Append("GP");
                            sb.Append(",");
                            sb.Append(ctrl.Left);
                            sb.Append(",");
                            sb.Append(ctrl.Top);
                            sb.Append(",");
                            sb.Append(ctrl.Width);
                            sb.Append(",");
                            sb.Append(ctrl.Height);
                            sb.Append(",");
                            sb.Append(":/res/print/PRINT_SAMPLE.bmp");
                            sb.Append(",");
                            sb.Append(ctrl.TabIndex.ToString());
                            sb.Append("\r\n");
                        }
                    }
                    // Line L record: x1, y1, x2, y2, line width, dash code, TabIndex. The end
                    // point comes from the control's opposite corner.
                    if (ctrl is Line)
                    {
                        sb.Append("L");
                        sb.Append(",");
                        int x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                        if (_printerType == PrinterType.zebra)
                        {
                            // For zebra, the far end is scaled from the sum (X + Width), not from
                            // scaled X plus scaled Width. Truncation therefore happens only once
                            // per coordinate.
                            x1 = (int)(ctrl.Location.X / iDotLen * fDotLen);
                            y1 = (int)(ctrl.Location.Y / iDotLen * fDotLen);
                            x2 = (int)((ctrl.Location.X + ctrl.Size.Width) / iDotLen * fDotLen);
                            y2 = (int)((ctrl.Location.Y + ctrl.Size.Height) / iDotLen * fDotLen);
                            
                        }
                        else
                        {
                            x1 = ctrl.Location.X;
                            y1 = ctrl.Location.Y;
                            x2 = ctrl.Location.X + ctrl.Size.Width;
                            y2 = ctrl.Location.Y + ctrl.Size.Height;
                        }
                        // A horizontal line reuses y1 for both ends and a vertical line reuses x1.
                        // Any other orientation appends no coordinates, leaving a single empty
                        // field before the width.
                        if (((Line)ctrl).Orientation == LineOrientation.Horizontal)
                        {
                            sb.Append(x1);
                            sb.Append(",");
                            sb.Append(y1);
                            sb.Append(",");
                            sb.Append(x2);
                            sb.Append(",");
                            sb.Append(y1);
                        }
                        else if (((Line)ctrl).Orientation == LineOrientation.Vertical)
                        {
                            sb.Append(x1);
                            sb.Append(",");
                            sb.Append(y1);
                            sb.Append(",");
                            sb.Append(x1);
                            sb.Append(",");
                            sb.Append(y2);
                        }
                        sb.Append(",");
                        sb.Append(((Line)ctrl).LineWidth);
                        sb.Append(",");
                        // Dash code: Solid 0, Dot 1, Dash 2, DashDot 3, DashDotDot 4, Custom 5. An
                        // unlisted style appends nothing, leaving the field empty.
                        if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Line)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }
                    if (ctrl is Rectangle)
                    {
                        //参数1:左上角横坐标X (dot)
                        //参数2:左上角横坐标Y (dot)
                        //参数3:右下角横坐标X (dot)
                        //参数4:右下角横坐标Y (dot)
                        //参数5:线宽
                        //参数6:线型
                        sb.Append("R");
                        // Rectangle corners are never scaled, even for zebra. A box at (10,20) of
                        // size 100x50 is written as 10,20,110,70.
                        sb.Append(",");
                        sb.Append(ctrl.Location.X);
                        sb.Append(",");
                        sb.Append(ctrl.Location.Y);
                        sb.Append(",");
                        sb.Append(ctrl.Location.X + ctrl.Size.Width);
                        sb.Append(",");
                        sb.Append(ctrl.Location.Y + ctrl.Size.Height);
                        sb.Append(",");
                        // Line width and then the dash code, using the same 0 to 5 mapping as the
                        // line record.
                        sb.Append(((Rectangle)ctrl).LineWidth);
                        sb.Append(",");
                        if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Rectangle)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }
                    if (ctrl is Round)
                    {
                        //O(param1,param2,param3,param4,param5,param6,param7)
                        //绘制圆弧（椭圆）
                        //参数1:左上角横坐标X (dot)
                        //参数2:左上角横坐标Y (dot)
                        //参数3:右下角横坐标X (dot)
                        //参数4:右下角横坐标Y (dot)
                        //参数5:线宽
                        //参数6:线型
                        sb.Append("O");
                        // The ellipse uses the same unscaled corner layout as the rectangle
                        // record. It is written as its bounding box.
                        sb.Append(",");
                        sb.Append(ctrl.Location.X);
                        sb.Append(",");
                        sb.Append(ctrl.Location.Y);
                        sb.Append(",");
                        sb.Append(ctrl.Location.X + ctrl.Size.Width);
                        sb.Append(",");
                        sb.Append(ctrl.Location.Y + ctrl.Size.Height);
                        sb.Append(",");
                        // Line width and then the dash code, using the same mapping as the line
                        // and rectangle records.
                        sb.Append(((Round)ctrl).LineWidth);
                        sb.Append(",");
                        if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Solid)
                        {
                            sb.Append("0");
                        }
                        else if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dot)
                        {
                            sb.Append("1");
                        }
                        else if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Dash)
                        {
                            sb.Append("2");
                        }
                        else if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDot)
                        {
                            sb.Append("3");
                        }
                        else if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.DashDotDot)
                        {
                            sb.Append("4");
                        }
                        else if (((Round)ctrl).DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            sb.Append("5");
                        }
                        sb.Append(",");
                        sb.Append(ctrl.TabIndex.ToString());
                        sb.Append("\r\n");
                    }
                    
                }
                // Closes each surface's block with the form's rotate enum name, with underscores
                // removed. A member named _90 would be written as ROTATE,90.
                sb.Append("ROTATE,"+frm.rotate.ToString().Replace("_",""));
                sb.Append("\r\n");
            }
        }
        /// <summary>
        /// Saves first, then sends. If FileName is still empty after the save, nothing is sent. The
        /// target table depends on the printer type. Any exception is shown in a message box tagged
        /// Err30 rather than being rethrown.
        /// </summary>
        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveToolStripMenuItem_Click(sender, e);
                if(FileName==string.Empty)
                {
                    return;
                }

                // path and FileName are read after the save, so the values passed to Indus_Trans
                // are those the save left behind.
                string fp = path;
                string tb = "";
                if(_printerType==PrinterType.zebra)
                {
                    tb = IndusCommon.IndusCommon.Table_Print_Format_zebra;
                }
                else
                {
                    tb = IndusCommon.IndusCommon.Table_Print_Format;
                }
                // Indus_Trans is shown modally, so this handler returns only after the transfer
                // dialog closes.
                Indus_Trans frm = new Indus_Trans(null, "Send", tb, null, IndusCommon.IndusCommon.Field_Print_Format, fp, FileName, _FormatNumber);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_LabelDesign Err30 " + ex.Message);
            }
        }
       
        //编辑表格
        private void editTableEToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            // Opened modeless and owned by this form, so it stays above the designer and closes
            // along with it.
            Frm_Print_Format frm = new Frm_Print_Format();
            frm.Show(this);
        }
        //全选
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SelectAll is dispatched through the active surface's IMenuCommandService. The
            // designer then selects every component on that surface, not on the other surfaces.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.SelectAll);
        }
        #region 对齐
        //左对齐
        private void leftLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The alignment commands act on the active surface's current selection. The designer
            // uses the primary selected component as the reference the others are aligned to.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignLeft);
        }
        //垂直居中
        private void centerCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invokes the standard AlignHorizontalCenters command, whatever the menu label says.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }
        //右对齐
        private void rightRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invokes the standard AlignRight command on the active surface's selection.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignRight);
        }
        //顶对齐
        private void topTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invokes the standard AlignTop command on the active surface's selection.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignTop);
        }
        //水平居中
        private void middleMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invokes the standard AlignVerticalCenters command, whatever the menu label says.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }
        //底对齐
        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invokes the standard AlignBottom command on the active surface's selection.
            IMenuCommandService mcs = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            mcs.GlobalInvoke(StandardCommands.AlignBottom);
        }
        #endregion
        #region 微调
        /// <summary>
        /// Nudges the object shown in the property grid one pixel left. The selected object is cast
        /// to Control, so a selected object of any other type makes the cast throw.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control ctrl=(Control)IDesignerCore.PropertyGridHost.SelectedObject;
                // Location is replaced with a new Point because Point is a value type: changing
                // ctrl.Location.X directly would only change a copy.
                ctrl.Location = new Point(ctrl.Location.X - 1, ctrl.Location.Y);

                ctrl.Refresh();
                // After repainting, a Page Down keystroke is sent to whichever window has focus.
                SendKeys.Send("{PGDN}");
            }
        }
        /// <summary>
        /// Same steps as the left nudge, with X increased by one.
        /// </summary>
        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control ctrl = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                ctrl.Location = new Point(ctrl.Location.X + 1, ctrl.Location.Y);
                ctrl.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }
        /// <summary>
        /// Same steps as the left nudge, with Y decreased by one, which moves the control up
        /// because screen Y grows downward.
        /// </summary>
        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control ctrl = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - 1);
                ctrl.Refresh ();
                SendKeys.Send("{PGDN}");
            }
        }
        #endregion
    }
}
