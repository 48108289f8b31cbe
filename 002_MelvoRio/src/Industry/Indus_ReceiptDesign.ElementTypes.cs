/*
 * Defines the element types that sit on the receipt design form: a rich text box with alignment
 * and bold or regular style, a barcode, a QR code and a picture, plus a file-picker editor for the
 * picture's path. Their properties carry Browsable and display-name attributes so a property grid
 * can edit them. The barcode's format setter reads a format row from a SQLite table or parses a
 * raw comma string, then sets the barcode type, Code and Text from it. The QR code's Content
 * setter writes its value into the placeholders of Code. Barcode format, QR content and QR format
 * fall back to the first entry of shared GlobalVars3 or GlobalVars4 lists while no value is
 * stored. In the barcode, QR code and picture, setting TabIndex also moves the control in front of
 * or behind its siblings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Data;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.IO;
using MelvoRio.MyControl;
using MelvoRio.Properties;

//label design control
namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
    {
        public partial class TextBox : MelvoRio.MyControl.RichTextBox
        {
            #region enum
            /// <summary>
            /// Alignmnet of TextBox
            /// </summary>
            public enum Alignment
            {
                /// <summary>
                /// Each member maps to the HorizontalAlignment of the same name in the alignment
                /// setter.
                /// </summary>
                Left,
                Center,
                Right
            }

            /// <summary>
            /// Bold of TextBox
            /// </summary>
            public enum Style
            {
                /// <summary>
                /// Both members rebuild the font from its current name and size, changing only the
                /// FontStyle.
                /// </summary>
                Regular,
                Bold,
            }
            #endregion

            /// <summary>
            /// The initializer does not run the property setters, so the text keeps the control's
            /// own alignment and font until alignment or style is assigned.
            /// </summary>
            private Alignment _alignment = Alignment.Left;
            /// <summary>
            /// Bold matches the DefaultValue attribute on style, so the property grid shows Bold as
            /// the default.
            /// </summary>
            private Style _style = Style.Bold;

            [Browsable(true)]
            [DisplayName("Alignment")]
            [DefaultValue(Alignment.Left)]
            public Alignment alignment
            {
                get { return _alignment; }
                set
                {
                    // SelectAll comes first because SelectionAlignment acts only on the selected
                    // paragraphs; without it, only the caret's paragraph would be realigned.
                    if (value == Alignment.Left)
                    {
                        this.SelectAll();
                        this.SelectionAlignment = HorizontalAlignment.Left;
                    }
                    else if (value == Alignment.Center)
                    {
                        this.SelectAll();
                        this.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (value == Alignment.Right)
                    {
                        this.SelectAll();
                        this.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    // The value is stored after the text is realigned; a value outside the three
                    // members is stored but leaves the text alignment as it was.
                    this._alignment = value;
                }
            }

            [Browsable(true)]
            [DisplayName("Style")]
            [DefaultValue(Style.Bold)]
            [Description("Regular:Font Style is Regular;Bold:Font Style is Bold.")]
            public Style style
            {
                get { return _style; }
                set
                {
                    if (value == Style.Regular)
                    {
                        // A new Font is built from the current name and size so that only the
                        // weight changes; both branches also reset the colors to black text on
                        // white.
                        this.Font = new Font(Font.Name, Font.Size, FontStyle.Regular);
                        this.BackColor = Color.White;
                        this.ForeColor = Color.Black;
                    }
                    else if (value == Style.Bold)
                    {
                        this.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        this.BackColor = Color.White;
                        this.ForeColor = Color.Black;
                    }
                    this._style = value;
                }
            }

            /// <summary>
            /// Shown as "Type" in the property grid; the value is stored and nothing in this class
            /// reads it.
            /// </summary>
            [DisplayName("Type")]
            public string name { get; set; }
        }

        /// <summary>
        /// Re-exposes base barcode properties under localized names and adds barCodeEdit, which
        /// sets barCodeType, Code and Text from a format name or a raw format string.
        /// </summary>
        public class BarCode : MelvoRio.MyControl.BarCode
        {
            /// <summary>
            /// Holds the format name chosen from the list, or an empty string after a raw comma
            /// string has been assigned.
            /// </summary>
            private String _barCodeEdit;
            private int _startpos;
            private int _endpos;

            /// <summary>
            /// Hides the base Size only to attach the property-grid attributes; get and set pass
            /// straight through.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Size")]
            public Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Rotation")]
            public Rotate rotate
            {
                get { return base.rotate; }
                set { base.rotate = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("BarCodeText")]
            public override string Text
            {
                get { return base.Text; }
                set { base.Text = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("BarCode Format")]
            [TypeConverter(typeof(stringConverter3))]
            public String barCodeEdit
            {
                get
                {
                    // With no stored name, the getter returns the first entry of
                    // GlobalVars3.List3, or an empty string when that list is empty.
                    string str = "";
                    if (!string.IsNullOrEmpty(_barCodeEdit))
                        str = _barCodeEdit;
                    else
                    {
                        if (GlobalVars3.List3.Count > 0)
                            str = GlobalVars3.List3[0];
                    }
                    return str;
                }

                set
                {
                    _barCodeEdit = value;
                    // IndexOf returns -1 when there is no comma, so a plain format name, or a
                    // string that starts with a comma, takes the lookup branch.
                    if (value.IndexOf(',') <= 0)
                    {
                        // Single quotes are doubled so the name stays inside the SQL string
                        // literal; only rows with parakey 'B' match.
                        DataTable dt = TMySQLite.getTable("select paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B' and paraname='" + value.Replace("'", "''") + "'");
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // The first comma field of paravalue chooses the barcode type; a first
                            // field that matches no case leaves barCodeType unchanged.
                            string paravalue = dt.Rows[0]["paravalue"].ToString();
                            string[] paras = paravalue.Split(',');                            
                            switch (paras[0])
                            {
                                case "E30":
                                    this.barCodeType = BarCodeType.E30;
                                    break;
                                case "E18":
                                    this.barCodeType = BarCodeType.E18;
                                    break;
                                case "EANC":
                                    this.barCodeType = BarCodeType.EANC;
                                    break;
                                case "EAN":
                                    this.barCodeType = BarCodeType.EAN;
                                    break;
                                case "E80":
                                    this.barCodeType = BarCodeType.E80;
                                    break;
                                case "UA0":
                                    this.barCodeType = BarCodeType.UA0;
                                    break;
                                case "3":
                                    this.barCodeType = BarCodeType._3;
                                    break;
                                case "0":
                                    this.barCodeType = BarCodeType._0;
                                    break;
                                case "EAN128":
                                    this.barCodeType = BarCodeType.EAN128;
                                    break;
                                case "1":
                                    this.barCodeType = BarCodeType._1;
                                    break;
                                case "K":
                                    this.barCodeType = BarCodeType.K;
                                    break;
                                case "2":
                                    this.barCodeType = BarCodeType._2;
                                    break;
                                case "ITF25":
                                    this.barCodeType = BarCodeType.ITF25;
                                    break;
                            }
                            string paravalue4 = dt.Rows[0]["paravalue"].ToString();
                            String[] paraSplit4 = paravalue4.Split(',');
                            String CodeStr = "";
                            String Text_ = "";

                            // Fields from index 3 on are joined into Code; a TEXT field adds the
                            // next field to Text and a DATA field adds the field two places on.
                            // For example, paravalue "EAN,a,b,TEXT,123" gives Code "TEXT,123" and
                            // Text "123".
                            for (int i = 3; i < paraSplit4.Length; i++)
                            {
                                CodeStr = CodeStr + paraSplit4[i] + ",";
                                if (paraSplit4[i] == "TEXT")
                                {
                                    Text_ += paraSplit4[i + 1];
                                }
                                else if (paraSplit4[i] == "DATA")
                                {
                                    Text_ += paraSplit4[i + 2];
                                }

                            }
                            // Removes the trailing comma left by the loop; a paravalue with three
                            // or fewer fields gives an empty Code.
                            this.Code = CodeStr.Length > 0 ? CodeStr.Remove(CodeStr.LastIndexOf(','), 1) : CodeStr;
                            this.Text = Text_;
                        }
                    }
                    else
                    {
                        // Clearing the stored name makes the getter show the first List3 entry,
                        // while Code keeps the raw string.
                        _barCodeEdit = "";
                        if (value != null)
                        {
                            // The whole string is scanned from index 0 with the same TEXT and DATA
                            // rules, and Code takes the value unchanged.
                            String[] paraSplit = value.Split(',');
                            String Text_ = "";
                            for (int i = 0; i < paraSplit.Length; i++)
                            {
                                if (paraSplit[i] == "TEXT")
                                {
                                    Text_ += paraSplit[i + 1];
                                }
                                else if (paraSplit[i] == "DATA")
                                {
                                    Text_ += paraSplit[i + 2];
                                }
                            }
                            this.Code = value;
                            this.Text = Text_;

                            // index ends at List3.Count when no entry equals value; it is then
                            // used to read ListParaValue at the same position.
                            int index = 0;
                            foreach (string dr in GlobalVars3.List3)
                            {
                                if (value.Equals(dr))
                                    break;
                                index++;
                            }
                            if (index < GlobalVars3.ListParaValue.Count)
                            {
                                string paravalue = GlobalVars3.ListParaValue[index];
                                string[] paras = paravalue.Split(',');
                                // With more than three fields, the third field sets where the
                                // readable text goes: "N" for none, "TC" for top center, and any
                                // other value for bottom center.
                                if (paras.Length > 3)
                                {
                                    string palignment = paras[2];
                                    if (palignment.Equals("N"))
                                        this.hrAlignment = BarCode.Alignment.NONE;
                                    else if (palignment.Equals("TC"))
                                        this.hrAlignment = BarCode.Alignment.TOP_CENTER;
                                    else
                                        this.hrAlignment = BarCode.Alignment.BOTTOM_CENTER;
                                }
                            }
                        }
                    }
                }
            }

            public override ISite Site
            {
                get { return base.Site; }
                set
                {
                    base.Site = value;
                    // The service is available only when the control is sited in a designer host;
                    // otherwise no handlers are attached.
                    IComponentChangeService cs = (IComponentChangeService)GetService(typeof(IComponentChangeService));
                    if (cs != null)
                    {
                        cs.ComponentChanged += new ComponentChangedEventHandler((sender, e) =>
                        {
                            // Assigning Text to itself runs the Text setter again with its current
                            // value whenever any component on the design surface changes.
                            Text = Text;
                        });

                        cs.ComponentAdded += new ComponentEventHandler((sender, e) =>
                        {
                        });

                        cs.ComponentRemoved += new ComponentEventHandler((sender, e) =>
                        {
                        });
                    }
                }
            }

            /// <summary>
            /// Hides the base TabIndex so that the tab order also sets stacking order on the design
            /// surface.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Tab Order")]
            public int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // TabIndex here still reads the old value, because the base is updated only
                    // afterwards; a higher value brings the control to the front, a lower one
                    // sends it to the back, and an equal one changes nothing.
                    if (value > TabIndex) this.BringToFront();
                    else if (value < TabIndex) this.SendToBack();
                    base.TabIndex = value;
                }
            }

            /// <summary>
            /// StartPosition and EndPosition are only stored; nothing in this class reads them.
            /// </summary>
            [Browsable(true)]
            [DisplayName("Checksum Start")]
            public int StartPosition
            {
                get { return _startpos; }
                set { _startpos = value; }
            }

            [Browsable(true)]
            [DisplayName("Checksum End")]
            public int EndPosition
            {
                get { return _endpos; }
                set { _endpos = value; }
            }
           
        }

        /// <summary>
        /// QR element: re-exposes Size and Text, and stores content, format and matrix settings
        /// alongside a Code string that Content fills in.
        /// </summary>
        public class QRCode : MelvoRio.MyControl.QRCode
        {
            private String _Content;
            private int _Version;
            private String _QRFormat;
            private int _MatrixSize;
            private int _FaultTolerant;
            private string _Code;

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Size")]
            public Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("QRCodeText")]
            public override string Text
            {
                get { return base.Text; }
                set { base.Text = value; }
            }

            [Browsable(true)]
            [TypeConverter(typeof(stringConverter4))]
            [LocalizedDisplayNameAttribute("Contents")]
            public String Content
            {             
                get
                {
                    // With no stored content, the getter returns the first entry of
                    // GlobalVars4.List4, or an empty string when that list is empty.
                    string str = "";
                    if (!string.IsNullOrEmpty(_Content))
                        str = _Content;
                    else
                    {
                        if (GlobalVars4.List4.Count > 0)
                            str = GlobalVars4.List4[0];
                    }
                    return str;
                }
                set {
                    _Content = value;
                    // Each placeholder remark1 to remark8 in Code is replaced with the content.
                    // Once replaced, the placeholders are gone, so a later Content change leaves
                    // Code as it is. When Code is null, the content is only stored.
                    if (this.Code != null)
                        this.Code = this.Code.Replace("remark1", value).Replace("remark2", value).Replace("remark3", value).Replace("remark4", value).Replace("remark5", value).Replace("remark6", value).Replace("remark7", value).Replace("remark8", value);
                }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Version")]
            public Int32 Version
            {
                // Version, MatrixSize and FaultTolerant are plain stored values that this class
                // does not check or use.
                get { return _Version; }
                set { _Version = value; }
            }

            [Browsable(true)]
            [TypeConverter(typeof(stringConverter5))]
            [LocalizedDisplayNameAttribute("QRFormat")]
            public String QRFormat
            {
                get
                {
                    // With no stored format, the getter returns the first entry of
                    // GlobalVars4.List5, or an empty string when that list is empty.
                    string str = "";
                    if (!string.IsNullOrEmpty(_QRFormat))
                        str = _QRFormat;
                    else
                    {
                        if (GlobalVars4.List5.Count > 0)
                            str = GlobalVars4.List5[0];
                    }
                    return str;
                }
                set { _QRFormat = value; }
            }
            [Browsable(true)]
            [LocalizedDisplayNameAttribute("MatrixSize")]
            public Int32 MatrixSize
            {
                get { return _MatrixSize; }
                set { _MatrixSize = value; }
            }
            [Browsable(true)]
            public Int32 FaultTolerant
            {
                get { return _FaultTolerant; }
                set { _FaultTolerant = value; }
            }
            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Code")]
            public String Code
            {
                // Code is the template that the Content setter writes into; setting it does not
                // reapply any earlier content.
                get { return _Code; }
                set { _Code = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Tab Order")]
            public int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // Same rule as the barcode: the old TabIndex is compared before the base is
                    // updated, so a higher value brings the control forward and a lower one sends
                    // it back.
                    if (value > TabIndex) this.BringToFront();
                    else if (value < TabIndex) this.SendToBack();
                    base.TabIndex = value;
                }
            }
        }

        /// <summary>
        /// Property-grid editor for a file path: Modal style gives the property an ellipsis button
        /// that opens the dialog in EditValue.
        /// </summary>
        public class FileLocationEditor : UITypeEditor
        {
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                    ofd.Title = "Please Upload Image";
                    // A confirmed choice returns the chosen path; cancelling returns the incoming
                    // value, so the property stays as it was.
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        return ofd.FileName;
                    }
                    else
                    {
                        return value;
                    }
                }
            }
        }

        /// <summary>
        /// Image element whose picture comes from the file path in its image property, with a
        /// built-in resource image when no file is found.
        /// </summary>
        public class Picture : MelvoRio.MyControl.PictureBox
        {
            private String _image;

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Size")]
            public Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }

            [Editor(typeof(FileLocationEditor), typeof(UITypeEditor))]
            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Image")]
            public string image
            {
                get { return _image; }
                set
                {
                    if (value != null)
                    {
                        if (File.Exists(value))
                        {
                            // Image.FromFile keeps the file open until it is disposed, so the
                            // image is copied into a new Bitmap and the original disposed, leaving
                            // the file free.
                            Image bmp = Image.FromFile(value);
                            Image btm1 = new Bitmap(bmp);
                            bmp.Dispose();
                            base.Image = btm1;
                            base.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            // A path that does not exist shows the resource placeholder, and so
                            // does a null path below.
                            base.Image = Resources.Image1;
                            base.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                    }
                    else
                    {
                        base.Image = Resources.Image1;
                        base.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    // The path is stored even when the file is missing, so the property grid still
                    // shows what was entered.
                    _image = value;
                }
            }

            [Browsable(true)]
            [LocalizedDisplayNameAttribute("Tab Order")]
            public int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // Same stacking rule as the other elements: compared with the old TabIndex, a
                    // raise brings the picture forward and a drop sends it back.
                    if (value > TabIndex) this.BringToFront();
                    else if (value < TabIndex) this.SendToBack();
                    base.TabIndex = value;
                }
            }
        }
    }
}
