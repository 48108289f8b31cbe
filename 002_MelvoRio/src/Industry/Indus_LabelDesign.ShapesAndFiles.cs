/*
 * Builds the label layout on the designer: it creates QR code, picture, logo, line, rectangle and
 * ellipse controls on every design surface, loads a comma-separated .fmt file by turning each line
 * into one of those controls, and writes the layout back to disk. ReadFile uses the first field of
 * each record to choose a New* method and passes the remaining fields as position, size, style and
 * an optional trailing tab order. The fields path and FileName hold the loaded or saved file, and
 * picture and logo loading resolves image files relative to that location. When the printer type
 * is zebra, the zebra-branch coordinates are scaled by iDotLen/fDotLen before use. Opening a file
 * clears every surface before ReadFile runs, and saving keeps a copy of the old file text that is
 * written back if building the new text fails.
 */
using Designer;
using EasyHttp.Http;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Industry;
using MelvoRio.MyControl;
using ZXing;
using System.Drawing.Drawing2D;
using MelvoRio.Designer;
using System.Text;
using MelvoRio.Common;
using System.Text.RegularExpressions;
using System.Linq;



namespace MelvoRio.Industry
{
    public partial class Indus_LabelDesign : MelvoRio.Industry.ClassLabel
    {

        #region QR碼

        /// <summary>
        /// Adds one QR code control per design surface. left/top/h/nb/wb come from record fields 1
        /// to 5, and content holds the remaining fields, which may end with the tab order. Any
        /// exception, including an index past the end of content, is shown as Err21.
        /// </summary>
        private void NewQRCode( int left, int top, int h, int nb, int wb, List<string> content, int order = -1)
        {
            try
            {
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Indus_LabelDesign.Form designSurface = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                    // Coordinates are converted inside the loop, so every surface gets the same
                    // scaled position. Outside zebra mode the file values are used as pixels
                    // directly.
                    int rleft=left;
                    int rtop=top;
                    if (_printerType == PrinterType.zebra)
                    {
                        rleft = (int)(left/fDotLen * iDotLen);
                        rtop = (int)(top/fDotLen * iDotLen);
                    }

                    // The control is square and never smaller than 100: h = 80 gives 100x100, and
                    // h = 150 gives 150x150.
                    QRCode qrcode = (QRCode)item.CreateControl(typeof(QRCode), new Size(h < 100 ? 100 : h, h < 100 ? 100 : h), new Point(rleft, rtop));
                    // The raw record values are kept on the control unchanged, even though the
                    // same h also sized the control above.
                    qrcode.Version = h;
                    qrcode.MatrixSize = nb;
                    qrcode.FaultTolerant = wb;
                    
                    // The rendered bitmap uses the control's size after the 100 minimum is
                    // applied, so the image fills the control.
                    ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions()
                    {
                        Width = qrcode.Width,
                        Height = qrcode.Height
                    };
                    ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter
                    {
                        Format = ZXing.BarcodeFormat.QR_CODE,
                        Options = options,
                    };
                    string value = null;
                    // list rebuilds the field sequence in the "QR,TEXT,..." / "DATA,..." form that
                    // is stored in Code.
                    List<string> list = new List<string>();
                    list.Add("QR");
                    string formatStr = "";
                    // Every element is appended to formatStr, including the ones consumed as
                    // arguments. Only the "TEXT" and "DATA" markers add to list. A "TEXT" entry
                    // takes one following field. A "DATA" entry takes four, and the third of those
                    // is added to value.
                    for (int i = 0; i < content.Count; i++)
                    {
                        if (content[i] == "TEXT")
                        {
                            // A "TEXT" as the last element makes i + 1 out of range, and the catch
                            // reports Err21.
                            value += content[i + 1];
                            list.Add("TEXT");
                            list.Add(content[i + 1]);
                        }
                        else if (content[i] == "DATA")
                        {
                            value += content[i + 2];
                            list.Add("DATA");
                            list.Add(content[i + 1]);
                            list.Add(content[i + 2]);
                            list.Add(content[i + 3]);
                            list.Add(content[i + 4]);

                        }
                        formatStr += content[i] + ",";
                    }
                    // Every entry of sss is checked with no break, so if several match, the last
                    // matching key becomes QRFormat.
                    foreach (KeyValuePair<string, string> pair in sss)
                    {
                        // Drops the final field and its commas before matching against the known
                        // formats: "TEXT,AB,3," and "TEXT,AB,10," both become "TEXT,AB", so the
                        // trailing order goes whatever its length. An empty content list makes
                        // the start index negative, and LastIndexOf then throws, shown as Err21.
                        if ("," + pair.Value == formatStr.Substring(0, formatStr.LastIndexOf(',', formatStr.Length - 2)))
                        {
                            // If nothing matches, QRFormat keeps whatever value the control
                            // already had.
                            qrcode.QRFormat = pair.Key;
                        }
                    }

                    

                    // For content TEXT,AB,3 this gives Code = "QR,TEXT,AB". The trailing order is
                    // not stored here.
                    string b = string.Join(",", list.ToArray());
                    qrcode.Code = b;
                    // The checks run from remark1 to remark8 and the first substring hit wins. If
                    // none is present, Content is left untouched.
                    if (qrcode.Code.Contains("remark1"))
                    {
                        qrcode.Content = "remark1";
                    }
                    else if (qrcode.Code.Contains("remark2"))
                    {
                        qrcode.Content = "remark2";
                    }
                    else if (qrcode.Code.Contains("remark3"))
                    {
                        qrcode.Content = "remark3";
                    }
                    else if (qrcode.Code.Contains("remark4"))
                    {
                        qrcode.Content = "remark4";
                    }
                    else if (qrcode.Code.Contains("remark5"))
                    {
                        qrcode.Content = "remark5";
                    }
                    else if (qrcode.Code.Contains("remark6"))
                    {
                        qrcode.Content = "remark6";
                    }
                    else if (qrcode.Code.Contains("remark7"))
                    {
                        qrcode.Content = "remark7";
                    }
                    else if (qrcode.Code.Contains("remark8"))
                    {
                        qrcode.Content = "remark8";
                    }

                    // The preview bitmap always encodes this fixed sample string. The real field
                    // layout is carried by Code, not by the image.
                    value = "123456789";
                 

                    var bitmap = writer.Write(value);
                    qrcode.Image = bitmap;

                    // -1 means "no order given", so the designer's default TabIndex stays. A real
                    // order is stored in TabIndex, which SortByOrder compares.
                    if (!(order == -1))
                    {
                        qrcode.TabIndex = order;
                    }

                    // Brought to front so that the most recently loaded control draws above
                    // earlier ones.
                    qrcode.BringToFront();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_LabelDesign Err21 " + ex.Message);
            }
        }
        #endregion

        #region 圖片與Logo

        /// <summary>
        /// Adds a picture control per surface and, if a file name is given, resolves it to a local
        /// file. An empty name leaves the control with no image. Errors are shown as Err22.
        /// </summary>
        private void NewPicture( int x, int y, int width, int height, string image, int order = -1)
        {
            try
            {
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Indus_LabelDesign.Form designSurface = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                    Picture picture = (Picture)item.CreateControl(typeof(Picture), new Size(width, height), new Point(x, y));

                    if (!(order == -1))
                    {
                        picture.TabIndex = order;
                    }
                    // A non-empty image name has a known server directory prefix removed, and the
                    // rest is looked up next to the loaded .fmt file. "<dir>\Image\<name>" is
                    // tried first and then "<dir>\<name>". If neither exists, picture.image is not
                    // assigned.
                    if (image != string.Empty)
                    {
                        // The prefix to remove is chosen in this order: when scale is "Industnal",
                        // a Sender containing the localized "Total Design" text selects one prefix
                        // and any other Sender selects a second one. Any other scale uses a third
                        // prefix.
                        if (scale == "Industnal")
                        {
                            if (Sender.Contains(rm.GetString("Total Design")))
                            {
                                // path.Replace(FileName, "") gives the folder. For path
                                // "C:\Labels\a.fmt" and FileName "a.fmt", the result is
                                // "C:\Labels\", so both fields must be set before this runs.
                                if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                {
                                    picture.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                }
                                else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                {
                                    picture.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                }
                            }
                            else
                            {
                                if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                {
                                    picture.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                }
                                else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                {
                                    picture.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                }
                            }
                        }
                        else if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_label/", "")))
                        {
                            picture.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_label/", "");
                        }
                        else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_label/", "")))
                        {
                            picture.image = path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_label/", "");
                        }
                    }
                    else
                    {
                        picture.image = null;
                    }
                }
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err22 " + ex.Message);
            }

        }

        /// <summary>
        /// Toolbar entry for adding a picture: a 100x100 empty picture at the origin with default
        /// tab order.
        /// </summary>
        private void tsddbtn_Picture_Click(object sender, EventArgs e)
        {
                NewPicture(0, 0, 100, 100, "",-1);
        }

        /// <summary>
        /// Builds a logo control the same way NewPicture builds a picture, using the same three-way
        /// prefix choice and the same Image-folder-first lookup. This method sets no TabIndex and
        /// does not bring the control to front. Errors show Err23.
        /// </summary>
        private void NewLogo( int x, int y, int width, int height, string image, int order = -1)
        {
            try
            {
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Indus_LabelDesign.Form designSurface = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                    Logo logo = (Logo)item.CreateControl(typeof(Logo), new Size(width, height), new Point(x, y));
                    if (image != string.Empty)
                    {
                        if (scale == "Industnal")
                        {
                            if (Sender.Contains(rm.GetString("Total Design")))
                            {
                                if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                {
                                    logo.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                }
                                else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                {
                                    logo.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                }
                            }
                            else
                            {
                                if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                {
                                    logo.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                }
                                else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                {
                                    logo.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                }
                            }
                        }
                        else if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_label/", "")))
                        {
                            logo.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_label/", "");
                        }
                        else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_label/", "")))
                        {
                            logo.image = path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_label/", "");
                        }
                    }
                    else
                    {
                        logo.image = null;
                    }
                }
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err23 " + ex.Message);
            }
        }

        private void tsddbtn_Logo_Click(object sender, EventArgs e)
        {
            // Toolbar entry for adding a logo: a 48x48 empty logo at the origin.
            NewLogo(0, 0, 48, 48, "",-1);
        }

        #endregion

        #region 画线

        /// <summary>
        /// Adds a line per surface from start (sx1,sy1) to end (ex2,ey2). width becomes LineWidth
        /// and style maps to a dash pattern. Only horizontal or vertical lines produce a control.
        /// </summary>
        private void NewLine(int sx1, int sy1, int ex2, int ey2, int width, int style, int order = -1)
        {
            try
            {
                int x1 = sx1;
                int y1 = sy1;
                int x2 = ex2;
                int y2 = ey2;
                // All four coordinates are converted once, before the surface loop, in zebra mode.
                if (_printerType == PrinterType.zebra)
                {
                    x1 = (int)(sx1 / fDotLen * iDotLen);
                    y1 = (int)(sy1 / fDotLen * iDotLen);
                    x2 = (int)(ex2 / fDotLen * iDotLen);
                    y2 = (int)(ey2 / fDotLen * iDotLen);
                }
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Line line = null;
                    // Equal y values with different x values make a horizontal line whose Width is
                    // x2 - x1. For (10,10)-(100,10) that is 90.
                    if (y1 == y2 && !(x1 == x2))
                    {
                        line = (Line)item.CreateControl(typeof(Line), new Size(x2 - x1, y2), new Point(x1, y1));
                        line.Orientation = LineOrientation.Horizontal;
                        line.Width = x2 - x1;
                    }
                    // Equal x values with different y values make a vertical line whose Height is
                    // y2 - y1.
                    if (x1 == x2 && !(y1 == y2))
                    {
                        line = (Line)item.CreateControl(typeof(Line), new Size(x2, y2 - y1), new Point(x1, y1));
                        line.Orientation = LineOrientation.Vertical;
                        line.Height = y2 - y1;
                    }
                    // When the points are neither horizontal nor vertical, or are identical, line
                    // stays null here. The next member access throws, and the catch shows Err24.1.
                    if (!(order == -1))
                    {
                        line.TabIndex = order;
                    }
                    line.LineWidth = width;
                    // Styles 0/1/2 map to Solid/Dot/Dash. Any other value keeps the control's
                    // default dash style.
                    switch (style)
                    {
                        case 0:
                            line.DashStyle = DashStyle.Solid;
                            break;
                        case 1:
                            line.DashStyle = DashStyle.Dot;
                            break;
                        case 2:
                            line.DashStyle = DashStyle.Dash;
                            break;
                    }
                    line.BringToFront();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err24.1 " + ex.Message);
            }
        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for adding a line: a horizontal line from (10,10) to (100,10), width 2,
            // solid.
            NewLine( 10, 10, 100, 10, 2, 0, -1);
        }

        #endregion

        #region 矩形

        /// <summary>
        /// Adds a rectangle per surface from its two corner points. Unlike NewLine, the coordinates
        /// are used as given, with no zebra scaling. Errors show Err24.2.
        /// </summary>
        private void NewRectangle(int x1, int y1, int x2, int y2, int width, int style, int order = -1)
        {
            try
            {
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    // The size comes from the corners: (10,10,110,70) gives a 100x60 box at
                    // (10,10). Corners in reverse order give negative sizes.
                    Indus_LabelDesign.Rectangle rectangle = (Indus_LabelDesign.Rectangle)item.CreateControl(typeof(Indus_LabelDesign.Rectangle), new Size(x2 - x1, y2 - y1), new Point(x1, y1));
                    // The border is one less than the file width but never below 1: width 2 gives
                    // 1, width 5 gives 4, and 0 gives 1.
                    rectangle.BorderWidth = width - 1 < 1 ? 1 : width - 1;
                    if (!(order == -1))
                    {
                        rectangle.TabIndex = order;
                    }
                    // Styles 0/1/2 map to Solid/Dot/Dash. Any other value keeps the default border
                    // style.
                    switch (style)
                    {
                        case 0:
                            rectangle.BorderStyle = DashStyle.Solid;
                            break;
                        case 1:
                            rectangle.BorderStyle = DashStyle.Dot;
                            break;
                        case 2:
                            rectangle.BorderStyle = DashStyle.Dash;
                            break;
                    }
                    rectangle.BringToFront();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err24.2 " + ex.Message);
            }
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for adding a rectangle: a 100x60 rectangle at (10,10) with border width
            // 2, solid.
            NewRectangle(10, 10, 110, 70, 2, 0, -1);
        }
        #endregion

        #region 椭圆

        /// <summary>
        /// Adds an ellipse per surface. The size, the border-width rule (width - 1, minimum 1) and
        /// the style mapping are the same as in NewRectangle. Errors show Err24.3.
        /// </summary>
        private void NewRound(int x1, int y1, int x2, int y2, int width, int style, int order = -1)
        {
            try
            {
                foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Round round = (Round)item.CreateControl(typeof(Round), new Size(x2 - x1, y2 - y1), new Point(x1, y1));
                    round.BorderWidth = width - 1 < 1 ? 1 : width - 1;
                    if (!(order == -1))
                    {
                        round.TabIndex = order;
                    }
                    switch (style)
                    {
                        case 0:
                            round.BorderStyle = DashStyle.Solid;
                            break;
                        case 1:
                            round.BorderStyle = DashStyle.Dot;
                            break;
                        case 2:
                            round.BorderStyle = DashStyle.Dash;
                            break;
                    }
                    round.BringToFront();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err24.3 " + ex.Message);
            }
        }

        private void roundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for adding an ellipse: a 100x60 ellipse at (10,10) with border width 2,
            // solid.
            NewRound( 10, 10, 110, 70, 2, 0, -1);
        }

        #endregion

        #region 讀取Foam格式文件
        /// <summary>
        /// Thin wrapper that loads sFile without clearing the surfaces or changing path/FileName.
        /// </summary>
        private void initReadFile(string sFile)
        {
            ReadFile(sFile);
        }
        
        /// <summary>
        /// Lets the user pick a .fmt file, clears every surface, resets path and FileName, then
        /// sets them to the chosen file before ReadFile. Pictures and logos created during the load
        /// need those fields to find their image files. Cancelling returns without changing
        /// anything.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Printer Format Files(*.fmt)|*.fmt";
                ofd.FilterIndex = 0;
                ofd.InitialDirectory = Config.DataBaseDirectory + "\\" + _labelName;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                    {
                        Indus_LabelDesign.Form designSurface = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                        // Clearing before loading stops the file's controls from being added on
                        // top of the current layout.
                        designSurface.Controls.Clear();

                        // The surface itself is shown in the property grid and focused. The
                        // Ctrl+Home keystroke is then sent to whichever control has focus.
                        IDesignerCore.PropertyGridHost.SelectedObject = designSurface;
                        ActiveControl = designSurface;
                        designSurface.Focus();
                        SendKeys.Send("^{Home}");
                        path = string.Empty;
                        FileName = string.Empty;
                    }

                    path = ofd.FileName;
                    FileName = Path.GetFileName(ofd.FileName);
                    tstxt_LabelName.Text = FileName;
                    ReadFile(ofd.FileName);




                }

                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err25 " + ex.Message);
            }
        }

        /// <summary>
        /// Matches an optional sign followed by digits. It also matches an empty string or a lone
        /// sign, which int.Parse does not accept.
        /// </summary>
        public static bool IsInt(string value)
        {
            return Regex.IsMatch(value, @"^[+-]?\d*$");
        }

        /// <summary>
        /// Parses the file line by line. Field 0 of each comma-split line selects the record type,
        /// and the other fields go to the matching New* method. Unknown record types are skipped.
        /// The first exception stops the remaining lines and shows Err26, and controls already
        /// created stay on the surface.
        /// </summary>
        public void ReadFile(string path)
        {
            try
            {

                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                string strLine;
                while ((strLine = sr.ReadLine()) != null)
                {
                    //串联刚刚从文件读到的字符
                    stringBuilder.Append(strLine);
                    //使用串联当前文件流中的换行字符\r\n
                    stringBuilder.Append("\r\n");
                    //以逗号切割字符串
                    string[] split = strLine.Split(new Char[] { ',' });
                    int order = -1;
                    int length = split.Length;




                    // Several records take their tab order from the last field when it is an
                    // integer. For B and QR records that last field is also passed on inside the
                    // content list.
                    switch (split[0])
                    {
                        // P record: the label size in fields 1 and 2. The template box shows each
                        // size divided by iDotLen as "WxH".
                        case "P":
                            foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                            {

                                int width=480,High=480;
                                Indus_LabelDesign.Form designSurface = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                                if (_printerType == PrinterType.zebra)
                                {
                                    width =  (int)(int.Parse(split[1]) / fDotLen * iDotLen);
                                    High = (int)(int.Parse(split[2]) / fDotLen * iDotLen);
                                    designSurface.Size = new Size(width, High);
                                    tscbo_LabelTemplates.Text = ((int)(width / iDotLen)).ToString() + "X" + ((int)(High / iDotLen)).ToString();
                                }
                                else
                                {
                                    width = int.Parse(split[1]);
                                    High = int.Parse(split[2]);
                                    designSurface.Size = new Size(width, High);
                                    tscbo_LabelTemplates.Text = ((int)(width / iDotLen)).ToString() + "X" + ((int)(High / iDotLen)).ToString();
                                }

                      
                               

                            }
                            break;
                        case "A":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }

                            // A record: x, y, size and style numbers in fields 1 to 7, and the
                            // kind in field 8. TEXT puts literal text from field 9 on a label.
                            // DATA also reads fields 10 to 12 for a data-bound box.
                            if (split[8] == "TEXT")
                            {

                                NewLabel(split[9], int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), int.Parse(split[7]), order);
                            }
                            else if (split[8] == "DATA")
                            {
                                NewRichTextBox(split[9], split[10], int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), int.Parse(split[7]), split[11], int.Parse(split[12]), order);
                            }
                            break;
                        case "TB":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            // TB record: the same layout as A, with two more numbers in fields 8
                            // and 9, which moves the kind to field 10 and shifts the later fields
                            // by two.
                            if (split[10] == "TEXT")
                            {
                                NewLabel(split[11], int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), int.Parse(split[7]), int.Parse(split[8]), int.Parse(split[9]), order);
                            }
                            else if (split[10] == "DATA")
                            {
                                NewRichTextBox(split[11], split[12], int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), int.Parse(split[7]), int.Parse(split[8]), int.Parse(split[9]), split[13], int.Parse(split[14]), order);
                            }
                            break;
                        // L, R and O records each pass fields 1 to 6 unchanged to NewLine,
                        // NewRectangle or NewRound.
                        case "L":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            NewLine( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), order);
                            break;
                        case "R":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            NewRectangle( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), order);
                            break;
                        case "O":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            NewRound( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), int.Parse(split[6]), order);
                            break;
                        case "B":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            // B record: fields 1 to 8 are the barcode's fixed settings, and every
                            // field from 9 to the end becomes the content list.
                            List<string> list = new List<string>();
                            for (int j = 9; j != split.Length; j++)
                            {
                                list.Add(split[j]);
                            }
                            NewBarCode( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), 
                                int.Parse(split[4]), int.Parse(split[5]), split[6], split[7], split[8], list, order);
                            break;
                        case "QR":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            // QR record: fields 1 to 5 are position and code settings, and fields
                            // 6 onward become the content list that NewQRCode scans for TEXT and
                            // DATA entries.
                            List<string> list1 = new List<string>();
                            for (int j = 6; j != split.Length; j++)
                            {
                                list1.Add(split[j]);
                            }
                            NewQRCode( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), int.Parse(split[5]), list1, order);
                            break;
                        case "G":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            NewPicture( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), split[5], order);
                            break;
                        case "GP":
                            if (IsInt(split[length - 1]))
                            {
                                order = int.Parse(split[length - 1]);
                            }
                            // GP record: a resource suffix is removed from the image field before
                            // the same image lookup that pictures use.
                            NewLogo( int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]), int.Parse(split[4]), split[5].Replace(":/res/print/PRINT_SAMPLE.bmp", ""), order);
                            break;
                        case "ROTATE":
                            foreach (var item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                            {
                                Indus_LabelDesign.Form _formTemplet = item.GetIDesignerHost().RootComponent as Indus_LabelDesign.Form;
                                // Only 0, 90, 180 and 270 are recognised. Any other value leaves
                                // the surface's rotation unchanged.
                                if (split[1] == "0")
                                {
                                    _formTemplet.rotate = MelvoRio.MyControl.Form.Rotate._0;
                                }
                                else if (split[1] == "90")
                                {
                                    _formTemplet.rotate = MelvoRio.MyControl.Form.Rotate._90;
                                }
                                else if (split[1] == "180")
                                {
                                    _formTemplet.rotate = MelvoRio.MyControl.Form.Rotate._180;
                                }
                                else if (split[1] == "270")
                                {
                                    _formTemplet.rotate = MelvoRio.MyControl.Form.Rotate._270;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err26 " + ex.Message);
            }
        }
        #endregion

        #region 保存Foam格式文件

        /// <summary>
        /// Saves to "&lt;DataBaseDirectory&gt;\&lt;_labelName&gt;\&lt;_FormatFileName&gt;". The
        /// saved path and file name fields are not changed.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)//save
        {
            try
            {
                string savefp = Config.DataBaseDirectory + "\\" + _labelName + "\\" + _FormatFileName;
                WriteFile(savefp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Err28 " + ex.Message);
            }


        }

        /// <summary>
        /// Asks for a target .fmt file and stores it in path and FileName first, so later image
        /// lookups use the new folder. It then writes the file and shows a localized success
        /// message.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)//save as
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Printer Format Files(*.fmt)|*.fmt";
                sfd.FilterIndex = 0;
                sfd.InitialDirectory = Config.DataBaseDirectory + "\\Label";
                sfd.RestoreDirectory = true;
                sfd.FileName = tstxt_LabelName.Text;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    path = sfd.FileName;
                    FileName = Path.GetFileName(sfd.FileName);
                    tstxt_LabelName.Text = FileName;
                    WriteFileAS(sfd.FileName);
                    if (System.Windows.Forms.MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                                      rm.GetString("title"),
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Information,
                                      MessageBoxDefaultButton.Button1)
                                      == DialogResult.OK)
                    {

                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Err28 " + ex.Message);
            }
        }


        /// <summary>
        /// Rewrites the file at path with the text built by MakeString. The old text is read first
        /// so it can be written back if building or writing fails. Success and failure (Err29) are
        /// both reported in a message box.
        /// </summary>
        private void WriteFile(string path)
        {
            string line = string.Empty;
            StringBuilder readFile = new StringBuilder();
            try
            {
                //Open the file ready for reading
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);//如果该文件不存在，FileMode.OpenOrCreate则用于打开一个文件；
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                while ((line = sr.ReadLine()) != null)
                {
                    readFile.Append(line);
                    readFile.Append("\r\n");
                    c = false;
                }
                sr.Close();
                fs.Close();
                //Open the file for writing and write from the start
                FileStream fs1 = new FileStream(path, FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs1, Encoding.UTF8);
                StringBuilder convertFile = new StringBuilder();
                MakeString(path, convertFile);
                sw.Write(convertFile.ToString());
                sw.Close();
                fs1.Close();
                MessageBox.Show("Success");
            }
            catch (Exception ex)
            {
                // On failure the saved text is written from the start of the file. The file is
                // opened with OpenOrCreate, so it is not truncated first.
                FileStream fs2 = new FileStream(path, FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs2, Encoding.UTF8);
                sw.Write(readFile.ToString());
                sw.Close();
                fs2.Close();
                MessageBox.Show("Err29 " + ex.Message);
            }
            finally
            {
                readFile = null;
            }
        }

        /// <summary>
        /// Does the same read-backup, rebuild and restore sequence as WriteFile but shows no
        /// success message, because the Save As handler shows its own localized one.
        /// </summary>
        private void WriteFileAS(string path)
        {
            string line = string.Empty;
            StringBuilder readFile = new StringBuilder();
            try
            {
                //Open the file ready for reading
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                while ((line = sr.ReadLine()) != null)
                {
                    readFile.Append(line);
                    readFile.Append("\r\n");
                    c = false;
                }
                sr.Close();
                fs.Close();
                //Open the file for writing and write from the start
                FileStream fs1 = new FileStream(path, FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs1, Encoding.UTF8);
                StringBuilder convertFile = new StringBuilder();
                MakeString(path, convertFile);
                sw.Write(convertFile.ToString());
                sw.Close();
                fs1.Close();
            }
            catch (Exception ex)
            {
                FileStream fs2 = new FileStream(path, FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs2, Encoding.GetEncoding("utf-8"));
                sw.Write(readFile.ToString());
                sw.Close();
                fs2.Close();
                MessageBox.Show("Frm_LabelDesign Err29 " + ex.Message);
            }
            finally
            {
                readFile = null;
            }
        }

        /// <summary>
        /// Rewrites sourceFile's text, read with the system default encoding, in targetEncoding. A
        /// null or empty destFile converts the file in place.
        /// </summary>
        public void ConvertFileEncoding(string sourceFile, string destFile, Encoding targetEncoding)
        {
            destFile = string.IsNullOrEmpty(destFile) ? sourceFile : destFile;
            File.WriteAllText(destFile, File.ReadAllText(sourceFile, Encoding.Default), targetEncoding);
        }

        #endregion

        #region 排序
        /// <summary>
        /// Comparison for sorting controls by TabIndex in ascending order. Equal indexes compare as
        /// 0, so their relative order depends on the sort algorithm.
        /// </summary>
        private static int SortByOrder(Control x, Control y)
        {
            if (x.TabIndex > y.TabIndex) return 1;
            else if (x.TabIndex == y.TabIndex) return 0;
            else return -1;
        }
        #endregion

    }
}
