/*
 * Builds a receipt layout on the form designer's design surfaces and restores it from a
 * comma-separated .fmt file. ReadFile splits each line, dispatches on the first field, and either
 * resizes the root form and its Home_Panel, draws a separator line, or calls a New* helper. Each
 * helper creates a design-time control through the surface, sets its text, font, style and
 * alignment, and adds it to each control whose name contains "Home_Panel". The barcode and QR
 * helpers also render a preview bitmap with ZXing and store the field groups as a comma-joined
 * Code string. The open handler replaces the design surface, adds the Home_Panel and zeroes the
 * shared h, y and count before calling ReadFile, whose element positions build on those fields;
 * the save handlers pass a target path to WriteFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using MelvoRio.MyControl;
using MelvoRio.Designer;
using MelvoRio.DesignSurfaceExt;

namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds a label sized to its own text. It is created at 130x30 at (left, top) and then
        /// resized from a text measurement, so the initial size never survives.
        /// </summary>
        private void NewLabel(string text, int left, int top, int fontsize, int Notdefined, int Notdefined1, int style, int Notdefined2)
        {
            // Each design surface is visited, and in its root form each child whose Name contains
            // "Home_Panel" gets its own new label, so one call can add more than one control.
            foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // The cast assumes the root component is an Indus_ReceiptDesign.Form; any other
                // root throws InvalidCastException, which this method does not catch.
                Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                //panel
                foreach (Control con in CurrentForm.Controls)
                {
                    if (con.Name.Contains("Home_Panel"))
                    {
                        Indus_ReceiptDesign.Label lab = (Indus_ReceiptDesign.Label)designFace.CreateControl(typeof(Indus_ReceiptDesign.Label), new System.Drawing.Size(130, 30), new System.Drawing.Point(left, top));
                        // The format stores line breaks as the two characters backslash and n, and
                        // the verbatim pattern matches them literally, so "Total\nPaid" becomes
                        // two lines.
                        lab.Text = text.Replace(@"\n", Environment.NewLine);
                        // fontsize is an increment, not a size: with a current font of 9 points, a
                        // fontsize of 7 gives 16.
                        lab.FontSize = lab.Font.Size + fontsize;
                        // Style 0 is Regular, 1 is Color and 2 is Bold; any other value leaves the
                        // style the label was created with.
                        if (style == 0)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Regular;
                        }
                        if (style == 1)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Color;
                        }
                        if (style == 2)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Bold;
                        }
                        SizeF size = new SizeF();
                        System.Drawing.Font font = lab.Font;
                        // Measuring needs a Graphics object; it is taken from this window and
                        // disposed by the using block as soon as the string is measured.
                        using (Graphics g = this.CreateGraphics())
                        {
                            size = g.MeasureString(lab.Text, font);
                        }
                        // Both sides are rounded to the nearest pixel and given a 2-pixel margin:
                        // a measured 57.6 x 18.4 becomes a 60 x 20 label.
                        lab.Height = (int)Math.Round(size.Height, 0) + 2;
                        lab.Width = (int)Math.Round(size.Width, 0) + 2;
                        // The label is added only after it is sized, and brought to the front so
                        // it draws above controls added earlier to the same panel.
                        con.Controls.Add(lab);
                        lab.BringToFront();
                    }
                }
            }
        }
        /// <summary>
        /// Adds a label whose size comes from the caller instead of a measurement; text, font
        /// increment and style codes work as in the measured overload. ReadFile uses this overload
        /// for TB lines.
        /// </summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation)
        {
            foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                //panel
                foreach (Control con in CurrentForm.Controls)
                {
                    if (con.Name.Contains("Home_Panel"))
                    {
                        // Size is taken straight from width and height; nothing here measures the
                        // text.
                        Indus_ReceiptDesign.Label lab = (Indus_ReceiptDesign.Label)designFace.CreateControl(typeof(Indus_ReceiptDesign.Label), new System.Drawing.Size(width, height), new System.Drawing.Point(left, top));
                        lab.Text = text.Replace(@"\n", Environment.NewLine);
                        lab.FontSize = lab.Font.Size + fontsize;
                        if (style == 0)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Regular;
                        }
                        if (style == 1)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Color;
                        }
                        if (style == 2)
                        {
                            lab.style = Indus_ReceiptDesign.Label.Style.Bold;
                        }
                        con.Controls.Add(lab);
                        lab.BringToFront();
                    }
                }
            }
        }
        /// <summary>
        /// Adds a text box for a data field, sized to its sample text. name goes into the control's
        /// name member and Lenght into MaxLength. Only style 0 (Regular) and 2 (Bold) are mapped,
        /// so 1 and any other value keep the default style.
        /// </summary>
        private void NewTextBox(string name, string text, int left, int top, int fontsize, int x, int y, int style, int Rotation, string alignment, int Lenght)
        {
            foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                //panel
                foreach (Control con in CurrentForm.Controls)
                {
                    if (con.Name.Contains("Home_Panel"))
                    {
                        Indus_ReceiptDesign.TextBox lab = (Indus_ReceiptDesign.TextBox)designFace.CreateControl(typeof(Indus_ReceiptDesign.TextBox), new System.Drawing.Size(130, 30), new System.Drawing.Point(left, top));
                        lab.name = name;
                        lab.Text = text.Replace(@"\n", Environment.NewLine);
                        lab.MaxLength = Lenght;
                        lab.FontSize = lab.Font.Size + fontsize;
                        if (style == 0)
                        {
                            lab.style = Indus_ReceiptDesign.TextBox.Style.Regular;
                        }
                        if (style == 2)
                        {
                            lab.style = Indus_ReceiptDesign.TextBox.Style.Bold;
                        }
                        SizeF size = new SizeF();
                        System.Drawing.Font font = lab.Font;
                        using (Graphics g = this.CreateGraphics())
                        {
                            size = g.MeasureString(lab.Text, font);
                        }
                        lab.Height = (int)Math.Round(size.Height, 0) + 2;
                        // The width margin is 10 pixels instead of the label's 2: a measured 80.3
                        // x 15.6 becomes 90 x 18 (80 + 10, 16 + 2).
                        lab.Width = (int)Math.Round(size.Width, 0) + 10;
                        con.Controls.Add(lab);
                        // Alignment is a string code, "1" left, "2" center, "3" right, applied
                        // after the box is on the panel; any other code keeps the default
                        // alignment.
                        if (alignment == "1")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Left;
                        }
                        else if (alignment == "2")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Center;
                        }
                        else if (alignment == "3")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Right;
                        }
                        lab.BringToFront();
                    }
                }
            }
        }
        /// <summary>
        /// Creates the same TextBox type as NewTextBox, but with the width and height of a TB line
        /// instead of a measured size; name, sample text, MaxLength, font increment, style 0 and 2
        /// and the alignment codes are handled as in NewTextBox.
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght)
        {
            foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                //panel
                foreach (Control con in CurrentForm.Controls)
                {
                    if (con.Name.Contains("Home_Panel"))
                    {
                        Indus_ReceiptDesign.TextBox lab = (Indus_ReceiptDesign.TextBox)designFace.CreateControl(typeof(Indus_ReceiptDesign.TextBox), new System.Drawing.Size(width, height), new System.Drawing.Point(left, top));
                        lab.name = name;
                        lab.Text = text.Replace(@"\n", Environment.NewLine);
                        lab.MaxLength = Lenght;
                        lab.FontSize = lab.Font.Size + fontsize;
                        if (style == 0)
                        {
                            lab.style = Indus_ReceiptDesign.TextBox.Style.Regular;
                        }
                        if (style == 2)
                        {
                            lab.style = Indus_ReceiptDesign.TextBox.Style.Bold;
                        }
                        con.Controls.Add(lab);
                        if (alignment == "1")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Left;
                        }
                        else if (alignment == "2")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Center;
                        }
                        else if (alignment == "3")
                        {
                            lab.alignment = Indus_ReceiptDesign.TextBox.Alignment.Right;
                        }
                        lab.BringToFront();
                    }
                }
            }
        }
        /// <summary>
        /// Adds a barcode control and renders a preview bitmap for it. nb sets the width, except
        /// that 2 or 3 give a fixed 150 pixels; h is the height. Bar is the type code, rotation a
        /// code from "0" to "3", hr the position of the readable text, and content a flat list of
        /// TEXT and DATA groups; order, unless -1, becomes the tab index. Any exception is caught
        /// here, so ReadFile goes on with its next line.
        /// </summary>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
        {
            try
            {
                // This runs before the type switch, so an incoming "EAN128" lands in the EAN case
                // and is stored as BarCodeType.EAN.
                Bar = Bar.Replace("EAN128", "EAN");

                foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                    //panel
                    foreach (Control con in CurrentForm.Controls)
                    {
                        if (con.Name.Contains("Home_Panel"))
                        {
                            //create BarCode control
                            Indus_ReceiptDesign.BarCode bc = (Indus_ReceiptDesign.BarCode)designFace.CreateControl(typeof(Indus_ReceiptDesign.BarCode), new System.Drawing.Size(
                                nb == 2 || nb == 3 ? 150 : nb, h), new System.Drawing.Point(x, y));

                            //create encode BarCode Format
                            ZXing.Common.EncodingOptions myEncodingOptions = new ZXing.Common.EncodingOptions()
                            {
                                Width = bc.Width,
                                Height = bc.Height,
                                PureBarcode = false
                            };

                            ZXing.BarcodeWriter barcodeWriter = new ZXing.BarcodeWriter();
                            // The switch picks both the stored BarCodeType and the ZXing format
                            // used for the preview. Codes with no case, "E30_SWEDEN" among them,
                            // fall to the default of E30 with All_1D; the Swedish code is switched
                            // to EAN_13 further down.
                            switch (Bar)
                            {
                                case "0":
                                    bc.barCodeType = BarCode.BarCodeType._0;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "EAN128":
                                    bc.barCodeType = BarCode.BarCodeType.EAN128;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "1":
                                    bc.barCodeType = BarCode.BarCodeType._1;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "2":
                                    bc.barCodeType = BarCode.BarCodeType._2;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.ITF;
                                    break;
                                case "ITF25":
                                    bc.barCodeType = BarCode.BarCodeType.ITF25;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "ITF25C":
                                    bc.barCodeType = BarCode.BarCodeType.ITF25;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "3":
                                    bc.barCodeType = BarCode.BarCodeType._3;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_39;
                                    break;
                                case "E30":
                                    bc.barCodeType = BarCode.BarCodeType.E30;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.EAN_13;
                                    break;
                                case "E18":
                                    bc.barCodeType = BarCode.BarCodeType.E18;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "EAN":
                                    bc.barCodeType = BarCode.BarCodeType.EAN;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "EANC":
                                    bc.barCodeType = BarCode.BarCodeType.EANC;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
                                    break;
                                case "E80":
                                    bc.barCodeType = BarCode.BarCodeType.E80;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.EAN_8;
                                    break;
                                case "K":
                                    bc.barCodeType = BarCode.BarCodeType.K;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.CODABAR;
                                    break;
                                case "UA0":
                                    bc.barCodeType = BarCode.BarCodeType.UA0;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.UPC_A;
                                    break;
                                default:
                                    bc.barCodeType = BarCode.BarCodeType.E30;
                                    barcodeWriter.Format = ZXing.BarcodeFormat.All_1D;
                                    break;
                            }

                            // The options carry the control's width and height as read after
                            // creation, so the bitmap is rendered at the control's size.
                            barcodeWriter.Options = myEncodingOptions;

                            // codedata starts null; string += treats null as empty, so the first
                            // group's value becomes the whole string.
                            string codedata = null;
                            //check BarCode checksum
                            BarCode.CheckSum cs = BarCode.CheckSum.CS_STANDARD;
                            // default

                            //check BarCode start position
                            int startPosition = 0;

                            //check BarCode end position
                            int endPosition = 0;


                            // BarCodeData collects the groups in file order and is later joined
                            // into bc.Code.
                            List<string> BarCodeData = new List<string>();
                            string test = null;
                            // The loop moves one item at a time, so after a marker it also
                            // examines that group's values; only items equal to TEXT or DATA start
                            // a group.
                            for (int i = 0; i < content.Count; i++)
                            {
                                if (content[i] == "TEXT")
                                {
                                    // A TEXT group is a marker followed by one value; reading i +
                                    // 1 assumes the marker is never the last item, otherwise the
                                    // index throws and the outer catch reports it.
                                    codedata += content[i + 1];
                                    BarCodeData.Add("TEXT");
                                    BarCodeData.Add(content[i + 1]);
                                    test += content[i + 1];
                                }
                                else if (content[i] == "DATA")
                                {
                                    // A DATA group is five items: the marker, content[i + 1], the
                                    // value content[i + 2] that goes into the preview, content[i +
                                    // 3], and content[i + 4], which is overwritten with the
                                    // value's length. Example: DATA,Item,12345,0,100 is stored as
                                    // DATA,Item,12345,0,5 and adds 12345 to codedata. The write
                                    // changes the caller's list in place.
                                    codedata += content[i + 2];
                                    BarCodeData.Add("DATA");
                                    BarCodeData.Add(content[i + 1]);
                                    BarCodeData.Add(content[i + 2]);
                                    BarCodeData.Add(content[i + 3]);
                                    content[i + 4] = content[i + 2].Length.ToString();
                                    BarCodeData.Add(content[i + 4]);
                                }
                            }

                            // stCover is every group joined by commas, such as
                            // TEXT,AB,DATA,Item,12345,0,5; it becomes the control's Code and is
                            // also the key for the edit-name lookup below.
                            String stCover = String.Join(",", BarCodeData.ToArray());
                            bc.Code = stCover;
                            // This switch only rewrites EANC and ITF25C to their base codes and
                            // appends C to test; barCodeType was already set by the first switch.
                            switch (Bar)
                            {
                                case "EANC":
                                    Bar = "EAN";
                                    test += "C";
                                    break;
                                case "ITF25C":
                                    Bar = "ITF25";
                                    test += "C";
                                    break;
                            }
                            // E30_SWEDEN skips the lookup: barCodeEdit depends on whether content
                            // has an item exactly equal to "Net", the preview format becomes
                            // EAN_13, and hr is forced to "BC" so the check below keeps
                            // bottom-center text whatever the file said.
                            if (Bar == "E30_SWEDEN")
                            {
                                if (content.Contains("Net"))
                                {
                                    bc.barCodeEdit = "SWEDENWWWWWW,E30_SWEDEN";
                                }
                                else
                                {
                                    bc.barCodeEdit = "SWEDENPPPPPP,E30_SWEDEN";
                                }
                                barcodeWriter.Format = ZXing.BarcodeFormat.EAN_13;
                                bc.hrAlignment = BarCode.Alignment.BOTTOM_CENTER;
                                hr = "BC";
                            }
                            else
                            {
                                // For all other codes the edit string comes from
                                // TMySQLite.getBarCodeName, given the full stCover.
                                bc.barCodeEdit = TMySQLite.getBarCodeName(stCover);
                            }

                            // "TC" puts the readable text at top center, "N" hides it, and
                            // anything else, an empty field included, gives bottom center. Calling
                            // Equals on the constant avoids a NullReferenceException if hr is
                            // null.
                            if ("TC".Equals(hr))
                            {
                                bc.hrAlignment = BarCode.Alignment.TOP_CENTER;
                            }
                            else if ("N".Equals(hr))
                            {
                                bc.hrAlignment = BarCode.Alignment.NONE;
                            }
                            else
                            {
                                bc.hrAlignment = BarCode.Alignment.BOTTOM_CENTER;
                            }

                            // Checksum mode and start and end positions are not read from the
                            // file; each barcode built here gets CS_STANDARD and positions 0 and
                            // 0.
                            bc.CheckSumMode = cs;

                            bc.StartPosition = startPosition;

                            bc.EndPosition = endPosition;

                            // Encoded data is left-padded with zeros to at least 12 characters, so
                            // "123" is written as "000000000123". If content held no TEXT or DATA
                            // group, codedata is still null and this line throws; the catch
                            // then reports the error and the barcode is not added.
                            System.Drawing.Bitmap bmp = barcodeWriter.Write(codedata.PadLeft(12, '0'));

                            bc.Image = bmp;

                            // -1 means no order was given, and the control then keeps the TabIndex
                            // it received when it was created.
                            if (order != -1)
                            {
                                bc.TabIndex = order;
                            }

                            // Rotation code "0" maps to 0 degrees, "1" to 90, "2" to 180 and "3"
                            // to 270; any other code falls back to 0.
                            switch (rotation)
                            {
                                case "0":
                                    bc.rotate = BarCode.Rotate._0;
                                    break;
                                case "1":
                                    bc.rotate = BarCode.Rotate._90;
                                    break;
                                case "2":
                                    bc.rotate = BarCode.Rotate._180;
                                    break;
                                case "3":
                                    bc.rotate = BarCode.Rotate._270;
                                    break;
                                default:
                                    bc.rotate = BarCode.Rotate._0;
                                    break;
                            }

                            // The control joins the panel only after its image and settings are in
                            // place, then is brought to the front like the other elements.
                            con.Controls.Add(bc);
                            bc.BringToFront();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown and the method returns normally, so a bad
                // barcode line does not end the file being read; a control created before the
                // failure is not added to the panel.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds a QR code control. It is square, h pixels on a side but never under 100: h = 90
        /// gives 100 x 100 and h = 140 gives 140 x 140. h, nb and wb are also stored as Version,
        /// MatrixSize and FaultTolerant. content is parsed into TEXT and DATA groups as in
        /// NewBarCode, except that DATA fields are copied unchanged and the list is not modified.
        /// </summary>
        private void NewQRCode(int x, int y, int h, int nb, int wb, List<string> content, int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                    //panel
                    foreach (Control con in CurrentForm.Controls)
                    {
                        if (con.Name.Contains("Home_Panel"))
                        {
                            //create QRCode control
                            Indus_ReceiptDesign.QRCode qrcode = (Indus_ReceiptDesign.QRCode)designFace.CreateControl(typeof(Indus_ReceiptDesign.QRCode), new System.Drawing.Size(h < 100 ? 100 : h, h < 100 ? 100 : h), new System.Drawing.Point(x, y));
                            qrcode.Version = h;
                            qrcode.MatrixSize = nb;
                            qrcode.FaultTolerant = wb;

                            //create encode QRCode Format
                            ZXing.Common.EncodingOptions myEncodingOptions = new ZXing.Common.EncodingOptions()
                            {
                                Width = qrcode.Width,
                                Height = qrcode.Height
                            };

                            ZXing.BarcodeWriter barcodeWriter = new ZXing.BarcodeWriter();
                            barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;
                            barcodeWriter.Options = myEncodingOptions;
                            string codedata = null;

                            List<string> qr_data = new List<string>();
                            // qr_data begins with the marker QR, so Code starts with "QR" followed
                            // by the groups.
                            qr_data.Add("QR");

                            String tr = "";

                            for (int i = 0; i < content.Count; i++)
                            {
                                if (content[i] == "TEXT")
                                {
                                    {
                                        codedata += content[i + 1];
                                        qr_data.Add("TEXT");
                                        qr_data.Add(content[i + 1]);
                                    }
                                }
                                else if (content[i] == "DATA")
                                {
                                    codedata += content[i + 2];
                                    qr_data.Add("DATA");
                                    qr_data.Add(content[i + 1]);
                                    qr_data.Add(content[i + 2]);
                                    qr_data.Add(content[i + 3]);
                                    qr_data.Add(content[i + 4]);
                                }
                                // tr records every item of content followed by a comma, markers
                                // and values alike, for the format match below; content
                                // DATA,Item,5,0,100 gives tr "DATA,Item,5,0,100,".
                                tr += content[i] + ",";
                            }

                            // Each entry of sss is matched by comparing a comma plus its Value
                            // with tr minus its last three characters; on a match its Key becomes
                            // QRFormat, and a later match overrides an earlier one. In the example
                            // the trimmed tr is "DATA,Item,5,0,1", so a match is possible only
                            // when the first item of content is empty, as with a QR line whose
                            // seventh field is blank. Empty content leaves tr as "", and Substring
                            // with length -3 throws into the catch.
                            foreach (var kv in sss)
                            {
                                if ("," + kv.Value == tr.Substring(0, tr.Length - 3))
                                {
                                    qrcode.QRFormat = kv.Key;
                                }
                            }

                            // The groups are joined by commas, so the example is stored as
                            // QR,DATA,Item,5,0,100.
                            String tr1 = String.Join(",", qr_data.ToArray());

                            qrcode.Code = tr1;
                            // The first of remark1 to remark8 found anywhere in Code, checked in
                            // that order, becomes Content: if Code holds both remark2 and remark5,
                            // Content is remark2. With none present, Content keeps the value it
                            // had on creation.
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

                            // The preview bitmap always encodes the fixed sample 123456789; the
                            // data assembled in codedata is replaced here, and the fields
                            // themselves are kept only in Code.
                            codedata = "123456789";

                            System.Drawing.Bitmap bmp = barcodeWriter.Write(codedata);

                            qrcode.Image = bmp;

                            // ReadFile never passes an order for QR lines, so there it stays -1
                            // and the created TabIndex is kept.
                            if (order != -1)
                            {
                                qrcode.TabIndex = order;
                            }

                            con.Controls.Add(qrcode);
                            qrcode.BringToFront();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the prefix Err21 and the method returns, so the file read
                // continues.
                MessageBox.Show("Err21 " + ex.Message);
            }
        }

        /// <summary>  
        /// 添加新的Label  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void tsddbtn_Label_Click(object sender, EventArgs e)
        {
            // Adds a label reading "Label" at the panel's origin, with the font enlarged by 7 and
            // Regular style, sized to its text.
            NewLabel("Label", 0, 0, 7, 1, 1, 0, 0);
        }
        /// <summary>  
        /// 添加新的QRCode  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void tsddbtn_QRCode_Click(object sender, EventArgs e)
        {
            // Builds a sample QR code from three DATA groups of five items each: marker, name,
            // sample value and two further fields. h = 90 is under the 100 minimum, so the control
            // is created at 100 x 100.
            List<string> content = new List<string>();
            content.Add("DATA");
            content.Add("qrcode_bar_add");
            content.Add("123");
            content.Add("0");
            content.Add("100");
            content.Add("DATA");
            content.Add("Report_item");
            content.Add("456");
            content.Add("0");
            content.Add("100");
            content.Add("DATA");
            content.Add("Report_total");
            content.Add("789");
            content.Add("0");
            content.Add("500");
            NewQRCode(0, 0, 90, 1, 1, content);
        }
        /// <summary>  
        /// 打开格式设计文件  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Printer Format Files(*.fmt)|*.fmt";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = true;
                // Cancelling the dialog returns through the else branch and leaves the current
                // design surface untouched.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The active surface is removed before the file is read, so a later read error
                    // leaves the new, partly filled surface in place, not the old layout.
                    IDesignSurfaceExt desSurFace = IDesignerCore.ActiveDesignSurface;
                    if (desSurFace != null)
                    {
                        // 移除当前FORM
                        IDesignerCore.RemoveDesignSurface(IDesignerCore.ActiveDesignSurface);
                    }

                    // 添加一个新的DesignSurface
                    IDesignerCore.AddDesignSurface<Indus_ReceiptDesign.Form>(384, 450,
                            AlignmentModeEnum.NoGuides, new System.Drawing.Size(8, 8));

                    // 取得当前Form & 添加Panel
                    foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                    {
                        // Each surface in the manager gets this setup: the root form scrolls and
                        // grows with its content, and a Panel covering the whole form at (0, 0) is
                        // named Home_Panel, the name every New* helper and ReadFile look for with
                        // Contains.
                        Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                        CurrentForm.AutoScroll = true;
                        CurrentForm.AutoSize = true;
                        //绘制一个Panel  
                        MyControl.Panel panel = (MyControl.Panel)designFace.CreateControl(
                                typeof(MyControl.Panel), new System.Drawing.Size(CurrentForm.Width, CurrentForm.Height), new System.Drawing.Point(0, 0));
                        panel.Name = "Home_Panel";
                        CurrentForm.Controls.Add(panel);
                        CurrentForm.ClientSize = new System.Drawing.Size(CurrentForm.Width, CurrentForm.Height);


                        IDesignerCore.PropertyGridHost.SelectedObject = CurrentForm;

                        // must do this, otherwise the selected object is not being displayed
                        this.ActiveControl = CurrentForm;
                        CurrentForm.Focus();
                        // SendKeys goes to whichever control has focus, so it has to follow the
                        // Focus call above.
                        System.Windows.Forms.SendKeys.Send("^{Home}");
                        // h, y and count are shared with ReadFile; zeroing them makes section
                        // heights and offsets in the new file start from the top. They are reset
                        // inside the loop, so the reset takes place only if at least one design
                        // surface exists.
                        path = string.Empty;
                        FileName = string.Empty;
                        h = 0;
                        y = 0;
                        count = 0;
                    }

                    // path and FileName are set from the dialog only after the reset above, then
                    // the name is shown in the toolbar box before ReadFile parses the file.
                    path = openFileDialog1.FileName;
                    FileName = System.IO.Path.GetFileName(openFileDialog1.FileName);
                    tstxt_ReceiptName.Text = FileName;
                    ReadFile(openFileDialog1.FileName);
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures during surface setup are shown with the prefix Err1; failures inside
                // ReadFile are caught there and shown as Err2.
                MessageBox.Show("Frm_ReceiptDesign Err1 " + ex.Message);
            }
        }
        /// <summary>  
        /// 读取格式设计文件  
        /// </summary>  
        /// <param name="path"></param>  
        public void ReadFile(string path)
        {
            // count_next is local, so the limit of two NEXT separators applies per file. Each line
            // is split on commas and dispatched on its first field; lines with an unknown or empty
            // tag are skipped. count is the running total of section heights, h the height of the
            // latest P section, and y the offset added to every element's top.
            int count_next = 0;
            try
            {
                // FileShare.ReadWrite allows opening the file while another process has it open
                // for writing, and the reader decodes it with Encoding.Default.
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open,
                        System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fs, System.Text.Encoding.Default))
                {
                String line;

                while ((line = reader.ReadLine()) != null)
                {
                    // Every line read, handled or not, is appended to stringBuilder with CRLF;
                    // nothing in this method clears it first.
                    stringBuilder.Append(line);
                    stringBuilder.Append("\r\n");
                    string[] barText = line.Split(',');
                    int bar_order = -1;
                    int lenght = barText.Length;
                    switch (barText[0])
                    {
                        case "P":
                            // A P line is P,width,height. After a reset, P,384,200 makes count
                            // 200, the form 384 x 200 (200 + h of 0), the panel 384 x 200, and h
                            // 200; then P,384,150 makes count 350, the form height 150 + 200 =
                            // 350, the panel height 350, and h 150. The form height adds only the
                            // previous section, while the panel height is the running total.
                            count += int.Parse(barText[2]);
                            foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                            {
                                //取得设计时控件Form  
                                Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                                CurrentForm.Width = int.Parse(barText[1]);
                                CurrentForm.Height = int.Parse(barText[2]) + h;

                                //panel
                                foreach (Control con in CurrentForm.Controls)
                                {
                                    if (con.Name.Contains("Home_Panel"))
                                    {
                                        con.Width = int.Parse(barText[1]);
                                        con.Height = count;
                                    }
                                }
                            }
                            // h is updated after the loop so that the form height above used the
                            // previous section's height.
                            h = int.Parse(barText[2]);
                            break;
                        case "NEXT":
                            // Only the first two NEXT lines of a read have any effect; later ones
                            // neither draw a line nor move y. Each accepted NEXT moves y down by
                            // h, so after P,384,200 the separator sits at y = 200 and every later
                            // element is placed 200 pixels lower.
                            if (count_next < 2)
                            {
                                count_next++;
                                y += h;
                                foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                                {
                                    //取得设计时控件Form  
                                    Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;

                                    //panel
                                    foreach (Control con in CurrentForm.Controls)
                                    {
                                        if (con.Name.Contains("Home_Panel"))
                                        {
                                            // The separator is one pixel high and as wide as the
                                            // form at this moment; its width is set again to the
                                            // panel's width once the whole file is read.
                                            Line line1 = (Line)designFace.CreateControl(typeof(Line), new System.Drawing.Size(CurrentForm.Width, 1), new System.Drawing.Point(0, y));
                                            line1.Orientation = LineOrientation.Horizontal;
                                            line1.Left = 0;
                                            line1.Top = y;
                                            line1.Height = 1;
                                            line1.Width = CurrentForm.Width;
                                            line1.LineWidth = 1;
                                            con.Controls.Add(line1);
                                            line1.BringToFront();
                                        }
                                    }
                                }
                            }
                            break;
                        case "A":
                            // An A line is A,left,top,fontsize, four integers, TEXT or DATA, then
                            // the text, or for DATA the name, sample text, alignment code and
                            // maximum length. Field 6 is the style in both forms:
                            // A,10,5,2,1,1,2,0,TEXT,Total gives a bold label "Total" at (10, 5 +
                            // y) with the font enlarged by 2. A non-numeric integer field throws
                            // and ends the read.
                            if (barText[8] == "TEXT")
                            {
                                NewLabel(barText[9], int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), int.Parse(barText[6]), int.Parse(barText[7]));
                            }
                            else if (barText[8] == "DATA")
                            {
                                NewTextBox(barText[9], barText[10], int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), int.Parse(barText[6]), int.Parse(barText[7]), barText[11], int.Parse(barText[12]));
                            }
                            break;
                        case "TB":
                            // A TB line is TB,left,top,width,height,fontsize, three more integers,
                            // TEXT or DATA, then the text, or the name, sample text, alignment
                            // code and maximum length; field 8 is the style. TEXT gives a
                            // fixed-size label, DATA a fixed-size text box through NewRichTextBox.
                            if (barText[10] == "TEXT")
                            {
                                NewLabel(barText[11], int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), int.Parse(barText[6]), int.Parse(barText[7]), int.Parse(barText[8]), int.Parse(barText[9]));
                            }
                            else if (barText[10] == "DATA")
                            {
                                NewRichTextBox(barText[11], barText[12], int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), int.Parse(barText[6]), int.Parse(barText[7]), int.Parse(barText[8]), int.Parse(barText[9]), barText[13], int.Parse(barText[14]));
                            }
                            break;
                        case "B":
                            // A B line is B,x,top,height,nb,wb,type,rotation,hr, with content from
                            // field 9 on. When Frm_LabelDesign.IsInt accepts the last field, it
                            // becomes the tab order, but it is still copied into content as a
                            // trailing item; NewBarCode starts groups only at TEXT and DATA
                            // markers.
                            if (Frm_LabelDesign.IsInt(barText[lenght - 1]))
                            {
                                bar_order = int.Parse(barText[lenght - 1]);
                            }
                            List<string> BarCodeDatas = new List<string>();
                            // The loop stops on equality with Length, so a B line with fewer than
                            // nine fields starts past the end and the first read throws, ending
                            // the whole read; exactly nine fields give empty content, which
                            // NewBarCode reports itself.
                            for (int j = 9; j != barText.Length; j++)
                            {
                                BarCodeDatas.Add(barText[j]);
                            }
                            NewBarCode(int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), barText[6], barText[7], barText[8], BarCodeDatas, bar_order);
                            break;
                        case "QR":
                            List<string> QRCodeDates = new List<string>();
                            // A QR line is QR,x,top,h,nb,wb with content from field 6; no tab
                            // order is read. As with B lines, fewer than six fields make the first
                            // read throw.
                            for (int j = 6; j != barText.Length; j++)
                            {
                                QRCodeDates.Add(barText[j]);
                            }
                            NewQRCode(int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), int.Parse(barText[5]), QRCodeDates);
                            break;
                        case "G":
                            // A G line hands x, the offset top, two integers and a string to
                            // NewPicture.
                            NewPicture(int.Parse(barText[1]), int.Parse(barText[2]) + y, int.Parse(barText[3]), int.Parse(barText[4]), barText[5]);
                            break;
                    }
                }
                }
                // After all lines are read, each control on a Home_Panel whose runtime type name
                // is exactly "Line" is brought to the front, above elements added after it, and
                // stretched to the panel's final width. This step sits inside the same try, so it
                // is skipped when an earlier line threw.
                foreach (IDesignSurfaceExt designFace in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    //取得设计时控件Form  
                    Indus_ReceiptDesign.Form CurrentForm = (Indus_ReceiptDesign.Form)designFace.GetIDesignerHost().RootComponent;
                    //panel
                    foreach (Control con in CurrentForm.Controls)
                    {
                        if (con.Name.Contains("Home_Panel"))
                        {
                            foreach (Control c in con.Controls)
                            {
                                if (c.GetType().Name == "Line")
                                {
                                    c.BringToFront();
                                    c.Width = con.Width;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, field access or the label and text box helpers stops
                // the read at that line; controls already added stay on the surface. NewBarCode
                // and NewQRCode catch their own errors, so they do not reach here.
                MessageBox.Show("Frm_ReceiptDesign Err2 " + ex.Message);
            }

        }
        /// <summary>  
        /// 保存格式设计文件  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The target is the Receipt folder under Config.DataBaseDirectory with
                // _FormatFileName, joined with literal backslashes; a WriteFile failure is caught
                // and shown as a message.
                string wname = Config.DataBaseDirectory + "\\Receipt\\" + _FormatFileName;
                WriteFile(wname);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err28 " + ex.Message);
            }
        }
        /// <summary>  
        /// 另存为格式设计文件  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog proposes the name shown in the toolbar box. On OK, path, FileName and
            // that box are updated before WriteFile runs, then a success message built from
            // rm.GetString is shown. There is no try block here, so a WriteFile exception leaves
            // this handler without the success message.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Printer Format Files(*.fmt)|*.fmt";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = tstxt_ReceiptName.Text;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog1.FileName;
                FileName = System.IO.Path.GetFileName(saveFileDialog1.FileName);
                tstxt_ReceiptName.Text = FileName;
                WriteFile(saveFileDialog1.FileName);
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Cancelling leaves path, FileName and the toolbar box unchanged and writes
                // nothing.
                return;
            }
        }
    }
}
