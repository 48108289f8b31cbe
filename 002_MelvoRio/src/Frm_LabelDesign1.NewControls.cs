/*
 * Adds three kinds of label elements to the label designer: a text box, a one-dimensional barcode
 * and a QR code. Each method loops over every design surface held by
 * DesignerCore.DesignSurfaceManager and asks that surface to create its control. The control's
 * left edge is shifted by page_left_space, and its properties are then set from numeric or string
 * codes passed in by the caller. The barcode and QR methods read a flat token list in which a
 * keyword such as TEXT, DATA or SUM is followed by its operands, and they rebuild it as a
 * comma-joined Code string. The barcode method also builds a pattern of placeholder letters in
 * barCodeEdit, reading the class field scale, while the QR method reads the class field sss, so
 * both fields must be set before these methods are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using Designer;
using System.Data.SQLite;
using ICSharpCode.SharpZipLib.Zip;
namespace MelvoRio
{
    public partial class Frm_LabelDesign1 : Form
    {
        #region 新增標籤

        /// <summary>
        /// 新增文字方塊
        /// </summary>
        /// <param name="name">控制項名稱</param>
        /// <param name="text">顯示內容</param>
        /// <param name="left">離左邊的距離</param>
        /// <param name="top">離上方的距離</param>
        /// <param name="width">寬</param>
        /// <param name="height">高</param>
        /// <param name="fontsize">+幾個單位字體大小</param>
        /// <param name="alignment">1靠左 2置中 3靠右</param>
        /// <param name="rotation">0沒有翻轉  1逆時針翻轉90度 2顛倒 3順時針翻轉90度</param>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1)
        {
            // Any exception from creating or configuring the box is caught below and reported in a
            // message box tagged Err19.
            try
            {
                // One text box is created on each design surface in the manager, so with several
                // surfaces present the same element is added to every one of them.
                foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    // The root component is cast with as, so a root of another type gives null
                    // here rather than throwing.
                    Frm_LabelDesign1.Form form1 = ext.GetIDesignerHost().RootComponent as Frm_LabelDesign1.Form;
                    // CreateControl places the box at left plus page_left_space horizontally and
                    // at top vertically; for example left 10 with a page_left_space of 20 puts it
                    // at x 30. The cast is a direct cast, so a control of another type would throw
                    // and end in the Err19 message.
                    Frm_LabelDesign1.TextBox box1 = (Frm_LabelDesign1.TextBox)ext.CreateControl(typeof(Frm_LabelDesign1.TextBox), new System.Drawing.Size(width, height), new System.Drawing.Point(left + Frm_LabelDesign1.page_left_space, top));
                    // The designer Name and the separate lowercase name field both receive the
                    // same value.
                    box1.Name = name;

                    box1.name = name;
                    // Only the two-character sequence backslash followed by n is turned into a
                    // real line break, so stored text A\nB shows on two lines. A null text throws
                    // here and ends in the Err19 message.
                    box1.Text = text.Replace("\\n", Environment.NewLine);
                    // MaxLength takes the Lenght argument unchanged, with no range check.
                    box1.MaxLength = Lenght;
                    // Only style codes 0 and 2 are mapped; any other value, such as 1, leaves the
                    // box's existing style in place.
                    if (style == 0)
                    {
                        box1.style = Frm_LabelDesign1.TextBox.Style.Regular;
                    }
                    if (style == 2)
                    {
                        box1.style = Frm_LabelDesign1.TextBox.Style.Bold;
                    }
                    // An order of -1, the default, keeps the TabIndex the new box already has; any
                    // other value replaces it.
                    if (order != -1)
                    {
                        box1.TabIndex = order;
                    }
                    // fontsize is an offset added to the box's current font size, so a base size
                    // of 9 with fontsize 3 gives 12, and a negative value makes the text smaller.
                    box1.FontSize = box1.Font.Size + fontsize;
                    // A ratio of 0 is stored as 1, so callers can pass 0 for unscaled; HeigtRatio
                    // 0 becomes 1 while HeigtRatio 2 stays 2, and negative values are kept as
                    // given.
                    box1._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    box1._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

                    // Alignment arrives as the strings 1, 2 or 3; any other string, including
                    // null, leaves the current alignment unchanged.
                    if (alignment == "1")
                    {
                        box1.alignment = Frm_LabelDesign1.TextBox.Alignment.Left;
                    }
                    else if (alignment == "2")
                    {
                        box1.alignment = Frm_LabelDesign1.TextBox.Alignment.Center;
                    }
                    else if (alignment == "3")
                    {
                        box1.alignment = Frm_LabelDesign1.TextBox.Alignment.Right;
                    }

                    // The integer is compared through its string form, so values outside 0 to 3,
                    // such as 4 or -1, fall to the default and leave the box unrotated.
                    switch (rotation.ToString())
                    {
                        case "0":
                            box1.rotate = Frm_LabelDesign1.TextBox.Rotate._0;
                            break;
                        case "1":
                            box1.rotate = Frm_LabelDesign1.TextBox.Rotate._90;
                            break;
                        case "2":
                            box1.rotate = Frm_LabelDesign1.TextBox.Rotate._180;
                            break;
                        case "3":
                            box1.rotate = Frm_LabelDesign1.TextBox.Rotate._270;
                            break;

                        default:
                            box1.rotate = Frm_LabelDesign1.TextBox.Rotate._0;
                            break;
                    }
                    // Bringing the box to the front places it above the controls already on the
                    // surface.
                    box1.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // After the message the method returns, and any property not yet reached keeps the
                // value the box was created with.
                MessageBox.Show("Frm_LabelDesign Err19 " + ex.Message);
            }

        }

        /// <summary>
        /// 新增一維條碼
        /// </summary>
        /// <param name="x">離左邊的距離</param>
        /// <param name="y">離上方的距離</param>
        /// <param name="h">高</param>
        /// <param name="nb">細條碼的寬度</param>
        /// <param name="wb">寬條碼的倍數</param>
        /// <param name="Bar">條碼形式</param>
        /// <param name="rotation">0沒有翻轉  1逆時針翻轉90度 2顛倒 3順時針翻轉90度</param>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
        {
            // The catch of this method is empty, so a short token list or an unparsable number
            // ends the method with no message.
            try
            {
                // The replace runs before the switch, so any Bar containing EAN128 reaches the
                // switch as EAN, and EAN128C becomes EANC.
                Bar = Bar.Replace("EAN128", "EAN");
                // One barcode control is created on each design surface, as for the text box.
                foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Frm_LabelDesign1.Form form1 = ext.GetIDesignerHost().RootComponent as Frm_LabelDesign1.Form;
                    // The width is 150 when nb is 2 or 3 and nb itself otherwise, and h is the
                    // height; nb 2 with h 80 gives a 150 by 80 control, while nb 200 gives 200 by
                    // 80.
                    Frm_LabelDesign1.BarCode box1 = (Frm_LabelDesign1.BarCode)ext.CreateControl(typeof(Frm_LabelDesign1.BarCode), new System.Drawing.Size(nb == 2 || nb == 3 ? 150 : nb, h), new System.Drawing.Point(x + Frm_LabelDesign1.page_left_space, y));

                    // The ZXing options take the control's final size, and PureBarcode false asks
                    // ZXing to draw the readable text along with the bars.
                    ZXing.Common.EncodingOptions ops = new ZXing.Common.EncodingOptions
                    {
                        Width = box1.Width,
                        Height = box1.Height,
                        PureBarcode = false
                    };
                    ZXing.BarcodeWriter n = new ZXing.BarcodeWriter();
                    // Each Bar code sets both the control's barCodeType and the ZXing format, and
                    // many types share CODE_128. Any other code, including E30_SWEDEN and
                    // GS1_alvitix, falls to the default of type E30 with All_1D and is handled
                    // again further down.
                    switch (Bar)
                    {
                        case "0":
                            box1.barCodeType = MyControl.BarCode.BarCodeType._0;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EAN128":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.EAN128;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "1":
                            box1.barCodeType = MyControl.BarCode.BarCodeType._1;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "2":
                            box1.barCodeType = MyControl.BarCode.BarCodeType._2;
                            n.Format = ZXing.BarcodeFormat.ITF;
                            break;
                        case "ITF25"://ZXing無法區分具不具驗查碼的差別
                            box1.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        // ITF25 and ITF25C both give type ITF25; the C suffix survives only as the
                        // trailing C added to code after the token loop.
                        case "ITF25C":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "3":
                            box1.barCodeType = MyControl.BarCode.BarCodeType._3;
                            n.Format = ZXing.BarcodeFormat.CODE_39;
                            break;
                        case "E30":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            n.Format = ZXing.BarcodeFormat.EAN_13;
                            break;
                        case "E18":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.E18;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EAN"://ZXing無法區分具不具驗查碼的差別
                            box1.barCodeType = MyControl.BarCode.BarCodeType.EAN;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "EANC"://ZXing無法區分具不具驗查碼的差別
                            box1.barCodeType = MyControl.BarCode.BarCodeType.EANC;
                            n.Format = ZXing.BarcodeFormat.CODE_128;
                            break;
                        case "E80":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.E80;
                            n.Format = ZXing.BarcodeFormat.EAN_8;
                            break;
                        case "K":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.K;
                            n.Format = ZXing.BarcodeFormat.CODABAR;
                            break;
                        // UA0-1 and UA0 share the same type and the UPC_A format.
                        case "UA0-1":
                        case "UA0":
                            box1.barCodeType = MyControl.BarCode.BarCodeType.UA0;
                            n.Format = ZXing.BarcodeFormat.UPC_A;
                            break;
                        default:
                            box1.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            n.Format = ZXing.BarcodeFormat.All_1D;
                            break;
                    }
                    n.Options = ops;

                    string c = null;//取得靜態文字
                    //ZXing無法顯示驗查碼，此步驟暫時沒有作用
                    List<string> sum = new List<string>();
                    // code becomes the placeholder pattern in barCodeEdit: literal text is copied
                    // as is, each DATA field adds one letter per character of its value, and each
                    // SUM group adds a single U.
                    string code = null;

                    // The checksum settings start as standard mode over positions 0 to 0 and
                    // change only when a SUM group is read; with several SUM groups the last one
                    // wins.
                    MyControl.BarCode.CheckSum csMode = MyControl.BarCode.CheckSum.CS_STANDARD;
                    int CalStart = 0;

                    int CalEnd = 0;

                    // Tokens are read one at a time, and each keyword reads its operands at fixed
                    // offsets after it, so a keyword too near the end of the list throws an index
                    // error that the empty catch absorbs.
                    for (int i = 0; i < content.Count; i++)
                    {
                        if (content[i] == "TEXT")//判斷是否為靜態文字
                        {
                            c += content[i + 1];//取得靜態文字
                            sum.Add("TEXT");
                            sum.Add(content[i + 1]);

                            // Static text enters code unchanged, so a TEXT group with 20 adds the
                            // characters 20 to the pattern.
                            code += content[i + 1];
                        }
                        else
                        {
                            if (content[i] == "DATA")//判斷是否為靜動態文字
                            {
                                    // A DATA group is DATA, a field name, a value, one more
                                    // operand and a length. The value is appended to c, and the
                                    // whole group is copied into sum.
                                    c += content[i + 2];
                                    sum.Add("DATA");
                                    sum.Add(content[i + 1]);
                                    sum.Add(content[i + 2]);
                                    sum.Add(content[i + 3]);
                                    // The length operand is overwritten in the caller's list with
                                    // the length of the value, so value 1234 sets it to 4 whatever
                                    // was passed. Both sum and the letter counts below use this
                                    // recomputed figure.
                                    content[i + 4] = content[i + 2].Length.ToString();
                                    sum.Add(content[i + 4]);
                                // The scale field chooses between two field-name tables; any value
                                // other than Industnal uses the first one. A field name missing
                                // from the chosen table adds nothing to code.
                                if (scale != "Industnal")
                                {
                                    // Each known field adds its letter once per character of the
                                    // value; Price with value 1234 appends PPPP, and Net with
                                    // value 50 appends WW.
                                    switch (content[i + 1])
                                    {
                                        case "barcode":
                                            // This parse always succeeds because content[i + 4]
                                            // was just set from an integer length.
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "I";
                                            }
                                            break;
                                        case "Product_num":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "N";
                                            }
                                            break;
                                        

                                        case "Price":

                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "P";
                                            }
                                            break;
                                        case "Total_price":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "T";
                                            }
                                            break;

                                        case "Net":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "W";
                                            }
                                            break;
                                        case "Branch ID":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "D";
                                            }
                                            break;
                                        case "Scale_ID":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "S";
                                            }
                                            break;
                                        case "Gross":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "G";
                                            }
                                            break;
                                        case "sale_price":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "X";
                                            }
                                            break;

                                        case "sale_total":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Y";
                                            }
                                            break;

                                        // Acc_count and Account_total reuse X and Y, the letters
                                        // of sale_price and sale_total, so the pattern alone
                                        // cannot tell those pairs apart.
                                        case "Acc_count":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "X";
                                            }
                                            break;
                                        case "Account_total":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Y";
                                            }
                                            break;
                                        case "serial_num":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "R";
                                            }
                                            break;

                                        case "Report_total":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "H";
                                            }
                                            break;
                                        case "Report_item":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "J";
                                            }
                                            break;
                                        case "currency2_Report_total":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Q";
                                            }
                                            break;
                                        case "Sub_Net":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Z";
                                            }
                                            break;
                                        case "BarcodeExpDate":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "E";
                                            }
                                            break;
                                        // BarcodeExpDate and expiration_date differ only in letter
                                        // case, E and e, so anything reading the pattern must
                                        // compare case-sensitively.
                                        case "expiration_date":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "e";
                                            }
                                            break;
                                        case "Price_Mod97":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "m";
                                            }
                                            break;
                                        case "PrintCounter":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "d";
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // In this table several fields share letters: Price and
                                    // Total_Price both give P, Total_price and total weight both
                                    // give T, and id8 and day both give K.
                                    switch (content[i + 1])
                                    {
                                        case "Product_code":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "N";
                                            }
                                            break;

                                        case "Price":

                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "P";
                                            }
                                            break;

                                        case "Net":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "W";
                                            }
                                            break;
                                        case "Unit Weight":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "U";
                                            }
                                            break;

                                        case "Total_Price":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "P";
                                            }
                                            break;

                                        case "Pro_Price":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "p";
                                            }
                                            break;
                                        case "Product":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "n";
                                            }
                                            break;

                                        case "Total_price":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "T";
                                            }
                                            break;
                                        case "Count":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "A";
                                            }
                                            break;
                                        case "Gross":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "G";
                                            }
                                            break;

                                        case "total weight":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "T";
                                            }
                                            break;
                                        case "total count":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "B";
                                            }
                                            break;
                                        case "List NO.":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "L";
                                            }
                                            break;
                                        case "id1":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "D";
                                            }
                                            break;
                                        case "id2":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "E";
                                            }
                                            break;
                                        case "id3":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "F";
                                            }
                                            break;
                                        case "id4":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "X";
                                            }
                                            break;
                                        case "id5":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Y";
                                            }
                                            break;
                                        case "id6":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Z";
                                            }
                                            break;
                                        case "id7":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "J";
                                            }
                                            break;
                                        case "id8":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "K";
                                            }
                                            break;
                                        case "id9":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "I";
                                            }
                                            break;
                                        case "id10":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "Q";
                                            }
                                            break;
                                        case "year":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "V";
                                            }
                                            break;
                                        case "month":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "M";
                                            }
                                            break;
                                        case "day":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "K";
                                            }
                                            break;
                                        case "Time":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "t";
                                            }
                                            break;
                                        case "Item Count":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "i";
                                            }
                                            break;
                                        case "kill_date":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "a";
                                            }
                                            break;
                                        case "packing_date":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "b";
                                            }
                                            break;
                                        case "used_date":
                                            for (int j = 0; j < int.Parse(content[i + 4]); j++)
                                            {
                                                code += "c";
                                            }
                                            break;
                                    }
                                }
                            }

                            else if ("SUM".Equals(content[i]))
                            {
                                // A SUM group is SUM, a mode, a start and an end. The mode picks
                                // the checksum kind, and U marks the checksum in code whichever
                                // mode is chosen.
                                string ctrl = content[i + 1];
                                //ZXing無法顯示驗查碼
                                if ("Atron".Equals(ctrl))
                                {
                                    csMode = MyControl.BarCode.CheckSum.CS_ATRON;
                                    code += "U";
                                }
                                else if ("N".Equals(ctrl))
                                {
                                    csMode = MyControl.BarCode.CheckSum.CS_CUSTOMIZED;
                                    code += "U";
                                }
                                else
                                {
                                    csMode = MyControl.BarCode.CheckSum.CS_STANDARD;
                                    code += "U";
                                }
                                // Start and end are parsed as integers; a non-numeric operand
                                // throws, and the empty catch ends the method before the remaining
                                // settings are applied.
                                CalStart = int.Parse(content[i + 2]);
                                CalEnd = int.Parse(content[i + 3]);
                            }
                        }
                    }
                    // Code keeps only the TEXT and DATA groups joined by commas. TEXT 20 followed
                    // by DATA Price 1234 with extra operand x gives TEXT,20,DATA,Price,1234,x,4,
                    // and SUM groups do not appear.
                    string s = string.Join(",", sum.ToArray());
                    box1.Code = s;
                    // EANC and ITF25C are reduced to their base names and a trailing C is added to
                    // code, while barCodeType stays EANC or ITF25 as set by the first switch.
                    switch (Bar)
                    {
                        case "EANC":
                            Bar = "EAN";
                            code += "C";
                            break;
                        case "ITF25C":
                            Bar = "ITF25";
                            code += "C";
                            break;

                    }
                    // E30_SWEDEN and GS1_alvitix came through the switch default, so here they get
                    // their own ZXing format and a fixed edit string instead of the letter
                    // pattern.
                    if (Bar == "E30_SWEDEN")
                    {
                        // content[1] and content[4] are read by position; for a list that opens
                        // with a DATA group they are the field name and the recomputed length,
                        // giving for example SWEDENPrice4,E30_SWEDEN. A list shorter than five
                        // tokens throws here.
                        box1.barCodeEdit = "SWEDEN" + content[1] + content[4] + ",E30_SWEDEN";
                        n.Format = ZXing.BarcodeFormat.EAN_13;
                        box1.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                        // Setting hr to BC sends the check below to its last branch, which keeps
                        // the bottom-centre alignment just set.
                        hr = "BC";
                    }
                    else if (Bar == "GS1_alvitix")
                    {
                        box1.barCodeEdit = "GS1_alvitix" + "," + "GS1_alvitix";
                        n.Format = ZXing.BarcodeFormat.CODE_128;
                    }
                    else
                    {
                        // The usual edit string is the pattern, a comma and the type name; TEXT 20
                        // plus a Price value of 1234 under type E30 gives 20PPPP,E30, and under
                        // EANC the same input gives 20PPPPC,EANC.
                        box1.barCodeEdit = code + "," + box1.barCodeType.ToString();
                    }
                    // hr TC puts the readable text on top and N hides it; any other value,
                    // including null, puts it at the bottom centre.
                    if ("TC".Equals(hr))
                    {
                        box1.hrAlignment = MyControl.BarCode.Alignment.TOP_CENTER;
                    }
                    else if ("N".Equals(hr))
                    {
                        box1.hrAlignment = MyControl.BarCode.Alignment.NONE;
                    }
                    else
                    {
                        box1.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                    }
                    // The checksum mode and range come from the last SUM group, or from standard
                    // mode with 0 and 0 when no SUM group was given.
                    box1.CheckSumMode = csMode;
                    box1.StartPosition = CalStart;
                    box1.EndPosition = CalEnd;
                    if (order != -1)
                    {
                        box1.TabIndex = order;
                    }
                    // Rotation arrives as a string here rather than an integer; any value other
                    // than 0 to 3 leaves the barcode unrotated.
                    switch (rotation)
                    {
                        case "0":
                            box1.rotate = MyControl.BarCode.Rotate._0;
                            break;
                        case "1":
                            box1.rotate = MyControl.BarCode.Rotate._90;
                            break;
                        case "2":
                            box1.rotate = MyControl.BarCode.Rotate._180;
                            break;
                        case "3":
                            box1.rotate = MyControl.BarCode.Rotate._270;
                            break;
                        default:
                            box1.rotate = MyControl.BarCode.Rotate._0;
                            break;
                    }
                    // The finished barcode is placed above the controls already on the surface.
                    box1.BringToFront();
                    
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// 新增二維條碼
        /// </summary>
        /// <param name="x">離左邊的距離</param>
        /// <param name="y">離上方的距離</param>
        /// <param name="h">高</param>
        /// <param name="nb">細條碼的寬度</param>
        /// <param name="wb">寬條碼的倍數</param>
        private void NewQRCode(int x, int y, int h, int nb, int wb,  List<string> content, int order = -1)
        {
            // Failures are reported in a message box tagged Err21.
            try
            {
                // One QR control is created on each design surface.
                foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Frm_LabelDesign1.Form form1 = ext.GetIDesignerHost().RootComponent as Frm_LabelDesign1.Form;
                    // The control is square with side h, raised to at least 100; h 60 gives 100 by
                    // 100, and h 150 gives 150 by 150.
                    Frm_LabelDesign1.QRCode box1 = (Frm_LabelDesign1.QRCode)ext.CreateControl(typeof(Frm_LabelDesign1.QRCode), new System.Drawing.Size(h < 100 ? 100 : h, h < 100 ? 100 : h), new System.Drawing.Point(x + Frm_LabelDesign1.page_left_space, y));
                    // h is also stored as Version without the minimum of 100, and nb and wb become
                    // MatrixSize and FaultTolerant with no range check.
                    box1.Version = h;
                    box1.MatrixSize = nb;
                    box1.FaultTolerant = wb;
                    // The ZXing options use the control's size after the minimum is applied, so
                    // the preview bitmap matches the control.
                    ZXing.Common.EncodingOptions ops = new ZXing.Common.EncodingOptions
                    {
                        Width = box1.Width,
                        Height = box1.Height
                    };
                    ZXing.BarcodeWriter n = new ZXing.BarcodeWriter();
                    n.Format = ZXing.BarcodeFormat.QR_CODE;
                    n.Options = ops;

                    string c = null;
                    List<string> sum = new List<string>();
                    // sum always opens with QR, so the Code of a QR control begins with QR, unlike
                    // the Code of a barcode.
                    sum.Add("QR");
                    // code collects every token of content, keywords and operands alike, each
                    // followed by a comma.
                    string code = "";

                        // A DATA group is copied as given, with its length operand left untouched,
                        // and no letter pattern is built.
                        for (int i = 0; i < content.Count; i++)
                    {
                        if (content[i] == "TEXT")
                        {
                            c += content[i + 1];
                            sum.Add("TEXT");
                            sum.Add(content[i + 1]);
                        }
                        else
                        {
                            if (content[i] == "DATA")
                            {
                                c += content[i + 2];
                                sum.Add("DATA");
                                sum.Add(content[i + 1]);
                                sum.Add(content[i + 2]);
                                sum.Add(content[i + 3]);
                                sum.Add(content[i + 4]);
                            }
                        }

                        // This line runs for every token, so a list of TEXT and A makes code
                        // TEXT,A, with a trailing comma.
                        code = code + content[i] + ",";
                    }
                    
                    // Every entry of sss is tested and the loop never stops early, so when several
                    // entries match, the last one sets QRFormat; with no match QRFormat keeps its
                    // previous value. An empty content list leaves code empty, and Substring with
                    // a negative length then throws, ending in the Err21 message.
                    foreach (KeyValuePair<string, string> item in sss)
                    {
                        if ("," + item.Value == code.Substring(0, code.Length - 2))
                        {
                            box1.QRFormat = item.Key;
                        }
                    }
                    // The gathered groups are joined by commas, so a TEXT group with A gives the
                    // Code QR,TEXT,A.
                    string s = string.Join(",", sum.ToArray());
                    box1.Code = s;

                    // The checks run from remark1 to remark8, and the first name found anywhere in
                    // Code becomes Content; if none is found, Content is left as it was.
                    if (box1.Code.Contains("remark1"))
                    {

                        box1.Content = "remark1";
                        
                    }
                    else if (box1.Code.Contains("remark2"))
                    {
                        box1.Content = "remark2";
                    }
                    else if (box1.Code.Contains("remark3"))
                    {
                        box1.Content = "remark3";
                    }
                    else if (box1.Code.Contains("remark4"))
                    {
                        box1.Content = "remark4";
                    }
                    else if (box1.Code.Contains("remark5"))
                    {
                        box1.Content = "remark5";
                    }
                    else if (box1.Code.Contains("remark6"))
                    {
                        box1.Content = "remark6";
                    }
                    else if (box1.Code.Contains("remark7"))
                    {
                        box1.Content = "remark7";
                    }
                    else if (box1.Code.Contains("remark8"))
                    {
                        box1.Content = "remark8";
                        
                    }
                    // c is replaced with a fixed sample string before encoding, so every QR
                    // control shows the same preview pattern, drawn at the control's size.
                    c = "123456789";
                    System.Drawing.Bitmap bitmap = n.Write(c);
                    box1.Image = bitmap;
                    // An order of -1 keeps the TabIndex the new control already has.
                    if (order != -1)
                    {
                        box1.TabIndex = order;
                    }
                    // The QR control is placed above the controls already on the surface.
                    box1.BringToFront();
                    
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown, and the method returns with the control as
                // configured up to the failing step.
                MessageBox.Show("Frm_LabelDesign Err21 " + ex.Message);
            }
        }
        #endregion
    }
}
