/*
 * Builds label-design controls on the designer surfaces from parsed field data: text labels, text
 * boxes, 1D barcodes and QR codes. Each builder loops over every surface held by
 * DesignerCore.DesignSurfaceManager and asks that surface to create a control of the wanted type
 * at a given size and place. It then maps numeric or string codes to the control's style, rotation
 * and alignment enums, and raises the new control to the top of the z-order. The barcode and QR
 * builders also read a flat token list (TEXT, DATA and SUM markers followed by their arguments) to
 * build the control's Code string, and ZXing draws a preview bitmap into the control's Image. Each
 * call catches its own errors, so a failure stops the remaining surfaces for that call but does
 * not reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Designer;using MelvoRio.DesignSurfaceExt;
using System.Drawing.Printing;
using System.Management;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : Form
    {
        /// <summary>
        /// Adds one Label with the same settings to every open design surface, so with two surfaces
        /// one call creates two labels. Codes for style and rotation are small integers. fontsize
        /// is an offset on the default font rather than a size. An order of -1 means no tab order
        /// was given.
        /// </summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MyControl.Form MainForm = (designSurface.GetIDesignerHost().RootComponent as MyControl.Form);
                    // CreateControl makes the control and places it on the surface at (left, top)
                    // with the given size. The cast expects the surface to return the requested
                    // type; any other type raises InvalidCastException, which the catch below
                    // reports.
                    Label label = (Label)designSurface.CreateControl(typeof(Label),
                        new Size(width, height), new Point(left, top));

                    // The verbatim string matches the two characters backslash and n, not a real
                    // newline, so stored text can carry line breaks; for example A\nB becomes two
                    // lines.
                    label.Text = text.Replace(@"\n", Environment.NewLine);

                    // Codes 0, 1 and 2 choose regular, color and bold; any other value leaves the
                    // style the new control already has.
                    switch (style)
                    {
                        case 0:
                            label.style = Label.Style.Regular;
                            break;
                        case 1:
                            label.style = Label.Style.Color;
                            break;
                        case 2:
                            label.style = Label.Style.Bold;
                            break;
                        default:
                            break;
                    }
                    
                    // -1 is the default for "not given", and then the TabIndex assigned on
                    // creation is kept.
                    if (order != -1) {
                        label.TabIndex = order;
                    }
                    
                    // The value is added to the control's current font size, so a 9-point default
                    // with fontsize 3 gives 12, and a negative value makes the text smaller.
                    label.FontSize = label.Font.Size + fontsize;
                    // A ratio of 0 is treated as 1, so an unset ratio still scales by one. Every
                    // other value, negatives included, passes through unchanged.
                    label._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    label._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;
                    // The int is compared as text. Codes 0 to 3 give 0, 90, 180 and 270 degrees,
                    // and any other number falls back to no rotation.
                    switch (rotation.ToString())
                    {
                        case "0":
                            label.rotate = Label.Rotate._0;
                            break;
                        case "1":
                            label.rotate = Label.Rotate._90;
                            break;
                        case "2":
                            label.rotate = Label.Rotate._180;
                            break;
                        case "3":
                            label.rotate = Label.Rotate._270;
                            break;
                        default:
                            label.rotate = Label.Rotate._0;
                            break;
                    }

                    // Raises the new control to the top of the z-order so controls added earlier
                    // do not cover it.
                    label.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Err17 marks this builder. The label for the current surface and for any later
                // surfaces is not created.
                MessageBox.Show("Frm_LabelDesign Err17 " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a TextBox to every design surface at a fixed 130 by 30 size. The overload below
        /// takes width and height from the caller; otherwise both set the same properties in the
        /// same way. Codes for style, alignment and rotation arrive as numbers or numeric strings.
        /// </summary>
        private void NewRichTextBox(string name,string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation,string alignment, int Lenght,int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MyControl.Form MainForm = (designSurface.GetIDesignerHost().RootComponent as MyControl.Form);
                    TextBox label = (TextBox)designSurface.CreateControl(typeof(TextBox),
                        new Size(130, 30), new Point(left,top));
                    // The same value goes into both the Name property and the lowercase name
                    // member, so the two stay equal.
                    label.Name = name;
                    label.name = name;

                    label.Text = text.Replace(@"\n", Environment.NewLine);
                    // Lenght becomes the limit on how many characters the box accepts.
                    label.MaxLength = Lenght;
                    // Only codes 0 and 2 are mapped. There is no case for 1 as there is for
                    // labels, so code 1 leaves the default style like any unknown value.
                    switch (style)
                    {
                        case 0:
                            label.style = TextBox.Style.Regular;
                            break;
                        case 2:
                            label.style = TextBox.Style.Bold;
                            break;
                        default:
                            break;
                    }
                    if (order != -1) {
                        label.TabIndex = order;
                    }
                    
                    // Same offset rule as for labels: the given value is added to the current font
                    // size.
                    label.FontSize = label.Font.Size + fontsize;
                    label._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    label._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

                    // Alignment arrives as a string code: "1" is left, "2" is center and "3" is
                    // right. Any other string, or null, leaves the default alignment.
                    if (alignment == "1") {
                        label.alignment = TextBox.Alignment.Left;
                    } else if (alignment == "2") {
                        label.alignment = TextBox.Alignment.Center;
                    } else if (alignment == "3") {
                        label.alignment = TextBox.Alignment.Right;
                    }

                     
                    // Codes 0 to 3 give 0, 90, 180 and 270 degrees; anything else means no
                    // rotation.
                    switch (rotation.ToString())
                    {
                        case "0":
                            label.rotate = TextBox.Rotate._0;
                            break;
                        case "1":
                            label.rotate = TextBox.Rotate._90;
                            break;
                        case "2":
                            label.rotate = TextBox.Rotate._180;
                            break;
                        case "3":
                            label.rotate = TextBox.Rotate._270;
                            break;
                        default:
                            label.rotate = TextBox.Rotate._0;
                            break;
                    }

                    label.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Err18 marks this overload. Controls already created on earlier surfaces stay in
                // place.
                MessageBox.Show("Frm_LabelDesign Err18 " + ex.Message);
            }

        }

        /// <summary>
        /// Same as the overload above, except that the size comes from width and height. Failures
        /// are reported as Err19.
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1) {
            try {
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces) {
                    MyControl.Form MainForm = (designSurface.GetIDesignerHost().RootComponent as MyControl.Form);
                    TextBox label = (TextBox)designSurface.CreateControl(typeof(TextBox),
                        new Size(width, height), new Point(left, top));
                    label.Name = name;
                    label.name = name;

                    label.Text = text.Replace(@"\n", Environment.NewLine);
                    // Sets the character limit for the box, as in the fixed-size overload.
                    label.MaxLength = Lenght;
                    switch (style) {
                        case 0:
                            label.style = TextBox.Style.Regular;
                            break;
                        case 2:
                            label.style = TextBox.Style.Bold;
                            break;
                        default:
                            break;
                    }
                    if (order != -1) {
                        label.TabIndex = order;
                    }

                    // The font size is the current size plus the offset. A ratio of 0 becomes 1 on
                    // the next two lines.
                    label.FontSize = label.Font.Size + fontsize;
                    label._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    label._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

                    if (alignment == "1") {
                        label.alignment = TextBox.Alignment.Left;
                    } else if (alignment == "2") {
                        label.alignment = TextBox.Alignment.Center;
                    } else if (alignment == "3") {
                        label.alignment = TextBox.Alignment.Right;
                    }


                    // Rotation codes 0 to 3 map to the four quarter turns, and unknown codes map
                    // to none.
                    switch (rotation.ToString()) {
                        case "0":
                            label.rotate = TextBox.Rotate._0;
                            break;
                        case "1":
                            label.rotate = TextBox.Rotate._90;
                            break;
                        case "2":
                            label.rotate = TextBox.Rotate._180;
                            break;
                        case "3":
                            label.rotate = TextBox.Rotate._270;
                            break;
                        default:
                            label.rotate = TextBox.Rotate._0;
                            break;
                    }

                    label.BringToFront();
                }
            }
            catch (Exception ex) {
                // Err19 marks this overload, which tells its failures apart from the fixed-size
                // one.
                MessageBox.Show("Frm_LabelDesign Err19 " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a barcode control to every design surface. x and y place it, h is its height and nb
        /// decides its width. Bar selects the symbology, rotation uses codes 0 to 3, and hr says
        /// where the readable text goes. content is a flat token list parsed into the control's
        /// Code, an edit pattern, checksum settings and a value for the preview image. Unlike the
        /// other builders, a failure here shows no message.
        /// </summary>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
        {
            try

            {
                // Every "EAN128" inside the code is rewritten to "EAN" before the switch, so that
                // input takes the EAN case. The replacement also applies to longer codes that
                // contain that text.
                Bar = Bar.Replace("EAN128", "EAN");
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MyControl.Form MainForm = (designSurface.GetIDesignerHost().RootComponent as MyControl.Form);
                    BarCode label = (BarCode)designSurface.CreateControl(typeof(BarCode),
                       new Size(nb == 2 || nb == 3 ? 150 : nb, h), new Point(x, y));
                    // The preview is drawn at the control's pixel size. PureBarcode false lets
                    // ZXing print the encoded text under the bars.
                    ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions
                    {
                        Width = label.Width,
                        Height = label.Height,
                        PureBarcode = false
                    };
                    ZXing.BarcodeWriter qr = new ZXing.BarcodeWriter();

                    // Maps Bar to the control's barcode type and to the ZXing format used for the
                    // preview. Several types share CODE_128. ITF25C is stored as the ITF25 type.
                    // Any code not listed, E30_SWEDEN included, becomes E30 with the All_1D
                    // format.
                    switch (Bar)
                    {
                        case "0":
                            label.barCodeType = MyControl.BarCode.BarCodeType._0;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EAN128":
                            label.barCodeType = MyControl.BarCode.BarCodeType.EAN128;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "1":
                            label.barCodeType = MyControl.BarCode.BarCodeType._1;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "2":
                            label.barCodeType = MyControl.BarCode.BarCodeType._2;
                            qr.Format = ZXing.BarcodeFormat.ITF;
                            break;
                        case "ITF25":
                            label.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "ITF25C":
                            label.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "3":
                            label.barCodeType = MyControl.BarCode.BarCodeType._3;
                            qr.Format = ZXing.BarcodeFormat.CODE_39;
                            break;
                        case "E30":
                            label.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            qr.Format = ZXing.BarcodeFormat.EAN_13;
                            break;
                        case "E18":
                            label.barCodeType = MyControl.BarCode.BarCodeType.E18;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EAN":
                            label.barCodeType = MyControl.BarCode.BarCodeType.EAN;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EANC":
                            label.barCodeType = MyControl.BarCode.BarCodeType.EANC;
                            qr.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "E80":
                            label.barCodeType = MyControl.BarCode.BarCodeType.E80;
                            qr.Format = ZXing.BarcodeFormat.EAN_8;
                            break;
                        case "K":
                            label.barCodeType = MyControl.BarCode.BarCodeType.K;
                            qr.Format = ZXing.BarcodeFormat.CODABAR;
                            break;
                        case "UA0":
                            label.barCodeType = MyControl.BarCode.BarCodeType.UA0;
                            qr.Format = ZXing.BarcodeFormat.UPC_A;
                            break;
                        default:
                            label.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            qr.Format = ZXing.BarcodeFormat.All_1D;
                            break;
                    }
                    qr.Options = options;

                    // con gathers the characters ZXing will encode, and toX gathers the tokens
                    // kept in Code. cl builds the edit pattern: literal text plus one letter for
                    // each data character. sp and ep stay 0 unless a SUM token sets them.
                    string con = null;
                    List<string> toX = new List<string>();
                    string cl = null;
                    // The checksum stays standard unless a SUM token carries "N".
                    MyControl.BarCode.CheckSum CheckSum = MyControl.BarCode.CheckSum.CS_STANDARD;
                    int sp = 0, ep = 0;

                    // The list is scanned one token at a time. A keyword reads the tokens after it
                    // by index, but i still moves on by only one, so those argument tokens are
                    // also compared with the keywords on later passes. A keyword too close to the
                    // end of the list makes the index lookups fail and ends the call through the
                    // catch.
                    for (int i = 0; i < content.Count; i++)
                    {
                        // Text after TEXT goes unchanged into the encoded value, the Code tokens
                        // and the pattern; for example TEXT, 20 adds "20" to each.
                        if (content[i].ToString() == "TEXT")
                        {
                            con += content[i + 1];
                            toX.Add("TEXT");
                            toX.Add(content[i + 1]);
                            cl += content[i + 1].ToString();
                        }
                        else if (content[i].ToString() == "DATA")
                        {
                            // DATA reads four tokens after it: the field name at i+1, a sample
                            // value at i+2, one more token at i+3, and a length at i+4. The sample
                            // value is what gets encoded.
                            con += content[i + 2];
                            toX.Add("DATA");
                            toX.Add(content[i + 1]);
                            toX.Add(content[i + 2]);
                            toX.Add(content[i + 3]);
                            // The length slot is overwritten in the caller's list with the
                            // sample's length, so a sample of "1234" stores "4" whatever value
                            // arrived there.
                            content[i + 4] = content[i + 2].Length.ToString();
                            toX.Add(content[i + 4]);
                            // The letter table depends on the scale field. That exact value
                            // "Industnal" uses the second table, and any other value uses the
                            // first. A field can therefore get different letters depending on the
                            // table.
                            if (scale != "Industnal")
                            {
                                // Each known field adds its letter once for each sample character;
                                // for example DATA, Price, 1234 gives PPPP. Unknown field names
                                // add no letters, so the pattern is then shorter than the encoded
                                // value.
                                switch (content[i + 1])
                                {
                                    case "barcode":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "I";
                                        }
                                        break;
                                    case "Product_num":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "N";
                                        }
                                        break;
                                    case "Price":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "P";
                                        }
                                        break;
                                    case "Total_price":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "T";
                                        }
                                        break;
                                    case "Net":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "W";
                                        }
                                        break;
                                    case "Branch ID":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "D";
                                        }
                                        break;
                                    case "Scale ID":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "S";
                                        }
                                        break;
                                    case "Gross":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "G";
                                        }
                                        break;
                                    // sale_price and Acc_count both add X, and sale_total and
                                    // Account_total both add Y, so patterns built from these pairs
                                    // look the same.
                                    case "sale_price":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "X";
                                        }
                                        break;
                                    case "sale_total":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "Y";
                                        }
                                        break;
                                    case "Acc_count":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "X";
                                        }
                                        break;
                                    case "Account_total":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "Y";
                                        }
                                        break;
                                    case "serial_num":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                        {
                                            cl += "R";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else {
                                // In this table Product_code gives N and Price gives P. The
                                // numbered ids id1 to id10 each get their own letter.
                                switch (content[i + 1]) {
                                    case "Product_code":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "N";
                                        }
                                        break;
                                    case "Price":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "P";
                                        }
                                        break;
                                    case "Net":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "W";
                                        }
                                        break;
                                    case "Unit Weight":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "U";
                                        }
                                        break;
                                    case "Total_price":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "T";
                                        }
                                        break;
                                    case "Count":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "A";
                                        }
                                        break;
                                    case "Gross":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "G";
                                        }
                                        break;
                                    // In this table total weight adds T, the same letter as
                                    // Total_price.
                                    case "total weight":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "T";
                                        }
                                        break;
                                    case "total count":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "B";
                                        }
                                        break;
                                    case "List NO.":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "L";
                                        }
                                        break;
                                    case "id1":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "D";
                                        }
                                        break;
                                    case "id2":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "E";
                                        }
                                        break;
                                    case "id3":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "F";
                                        }
                                        break;
                                    case "id4":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "X";
                                        }
                                        break;
                                    case "id5":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "Y";
                                        }
                                        break;
                                    case "id6":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "Z";
                                        }
                                        break;
                                    case "id7":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "J";
                                        }
                                        break;
                                    case "id8":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "K";
                                        }
                                        break;
                                    case "id9":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "I";
                                        }
                                        break;
                                    case "id10":
                                        for (int j = 0; j < int.Parse(content[i + 4]); j++) {
                                            cl += "Q";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else if ("SUM".Equals(content[i].ToString()))
                        {
                            // A SUM token is followed by a checksum word and then start and end
                            // positions. "Atron" selects the standard checksum and adds a U to the
                            // pattern, "N" selects the customized one, and any other word selects
                            // the standard one. When several SUM tokens appear, the last one
                            // decides.
                            string tempSum = content[i + 1];
                            if ("Atron".Equals(tempSum))
                            {
                                CheckSum = MyControl.BarCode.CheckSum.CS_STANDARD;
                                cl += "U";
                            }
                            else if ("N".Equals(tempSum))
                            {
                                CheckSum = MyControl.BarCode.CheckSum.CS_CUSTOMIZED;
                            }
                            else
                            {
                                CheckSum = MyControl.BarCode.CheckSum.CS_STANDARD;
                            }

                            // Both positions must be integer text. A non-number throws
                            // FormatException, which ends the call through the catch.
                            sp = int.Parse(content[i + 2]);
                            ep = int.Parse(content[i + 3]);

                        }
                    }
                    // Code holds the comma-joined tokens. For example, TEXT 20 followed by DATA
                    // Price 1234 x gives TEXT,20,DATA,Price,1234,x,4, where the 4 is the rewritten
                    // length.
                    string toXX = string.Join(",", toX.ToArray());
                    label.Code = toXX;
                    // After parsing, the C variants fall back to their base code, and a trailing C
                    // in the pattern marks them. For example, EANC with the pattern 20PPPP ends as
                    // 20PPPPC while its type stays EANC.
                    switch (Bar) {
                        case "EANC":
                            Bar = "EAN";
                            cl += "C";
                            break;
                        case "ITF25C":
                            Bar = "ITF25";
                            cl += "C";
                            break;
                        default:
                            break;
                    }

                    // E30_SWEDEN replaces the pattern with one of two fixed strings. The weight
                    // string is used when the list holds a token exactly equal to "Net", and the
                    // price string otherwise. It also moves the preview to EAN-13 and sets hr to
                    // "BC", which places the readable text at bottom center.
                    if (Bar == "E30_SWEDEN")
                    {
                        if (content.Contains("Net"))
                        {
                            label.barCodeEdit = "SWEDENWWWWWW,E30_SWEDEN";
                        }
                        else
                        {
                            label.barCodeEdit = "SWEDENPPPPPP,E30_SWEDEN";
                        }
                        qr.Format = ZXing.BarcodeFormat.EAN_13;
                        label.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                        hr = "BC";
                    }
                    else
                    {
                        // For every other code, the edit string is the pattern and the type name
                        // joined by a comma, such as 20PPPP,EAN.
                        label.barCodeEdit = cl + "," + label.barCodeType.ToString();
                    }

                    // "TC" puts the readable text on top and "N" hides it. Any other value, or
                    // null, puts it at the bottom center.
                    if ("TC".Equals(hr))
                    {
                        label.hrAlignment = MyControl.BarCode.Alignment.TOP_CENTER;
                    }
                    else if ("N".Equals(hr))
                    {
                        label.hrAlignment = MyControl.BarCode.Alignment.NONE;
                    }
                    else
                    {
                        label.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                    }

                    
                    // sp and ep are 0 unless a SUM token supplied them.
                    label.CheckSumMode = CheckSum;
                    label.StartPosition = sp;
                    label.EndPosition = ep;
                    // The encoded value is left-padded with zeros to at least 12 characters, so
                    // "20" becomes 000000000020, and longer values are unchanged. If no TEXT or
                    // DATA token was seen, con is still null, and the call ends through the catch.
                    // ZXing also throws when the value does not fit the chosen format, for example
                    // letters under EAN-13.
                    System.Drawing.Bitmap bm = qr.Write(con.PadLeft(12, '0'));
                    label.Image = bm;
                    
                    if (order != -1) {
                        label.TabIndex = order;
                    }

                    // rotation is already a string here, so it is compared directly. Codes 0 to 3
                    // map to quarter turns, and anything else means none.
                    switch (rotation)
                    {
                        case "0":
                            label.rotate = MyControl.BarCode.Rotate._0;
                            break;
                        case "1":
                            label.rotate = MyControl.BarCode.Rotate._90;
                            break;
                        case "2":
                            label.rotate = MyControl.BarCode.Rotate._180;
                            break;
                        case "3":
                            label.rotate = MyControl.BarCode.Rotate._270;
                            break;
                        default:
                            label.rotate = MyControl.BarCode.Rotate._0;
                            break;
                    }

                    label.BringToFront();
                }
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Adds a QR code control to every design surface. h sets both the square size and Version,
        /// nb sets MatrixSize and wb sets FaultTolerant. content is the same kind of token list as
        /// for barcodes, and it fills Code and picks QRFormat and Content.
        /// </summary>
        private void NewQRCode(int x, int y, int h, int nb, int wb, List<string> content, int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MyControl.Form MainForm = (designSurface.GetIDesignerHost().RootComponent as MyControl.Form);
                    QRCode label = (QRCode)designSurface.CreateControl(typeof(QRCode),
                       new Size(h < 100 ? 100 : h, h < 100 ? 100 : h), new Point(x, y));
                    label.Version = h;
                    label.MatrixSize = nb;
                    label.FaultTolerant = wb;
                    ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions
                    {
                        Width = label.Width,
                        Height = label.Height,
                    };
                    ZXing.BarcodeWriter qr = new ZXing.BarcodeWriter();
                        qr.Format = ZXing.BarcodeFormat.QR_CODE;

                        qr.Options = options;
                    
                    
                    string con = null;
                    List<string> toX = new List<string>();
                    // Because this token comes first, Code always begins with QR.
                    toX.Add("QR");
                    // rr records every token followed by a comma, for the format lookup below.
                    string rr = "";




                    // Same token scan as for barcodes, but DATA keeps its length token as given,
                    // and no pattern, checksum or positions are built.
                    for (int i = 0; i < content.Count; i++)
                    {
                        if (content[i].ToString() == "TEXT")
                        {
                            con += content[i + 1];
                            toX.Add("TEXT");
                            toX.Add(content[i + 1]);
                        }
                        else if (content[i].ToString() == "DATA")
                        {
                            con += content[i + 2];
                            toX.Add("DATA");
                            toX.Add(content[i + 1]);
                            toX.Add(content[i + 2]);
                            toX.Add(content[i + 3]);
                            toX.Add(content[i + 4]);
                        }
                        rr = rr + content[i] + ",";
                    }

                    // Picks the QRFormat whose value, with a comma added in front, equals rr minus
                    // its last two characters. Each match overwrites the one before, so the last
                    // match in enumeration order wins, and with no match QRFormat keeps its
                    // current value. An empty content list leaves rr empty; Substring then gets
                    // length -2 and throws, which is reported as Err21.
                    foreach (KeyValuePair<string, string> keyValuePair in sss) 
                    {
                        if ("," + keyValuePair.Value == rr.Substring(0, rr.Length - 2))
                        {
                            label.QRFormat = keyValuePair.Key;
                        }
                    }

                    string toXX = string.Join(",", toX.ToArray());
                    label.Code = toXX;
                    // Content takes the first remark name found in Code, checked from remark1 up
                    // to remark8. Contains matches substrings, so any token holding that text
                    // counts. With no match, Content keeps its value.
                    if (label.Code.Contains("remark1"))
                    {
                        label.Content = "remark1";
                    }
                    else if (label.Code.Contains("remark2"))
                    {
                        label.Content = "remark2";
                    }
                    else if (label.Code.Contains("remark3"))
                    {
                        label.Content = "remark3";
                    }
                    else if (label.Code.Contains("remark4"))
                    {
                        label.Content = "remark4";
                    }
                    else if (label.Code.Contains("remark5"))
                    {
                        label.Content = "remark5";
                    }
                    else if (label.Code.Contains("remark6"))
                    {
                        label.Content = "remark6";
                    }
                    else if (label.Code.Contains("remark7"))
                    {
                        label.Content = "remark7";
                    }
                    else if (label.Code.Contains("remark8"))
                    {
                        label.Content = "remark8";
                    }

                    // The preview is drawn from this fixed string and not from the collected
                    // content, so the image looks the same for any tokens. The token data is kept
                    // in Code.
                    con = "123456789";




                    // ZXing draws the QR image at the control's square size set in the options
                    // above.
                    System.Drawing.Bitmap bm = qr.Write(con);
                    label.Image = bm;
                    
                    if (order != -1) {
                        label.TabIndex = order;
                    }

                    label.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Err21 marks failures from this builder, including parsing and format lookup
                // errors. Controls already created on earlier surfaces stay in place.
                MessageBox.Show("Frm_LabelDesign Err21 " + ex.Message);
            }

        }

    }
}
