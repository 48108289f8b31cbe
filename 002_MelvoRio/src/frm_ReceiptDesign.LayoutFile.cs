/*
 * Loads receipt layouts from comma-separated .fmt files into the form designer, rebuilds them as
 * controls, and saves them back. openToolStripMenuItem_Click replaces the active design surface
 * with a blank one that holds a single "Home_Panel" panel, resets the shared layout fields, then
 * hands the file to ReadFile. ReadFile reads one record per line and dispatches on its first field
 * to the control builders (NewLabel, NewTextBox, NewRichTextBox, NewBarCode, NewQRCode,
 * NewPicture). The builders add their controls to every panel whose name contains "Home_Panel".
 * The fields h, y and count carry section heights and the vertical offset between records, and
 * path/FileName decide whether Save writes in place or asks for a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Drawing.Text;
using System.Drawing.Printing;
using MelvoRio.Designer;
using MelvoRio.DesignSurfaceExt;
using ZXing;
using ZXing.Common;
using MelvoRio.MyControl;
using NPOI.SS.Formula.Functions;


namespace MelvoRio 
{
    /// <summary>
    /// 设计器窗口
    /// </summary>
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form
    {
        #region 一维条码控件
        /// <summary>
        /// Builds a one-dimensional barcode control at (x, y) from a "B" record. The control gets a
        /// ZXing preview image, a Code string that keeps the field list, and a barCodeEdit pattern
        /// string. Any exception, including a malformed content list, is reported in a message box
        /// with the "Err20" prefix.
        /// </summary>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content)
        {
            try
            {
                // Replace works on substrings, so "EAN128" becomes "EAN" and "EAN128C" becomes
                // "EANC". Both then match the EAN cases below.
                Bar = Bar.Replace("EAN128", "EAN");

                foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form form = dsExt.GetIDesignerHost().RootComponent as Form;

                    foreach (Control control in form.Controls)
                    {
                        if (control.Name.Contains("Home_Panel"))
                        {
                            // Width rule: an nb of 2 or 3 gives a fixed width of 150 px, and any
                            // other nb is used directly as the pixel width. For example, nb=300
                            // gives 300 px wide. Height is always h.
                            BarCode mycontrol = (BarCode)dsExt.CreateControl(typeof(BarCode), new Size(nb == 2 || nb == 3 ? 150 : nb, h), new Point(x, y));
                            // The encoder is sized from the control just created, so the bitmap
                            // matches the control. PureBarcode=false lets ZXing draw the
                            // human-readable text under the bars.
                            EncodingOptions options = new EncodingOptions
                            {
                                Width = mycontrol.Width,
                                Height = mycontrol.Height,
                                PureBarcode = false,
                            };

                            BarcodeWriter writer = new BarcodeWriter();

                            //选择格式类型
                            switch (Bar)
                            {
                                // Each case sets two things: the type stored on the control and
                                // the ZXing format used only for the preview image. Several types
                                // (ITF25, E18, EAN) are previewed as CODE_128. Unrecognised codes
                                // are tagged E30 and the writer is left on All_1D.
                                case "1": mycontrol.barCodeType = BarCode.BarCodeType._1; writer.Format = BarcodeFormat.CODE_128; break;
                                case "2": mycontrol.barCodeType = BarCode.BarCodeType._2;writer.Format = BarcodeFormat.ITF; break;
                                case "ITF25":
                                case "ITF25C": mycontrol.barCodeType = BarCode.BarCodeType.ITF25;writer.Format = BarcodeFormat.CODE_128; break;
                                case "3": mycontrol.barCodeType = BarCode.BarCodeType._3; writer.Format = BarcodeFormat.CODE_39;break;
                                case "E30": mycontrol.barCodeType = BarCode.BarCodeType.E30; writer.Format = BarcodeFormat.EAN_13; break;
                                case "E18": mycontrol.barCodeType = BarCode.BarCodeType.E18; writer.Format = BarcodeFormat.CODE_128; break;
                                case "EAN": mycontrol.barCodeType = BarCode.BarCodeType.EAN; writer.Format = BarcodeFormat.CODE_128; break;
                                case "EANC": mycontrol.barCodeType = BarCode.BarCodeType.EAN; writer.Format = BarcodeFormat.CODE_128; break;
                                case "E80": mycontrol.barCodeType = BarCode.BarCodeType.E80; writer.Format = BarcodeFormat.EAN_8; break;
                                case "K": mycontrol.barCodeType = BarCode.BarCodeType.K; writer.Format = BarcodeFormat.CODABAR; break;
                                case "UA0": mycontrol.barCodeType = BarCode.BarCodeType.UA0; writer.Format = BarcodeFormat.UPC_A; break;
                                default: mycontrol.barCodeType = BarCode.BarCodeType.E30; writer.Format = BarcodeFormat.All_1D; break;
                            }
                            writer.Options = options;

                            //合并內容
                            string content2 = null;
                            // Content arrives as a flat token list. "TEXT" is followed by one
                            // value. "DATA" is followed by four values: field name, sample value,
                            // an int-valued token, and a length. The loop tests every index, so
                            // only the "TEXT"/"DATA" marker tokens start an entry.
                            List<string> list = new List<string>();
                            string barCodeEdit = null;
                            for (int i = 0; i < content.Count; i++)
                            {
                                if (content[i] == "TEXT")
                                {
                                    content2 += content[i + 1];
                                    list.Add("TEXT");
                                    list.Add(content[i + 1]);

                                    barCodeEdit += content[i + 1];
                                }
                                else if (content[i] == "DATA")
                                {
                                    // For DATA entries the preview uses only the sample value at
                                    // i+2. The name, the sample value and the two numeric tokens
                                    // are still copied into list so they survive in Code.
                                    content2 += content[i + 2];
                                    list.Add("DATA");
                                    list.Add(content[i + 1]);
                                    list.Add(content[i + 2]);
                                    list.Add(content[i + 3]);
                                    list.Add(content[i + 4]);

                                    // The pattern letters depend on the form-level scale field.
                                    // The value "Industnal" switches to the industrial field names
                                    // and letters below, and any other value uses the retail set.
                                    if (scale != "Industnal")
                                    {
                                        switch (content[i + 1])
                                        {
                                            // Each known field adds its letter repeated length
                                            // times, where length is int.Parse(content[i+4]).
                                            // Tracing TEXT,"20",DATA,Price,"123",0,5 gives "20"
                                            // then "PPPPP", so the pattern is "20PPPPP" and the
                                            // preview text is "20123". Field names not listed add
                                            // nothing.
                                            case "barcode": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "I"; } break;
                                            case "Product_num": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "N"; } break;
                                            case "Price": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "P"; } break;
                                            case "Total_price": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "T"; } break;
                                            case "Net": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "W"; } break;
                                            case "Branch ID": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "D"; } break;
                                            case "Scale ID": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "S"; } break;
                                            case "Gross": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "G"; } break;
                                            case "sale_price": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "X"; } break;
                                            case "sale_total": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "Y"; } break;
                                            // Acc_count and Account_total reuse the letters X and
                                            // Y that sale_price and sale_total also produce.
                                            case "Acc_count": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "X"; } break;
                                            case "Account_total": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "Y"; } break;
                                            case "serial_num": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "R"; } break;
                                            default: break;
                                        }
                                    }
                                    else//工业秤
                                    {
                                        switch (content[i + 1])
                                        {
                                            case "Product_code": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "N"; } break;
                                            case "Price": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "P"; } break;
                                            case "Net": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "W"; } break;
                                            case "Unit Weight": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "U"; } break;
                                            case "Total_price": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "T"; } break;
                                            case "Count": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "A"; } break;
                                            case "Gross": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "G"; } break;
                                            // "total weight" emits T, the same letter as
                                            // Total_price.
                                            case "total weight": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "T"; } break;
                                            case "total count": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "B"; } break;
                                            case "List NO.": for (int j = 0; j < int.Parse(content[i + 4]); j++) { barCodeEdit += "L"; } break;
                                            default: break;
                                        }
                                    }
                                }
                            }
                            // Code keeps the tokens joined with commas, for example
                            // "TEXT,20,DATA,Price,123,0,5".
                            string contentmerge = string.Join(",", list.ToArray());
                            mycontrol.Code = contentmerge;

                            switch (Bar)
                            {
                                // The "C" variants are stored with the plain type, and a trailing
                                // "C" is appended to the pattern to mark them.
                                case "EANC": Bar = "EAN"; barCodeEdit += "C"; break;
                                case "ITF25C": Bar = "ITF25"; barCodeEdit += "C"; break;
                            }
                             // The pattern is joined to the enum member name. The EANC example
                             // gives "20PPPPPC,EAN".
                             mycontrol.barCodeEdit = barCodeEdit + "," + mycontrol.barCodeType.ToString();

                            // content2 is null when no TEXT or DATA entry was present. Any text
                            // the chosen format rejects makes Write throw, and that lands in the
                            // catch below.
                            Bitmap bmp = writer.Write(content2); 
                            mycontrol.Image = bmp;
                            
                            // Rotation codes "0" to "3" map to 0°, 90°, 180° and 270°. Any other
                            // code falls back to 0°.
                            switch (rotation)
                            {
                                case "0": mycontrol.rotate = MyControl.BarCode.Rotate._0; break;
                                case "1": mycontrol.rotate = MyControl.BarCode.Rotate._90; break;
                                case "2": mycontrol.rotate = MyControl.BarCode.Rotate._180; break;
                                case "3": mycontrol.rotate = MyControl.BarCode.Rotate._270; break;
                                default: mycontrol.rotate = MyControl.BarCode.Rotate._0; break;
                            }
                             // The control goes into the panel rather than the form. BringToFront
                             // keeps it above controls added earlier.
                             control.Controls.Add(mycontrol);
                             mycontrol.BringToFront();
                        }
                    }
                }
            }
            catch(Exception ex) { MessageBox.Show("Frm_LabelDesign Err20 " + ex.Message); }
        }
        #endregion

        #region 二维条码控件
        /// <summary>
        /// Builds a QR code control from a "QR" record using the same token format as NewBarCode,
        /// but with no pattern string. There is no try/catch here, so exceptions reach the caller;
        /// ReadFile's catch reports them during a load.
        /// </summary>
        private void NewQRCode(int x, int y, int h, int nb, int wb, List<string> content)
        {
            foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form form = dsExt.GetIDesignerHost().RootComponent as Form;

                foreach (Control control in form.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        // The control is square with side h, and never smaller than 100 px: h=90
                        // gives 100×100, h=300 gives 300×300.
                        QRCode mycontrol = (QRCode)dsExt.CreateControl(typeof(QRCode), new Size(h < 100 ? 100 : h, h < 100 ? 100 : h), new Point(x, y));
                        EncodingOptions options = new EncodingOptions
                        {
                            Width = mycontrol.Width,
                            Height = mycontrol.Height

                        };
                        BarcodeWriter writer = new BarcodeWriter();
                        writer.Format = BarcodeFormat.QR_CODE;
                        writer.Options = options;

                        //合并內容
                        string content2 = null;
                        List<string> list = new List<string>();
                        // The leading "QR" token is what distinguishes this Code string from a
                        // one-dimensional barcode's Code.
                        list.Add("QR");
                        for (int i = 0; i < content.Count; i++)
                        {
                            if (content[i] == "TEXT")
                            {
                                content2 += content[i + 1];
                                list.Add("TEXT");
                                list.Add(content[i + 1]);
                            }
                            else if (content[i] == "DATA")
                            {
                                // As in NewBarCode, the preview encodes only the DATA sample
                                // values and TEXT literals, concatenated in order.
                                content2 += content[i + 2];
                                list.Add("DATA");
                                list.Add(content[i + 1]);
                                list.Add(content[i + 2]);
                                list.Add(content[i + 3]);
                                list.Add(content[i + 4]);
                            }
                        }
                        string contentmerge = string.Join(",", list.ToArray());
                        mycontrol.Code = contentmerge;

                        // Write throws when content2 is null, that is, when the list held no TEXT
                        // or DATA entries.
                        Bitmap bmp = writer.Write(content2);
                        mycontrol.Image = bmp;
                        control.Controls.Add(mycontrol);
                        mycontrol.BringToFront();
                    }
                }
            }
        }
        #endregion




        #region Menu点击开启

        //Label標籤
        private void tsddbtn_Label_Click(object sender, EventArgs e)
        { NewLabel("Label", 0, 0, 7, 1, 1, 0, 0); }

        //QRCode
        private void tsddbtn_QRCode_Click(object sender, EventArgs e)
        {
            // Demo content with three DATA entries in name, sample, int-valued token, length
            // order. Their sample values concatenate to the preview text "123456789".
            List<string> list = new List<string>();
            list.Add("DATA");list.Add("qrcode_bar_add"); list.Add("123"); list.Add("0"); list.Add("100");
            list.Add("DATA"); list.Add("Report_item"); list.Add("456"); list.Add("0"); list.Add("100");
            list.Add("DATA"); list.Add("Report_total"); list.Add("789"); list.Add("0"); list.Add("500");
            // h=90 is below the minimum, so the new QR control comes out 100×100 at the panel's
            // top-left.
            NewQRCode(0, 0, 90, 1, 1, list);
        }
        #endregion



        #region 选择秤台打开格式文档
        /// <summary>
        /// The old surface is discarded before loading, so opening a file replaces the current
        /// layout instead of merging into it. Cancelling the dialog returns without touching
        /// anything. Errors are reported with the "Err1" prefix.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Printer Format Files(*.fmt)|*.fmt";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (IDesignerCore.ActiveDesignSurface != null)
                    { IDesignerCore.RemoveDesignSurface(IDesignerCore.ActiveDesignSurface); }

                    // New 384×450 surface with no snap guides and an 8×8 grid. A later "P" record
                    // in the file overrides the size.
                    IDesignerCore.AddDesignSurface<Form>(384, 450, AlignmentModeEnum.NoGuides, new Size(8, 8));

                    foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                    {
                        Form form = dsExt.GetIDesignerHost().RootComponent as Form;//主窗体大小
                        form.AutoScroll = true;
                        form.AutoSize = true;
                        // Every builder searches for a child whose name contains "Home_Panel".
                        // Without this panel, ReadFile would create nothing visible.
                        MyControl.Panel panel = (MyControl.Panel)dsExt.CreateControl(typeof(MyControl.Panel), new Size(form.Width, form.Height), new Point(0, 0));
                        panel.Name = "Home_Panel";
                        form.Controls.Add(panel);  //画板区大小
                        
                        form.ClientSize = new System.Drawing.Size(form.Width, form.Height);
                        IDesignerCore.PropertyGridHost.SelectedObject = form;
                        this.ActiveControl = form;
                        form.Focus();
                        // Simulated Ctrl+Home, sent to the focused form, which has AutoScroll
                        // enabled.
                        SendKeys.Send("^{Home}");

                        // ReadFile accumulates into h, y and count. They must be zeroed before it
                        // runs, or offsets from the previous layout would shift every control.
                        path = string.Empty;
                        FileName = string.Empty;
                        h = 0;
                        y = 0;
                        count = 0;
                    }

                    // Remembering the path lets a later Save write back to this file without
                    // asking.
                    path = openFileDialog.FileName;
                    FileName = Path.GetFileName(openFileDialog.FileName);
                    tstxt_ReceiptName.Text = FileName;

                    ReadFile(openFileDialog.FileName);
                }
                else return;
            }
            catch (Exception ex)
            { MessageBox.Show("Frm_ReceiptDesign Err1 " + ex.Message); }
        }
        #endregion

        #region 按路径启动
        /// <summary>
        /// Reads the layout one line per record and turns each record into controls. A record's
        /// kind is its first comma-separated field, and unknown kinds are skipped. A parse error
        /// stops the load and shows "Err2", but controls already created stay on the panel.
        /// </summary>
        public void ReadFile(string path)
        {
            try
            {
                // Counts the NEXT records acted on in this load. Only the first two insert a
                // separator and shift the offset; later ones are ignored.
                int gg = 0;
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                string str;
                while ((str = sr.ReadLine()) != null)
                {
                    // The raw text is also appended, with CRLF line ends, to the form-level
                    // stringBuilder, which persists across calls.
                    stringBuilder.Append(str);
                    stringBuilder.Append("\r\n");
                    string[] help = str.Split(',');

                    switch (help[0])
                    {
                        // "P,width,height" starts a section. count sums all section heights and
                        // sizes the panel. The form height is this height plus the previous
                        // section height in h. Example: P,384,200 then P,384,150 gives count 200,
                        // then 350; form heights 200, then 150+200=350; and h ends at 150.
                        case "P":
                            count += int.Parse(help[2]);
                            //调整画面
                            foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                            {
                                Form form = dsExt.GetIDesignerHost().RootComponent as Form;
                                form.Width = int.Parse(help[1]);
                                form.Height = int.Parse(help[2]) + h;
                                foreach (Control control in form.Controls) 
                                {
                                    if (control.Name.Contains("Home_Panel"))
                                    {
                                        control.Width = int.Parse(help[1]);
                                        control.Height = count;
                                    }
                                }
                            }
                            h = int.Parse(help[2]);
                            break;
                        // Moves the offset down by the last section height and draws a 1 px
                        // horizontal line there as the section divider. Later records add y to
                        // their own y coordinate, so they land in the new section.
                        case "NEXT": 
                            if (gg<2) 
                            { 
                                gg +=  1; 
                                y+= h;
                                
                                foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                                {
                                    Form form = dsExt.GetIDesignerHost().RootComponent as Form;
                                    foreach (Control control in form.Controls)
                                    {
                                        if (control.Name.Contains("Home_Panel"))
                                        {                                      
                                            // The line takes the form width as it is now. A later
                                            // P record can change that width, which is why lines
                                            // are widened again after the loop.
                                            MyControl.Line mycontrol = (MyControl.Line)dsExt.CreateControl(typeof(MyControl.Line), new Size(form.Width, 1), new Point(0, y));
                                            mycontrol.Orientation = LineOrientation.Horizontal;
                                            mycontrol.Left = 0; mycontrol.Top = y; mycontrol.Height = 1; mycontrol.Width = form.Width;
                                            mycontrol.LineWidth = 1;
                                            control.Controls.Add(mycontrol);
                                            mycontrol.BringToFront();
                                        }
                                    }
                                }
                            }
                            break;
                        // "A" records hold x, y, five integers, then TEXT with a literal, or DATA
                        // with two strings followed by a string and an integer. These go to
                        // NewLabel or NewTextBox respectively.
                        case "A"://控件
                            if (help[8] == "TEXT")
                            { NewLabel(help[9], int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]), int.Parse(help[6]), int.Parse(help[7])); }
                            else if (help[8] == "DATA")
                            { 
                                NewTextBox(help[9], help[10], int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]), int.Parse(help[6]), int.Parse(help[7]), help[11], int.Parse(help[12]));
                            }
                            break;
                        // "TB" has the same shape as "A" with two more integers before the
                        // TEXT/DATA marker, so every later index shifts by two.
                        case "TB":
                            if (help[10] == "TEXT")
                            { NewLabel(help[11], int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]), int.Parse(help[6]), int.Parse(help[7]), int.Parse(help[8]), int.Parse(help[9])); }
                            else if (help[10] == "DATA")
                            {
                                NewRichTextBox(help[11], help[12], int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]), int.Parse(help[6]), int.Parse(help[7]), int.Parse(help[8]), int.Parse(help[9]), help[13], int.Parse(help[14]));
                            }
                            break;
                        // "B" layout: x, y, height, width code nb, wb, type code, rotation, then
                        // one more field. Everything from index 9 onward is the TEXT/DATA token
                        // list that NewBarCode parses.
                        case "B":
                            List<string> list = new List<string>();
                            for (int i = 9; i != help.Length; i++)
                            {
                                list.Add(help[i]);
                            }
                            NewBarCode(int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]),help[6], help[7], help[8], list);
                            break;
                        // "QR" carries no type or rotation fields, so its token list starts at
                        // index 6.
                        case "QR":
                            //QR,10,50,300,1,1,ssss
                            List<string> list2 = new List<string>();
                            for (int i = 6; i != help.Length; i++)
                            {
                                list2.Add(help[i]);
                            }
                            NewQRCode(int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), int.Parse(help[5]), list2);
                            break;
                        // "G" passes x, y (offset by y), two integers and the sixth field to
                        // NewPicture.
                        case "G": //graph 
                            NewPicture(int.Parse(help[1]), int.Parse(help[2])+y, int.Parse(help[3]), int.Parse(help[4]), help[5]);
                            break;
                    }
                }
                }
                // After all records are read, every separator line is raised above the other
                // controls and stretched to the panel's final width. This corrects lines drawn
                // before a later P record resized the panel.
                foreach (IDesignSurfaceExt dsExt in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form form = dsExt.GetIDesignerHost().RootComponent as Form;
                    foreach (Control control in form.Controls)
                    {
                        if (control.Name.Contains("Home_Panel"))
                        {
                            foreach (Control con in control.Controls) 
                            {
                                // Matching is by the runtime type's simple name, so any control
                                // class named Line is treated as a separator.
                                if (con.GetType().Name == "Line")
                                {
                                    con.BringToFront();
                                    con.Width = control.Width;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show("Frm_ReceiptDesign Err2 " + ex.Message); }
        }
        #endregion

        #region 保存
        /// <summary>
        /// With a known path this overwrites that file and confirms with localized strings from rm.
        /// With no path yet it behaves exactly like Save As.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (path != string.Empty)
            {
                WriteFile(path);//save
                if (MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                { ; }
            }
            else
            { 
                saveAsToolStripMenuItem_Click(sender,e);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Printer Format Files(*.fmt)|*.fmt";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            // The dialog defaults to the name shown in the toolbar box, which is the file opened
            // or saved last.
            saveFileDialog.FileName = tstxt_ReceiptName.Text;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // path, FileName and the toolbar name are updated before writing, so the next Save
                // goes to this file. A cancelled dialog leaves all three unchanged and writes
                // nothing.
                path = saveFileDialog.FileName;
                FileName = Path.GetFileName(saveFileDialog.FileName);
                tstxt_ReceiptName.Text = FileName;

                WriteFile(saveFileDialog.FileName);

                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            { }
        }
        #endregion
    }
}
