/*
 * Nested control types that the receipt designer places on a layout and edits through a property
 * grid: a text box, a barcode, a QR code and a picture, plus a file-picker editor used by the
 * picture. Attributes such as Browsable, DisplayName and LocalizedDisplayName choose which members
 * the grid shows and how they are labelled. The barcode's central path parses a format string
 * "pattern,type" into a barcode type, a field-encoding Code string and the displayed Text. The
 * barcode and picture setters for TabIndex also change z-order, and the barcode's Site setter
 * makes designer edits re-run its Text setter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Ionic.Zip;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design;
using MelvoRio.MyControl;
using Microsoft.VisualBasic;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Xml.Serialization;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rich text box whose alignment and style setters format the whole content at once instead
        /// of only the current selection.
        /// </summary>
        public class TextBox : MyControl.RichTextBox
        {
            public enum Alignment
            {
                Left,
                Center,
                Right
            }
            public enum Style
            {
                Regular,
                Bold
            }
            private Alignment _alignment = Alignment.Left;
            private Style _style = Style.Bold;

            /// <summary>
            /// The setter must select all text first, because SelectionAlignment only affects the
            /// selected range; without SelectAll only the paragraph at the caret would change.
            /// </summary>
            [Browsable(true)]
            [DisplayName("Alignment")]
            [DefaultValue(Alignment.Left)]
            public Alignment alignment
            {
                get
                {
                    return _alignment;
                }
                set
                {
                    // An enum value outside the three named members leaves the text formatting
                    // unchanged, yet it is still stored in _alignment below.
                    if (value == Alignment.Left)
                    {
                        SelectAll();
                        SelectionAlignment = HorizontalAlignment.Left;
                    }
                    else if (value == Alignment.Center)
                    {
                        SelectAll();
                        SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (value == Alignment.Right)
                    {
                        SelectAll();
                        SelectionAlignment = HorizontalAlignment.Right;
                    }
                    _alignment = value;
                }
            }
            /// <summary>
            /// Replacing the Font keeps its name and size and changes only the weight, so a size
            /// set elsewhere survives a style change.
            /// </summary>
            [Browsable(true)]
            [DisplayName("Style")]
            [DefaultValue(Style.Bold)]
            [System.ComponentModel.Description("Regular:Font Style is Regular;Bold:Font Style is Bold.")]
            public Style style
            {
                get
                {
                    return _style;
                }
                set
                {
                    // Both branches also reset the colours to white background and black text, so
                    // choosing either style undoes any colour change made earlier.
                    if (value == Style.Regular)
                    {
                        Font = new System.Drawing.Font(Font.Name, Font.Size, System.Drawing.FontStyle.Regular);
                        BackColor = Color.White;
                        ForeColor = Color.Black;
                    }
                    if (value == Style.Bold)
                    {
                        Font = new System.Drawing.Font(Font.Name, Font.Size, System.Drawing.FontStyle.Bold);
                        BackColor = Color.White;
                        ForeColor = Color.Black;
                    }
                    _style = value;
                }
            }
            /// <summary>
            /// Shown in the grid under the label "Type"; the setter has no side effects.
            /// </summary>
            [DisplayName("Type")]
            public string name { get; set; }
        }
        /// <summary>
        /// Barcode element whose main input is barCodeEdit, a "pattern,type" string from which it
        /// derives the barcode type, the Code field encoding and a sample Text.
        /// </summary>
        public class BarCode : MyControl.BarCode
        {
            /// <summary>
            /// Last format string assigned; null or empty makes the getter fall back to the first
            /// entry of GlobalVars3.List3.
            /// </summary>
            string _barCodeEdit;

            /// <summary>
            /// Re-declared with new only so the property grid shows it under a localized label;
            /// reads and writes go straight to the base control.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new System.Drawing.Size Size
            {
                set
                {
                    base.Size = value;
                }
                get
                {
                    return base.Size;
                }
            }
            /// <summary>
            /// Same pass-through pattern as Size, exposing the base rotation under a localized
            /// label.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Rotation")]
            public new MyControl.BarCode.Rotate rotate
            {
                get
                {
                    return base.rotate;
                }
                set
                {
                    base.rotate = value;
                }
            }
            /// <summary>
            /// The setter is re-run by the ComponentChanged handler installed in Site, which
            /// assigns Text to itself.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("BarCodeText")]
            public override string Text
            {
                set
                {
                    base.Text = value;
                }
                get
                {
                    return base.Text;
                }
            }
            /// <summary>
            /// The grid offers values through stringConverter3; the setter expects the form
            /// "pattern,type", where pattern is a run of letters and other characters describing
            /// the barcode fields.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("BarCode Format")]
            [TypeConverter(typeof(MyControl.stringConverter3))]
            public String barCodeEdit
            {
                // Falls back in order: the stored string, then the first entry of
                // GlobalVars3.List3, then an empty string when that list has no entries.
                get
                {
                    String test = "";
                    if (_barCodeEdit != null && _barCodeEdit != "")
                    {
                        test = _barCodeEdit;
                    }
                    else
                    {
                        if (GlobalVars3.List3.Count > 0)
                        {
                            test = GlobalVars3.List3[0];

                        }
                    }
                    return test;
                }
                // The raw value is stored before parsing, so the getter returns it even if the
                // parse below throws partway.
                set
                {
                    _barCodeEdit = value;
                    // A value with no comma makes the [1] index below throw
                    // IndexOutOfRangeException; a type code that matches no case leaves
                    // barCodeType as it was.
                    if (value != null)
                    {
                        switch (value.ToString().Split(',')[1])
                        {
                            case "E30":
                                barCodeType = MyControl.BarCode.BarCodeType.E30;
                                break;
                            case "E18":
                                barCodeType = MyControl.BarCode.BarCodeType.E18;
                                break;
                            case "EAN":
                                barCodeType = MyControl.BarCode.BarCodeType.EAN;
                                break;
                            case "E80":
                                barCodeType = MyControl.BarCode.BarCodeType.E80;
                                break;
                            case "UA0":
                                barCodeType = MyControl.BarCode.BarCodeType.UA0;
                                break;
                            case "3":
                                barCodeType = MyControl.BarCode.BarCodeType._3;
                                break;
                            case "1":
                                barCodeType = MyControl.BarCode.BarCodeType._1;
                                break;
                            case "K":
                                barCodeType = MyControl.BarCode.BarCodeType.K;
                                break;
                            case "2":
                                barCodeType = MyControl.BarCode.BarCodeType._2;
                                break;
                            case "ITF25":
                                barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                                break;

                        }
                        string str = "";
                        string Code = "";
                        // Maps each uppercase letter to how many times it occurs in the pattern;
                        // every other character gets its own entry keyed by a new GUID, with its
                        // character code as the value.
                        Dictionary<string, int> w = new Dictionary<string, int>();
                        // Splitting the first field by comma again always yields one element, so
                        // lists[0] is just the pattern before the first comma.
                        string[] lists = value.Split(',')[0].Split(',');

                        char[] chrr = lists[0].ToCharArray();
                        List<string> BarCodeTypeList = new List<string>();

                        // The 26 letters A to Z; only these characters count as field letters.
                        List<char> FoundChar = new List<char>();
                        for (int i = 0; i < 26; i++)
                        {
                            FoundChar.Add((char)((ushort)('A') + i));
                        }
                        // A pattern with no uppercase letter is shown as literal text: Text
                        // becomes the pattern itself, and Code and barCodeType are not changed by
                        // this branch.
                        if (!Regex.IsMatch(lists[0], @"[A-Z]"))
                        {
                            Code = @"TEXT," + lists[0];
                            Text = lists[0];

                        }
                        else
                        {
                            foreach (char _ch in chrr)
                            {
                                // Occurrences are counted per letter regardless of position, so
                                // "PPNNPP" yields one P entry with count 4 followed by one N entry
                                // with count 2.
                                if (!FoundChar.Contains(_ch))
                                {
                                    w.Add(Guid.NewGuid().ToString(), _ch);
                                }

                                else if (!w.ContainsKey(_ch.ToString()))
                                {

                                    // The first occurrence of a letter creates its entry, which
                                    // fixes where that letter's field appears in the output.
                                    w.Add(_ch.ToString(), 1);
                                }
                                else
                                {
                                    w[_ch.ToString()] = w[_ch.ToString()] + 1;
                                }
                            }
                            // Passed as the fourth item of every DATA entry: "3" for the types in
                            // the list below and "0" for all others.
                            string alignment = "0";
                            BarCodeTypeList = new List<string>() { "2", "EAN", "E18", "E30", "E80", "UA0", "UE0", "ITF25" };
                            if (BarCodeTypeList.Contains(value.Split(',')[1]))
                                alignment = "3";
                            string strMember = "";

                            // Each entry produces one Code chunk and one piece of Text. For
                            // example "NNNNNPPPPP,EAN" with a non-Industnal scale gives w = {N:5,
                            // P:5} and alignment "3", so Code becomes
                            // "DATA,Product_num,01234,3,5,DATA,Price,01234,3,5" and Text becomes
                            // "0123401234".
                            foreach (KeyValuePair<string, int> dr in w)
                            {
                                // The scale value selects one of two letter-to-field tables;
                                // letters that only one table maps fall through to default in the
                                // other and are written as literal text.
                                if (scale != "Industnal")
                                {

                                    // Each DATA chunk has the form
                                    // "DATA,member,digits,alignment,count,", where digits is the
                                    // first count characters of the fixed digit string. That
                                    // string has 30 characters, so a letter repeated more than 30
                                    // times makes Substring throw.
                                    switch (dr.Key)
                                    {
                                        case "I":
                                            strMember = "barcode";
                                            // The same digits are added to str, so the displayed
                                            // Text is as long as the pattern's field letters.
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;

                                        case "N":
                                            strMember = "Product_num";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;

                                        case "P":
                                            strMember = "Price";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "T":
                                            strMember = "Total_price";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "W":
                                            strMember = "Net";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "D":
                                            strMember = "Branch ID";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;

                                        case "S":
                                            strMember = "Scale ID";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "G":
                                            strMember = "Gross";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        // X and Y change their field name depending on whether
                                        // scale is "L Series"; every other letter in this table
                                        // ignores that distinction.
                                        case "X":
                                            if (scale == "L Series")
                                            {
                                                strMember = "Acc_count";
                                            }
                                            else
                                            {
                                                strMember = "sale_price";
                                            }
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "Y":
                                            if (scale == "L Series")
                                            {
                                                strMember = "Account_total";
                                            }
                                            else
                                            {
                                                strMember = "sale_total";
                                            }
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "B":
                                            strMember = "BarcodeDate";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;

                                        case "E":
                                            strMember = "BarcodeExpDate";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "R":
                                            strMember = "serial_num";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        // C adds nothing to either Code or Text, so every C in the
                                        // pattern is dropped from the result.
                                        case "C":
                                            break;
                                        default:
                                            // An unmapped uppercase letter such as Z is keyed "Z"
                                            // with its count as the value, so it is written as the
                                            // letter repeated; a GUID key holds a character code.
                                            var lit = dr.Key.Length == 1 ? new string(dr.Key[0], dr.Value) : ((char)dr.Value).ToString();
                                            Code += "TEXT," + lit + ",";
                                            str += lit;
                                            break;
                                    }
                                }
                                else
                                {
                                    // Table used when scale is "Industnal"; here T maps to Gross
                                    // and G to total weight, unlike the other table, and I, D, S,
                                    // X, Y, E and R are written as literal text.
                                    switch (dr.Key)
                                    {
                                        case "N":
                                            strMember = "Product_code";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "P":
                                            strMember = "Price";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "W":
                                            strMember = "Net";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "U":
                                            strMember = "Unit Weight";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "A":
                                            strMember = "Count";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "T":
                                            strMember = "Gross";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "G":
                                            strMember = "total weight";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "B":
                                            strMember = "total count";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;
                                        case "L":
                                            strMember = "List NO.";
                                            Code += "DATA," + strMember + "," + "012345678911121314151617181920".Substring(0, dr.Value) + "," + alignment + "," + dr.Value + ",";
                                            str += "012345678911121314151617181920".Substring(0, dr.Value);
                                            break;

                                        // As in the other table, C contributes nothing.
                                        case "C":
                                            break;
                                        // Same literal handling as the first table's default: an
                                        // unmapped letter is repeated count times, and a GUID
                                        // entry is turned back into its single character.
                                        default:
                                            var lit = dr.Key.Length == 1 ? new string(dr.Key[0], dr.Value) : ((char)dr.Value).ToString();
                                            Code += "TEXT," + lit + ",";
                                            str += lit;
                                            break;
                                    }
                                }




                            }
                            // Strips the comma left after the last chunk. If every letter was C,
                            // Code is still empty, LastIndexOf returns -1 and Remove throws.
                            Code = Code.Remove(Code.LastIndexOf(','), 1);
                            // The local variable Code hides the member, so this.Code is needed to
                            // store the result on the control.
                            this.Code = Code;
                            // Text is set after this.Code, so anything reacting to the Text change
                            // already sees the new Code.
                            Text = str;
                        }
                    }
                }
            }

            /// <summary>
            /// Hooks designer change notifications so that editing any component makes this barcode
            /// re-apply its Text.
            /// </summary>
            public override ISite Site
            {
                get
                {
                    return base.Site;
                }
                set
                {
                    // The base Site is set first because GetService resolves services through the
                    // site; outside a designer there is no site, the service is null and nothing
                    // is subscribed.
                    base.Site = value;

                    IComponentChangeService service = (IComponentChangeService)GetService(typeof(IComponentChangeService));

                    if (service != null)
                    {
                        // Assigning Text to itself re-runs the Text setter after each designer
                        // change notification.
                        service.ComponentChanged += new ComponentChangedEventHandler((sender, e) =>
                        {
                            this.Text = this.Text;
                        });
                        service.ComponentAdded += new ComponentEventHandler((sender, e) =>
                        {
                        });
                        service.ComponentRemoved += new ComponentEventHandler((sender, e) =>
                        {
                        });
                    }

                }
            }
            /// <summary>
            /// Tab order doubles as stacking order: a larger value brings the control to the front
            /// and a smaller one sends it to the back. Moving from 3 to 5 calls BringToFront, and
            /// an equal value leaves the z-order alone.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    // The comparison uses the old base value, so it must happen before
                    // base.TabIndex is overwritten.
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }
        }

        /// <summary>
        /// QR code element that adds a Code string; the property only stores and returns its field,
        /// with no parsing or side effects.
        /// </summary>
        public class QRCode : MyControl.QRCode
        {
            string _Code;
            public string Code
            {
                get
                {
                    return _Code;
                }
                set
                {
                    _Code = value;
                }
            }
        }

        /// <summary>
        /// Property-grid editor that lets the user pick an image file path; Picture.image uses it
        /// through its Editor attribute.
        /// </summary>
        public class FileLocationEditor : UITypeEditor
        {
            /// <summary>
            /// Modal style makes the property grid show a button that opens EditValue's dialog,
            /// instead of a drop-down.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }
            /// <summary>
            /// Returns the chosen path on OK; cancelling returns the incoming value, so the
            /// property is left unchanged.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                // The using block disposes the dialog whether or not a file was chosen.
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // The filter lists common raster image extensions plus icons and TIFF.
                    ofd.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                    ofd.Title = "Please Upload Image";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        return ofd.FileName;
                    }
                }
                return value;
            }

        }
        /// <summary>
        /// Picture element whose image property takes a file path and loads it, falling back to a
        /// bundled resource image.
        /// </summary>
        public class Picture : MyControl.PictureBox
        {
            string _image;
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new System.Drawing.Size Size
            {
                set
                {
                    base.Size = value;
                }
                get
                {
                    return base.Size;
                }
            }
            /// <summary>
            /// The FileLocationEditor attribute makes the grid open a file dialog for this path
            /// instead of plain text entry.
            /// </summary>
            [Editor(typeof(FileLocationEditor), typeof(UITypeEditor))]
            [Browsable(true)]
            [LocalizedDisplayName("Image")]
            public string image
            {
                get
                {
                    return _image;
                }
                // Every branch sets StretchImage, so the image always fills the control's Size;
                // the path is stored even when the file does not exist.
                set
                {
                    if (value != null)
                    {
                        // A missing file or a null path both show Properties.Resources.Image1, so
                        // the element always displays something.
                        if (File.Exists(value))
                        {
                            // The loaded image is copied into a new Bitmap and the original is
                            // disposed; Image.FromFile keeps its file open until disposed, so the
                            // copy leaves the file free to be changed or deleted.
                            System.Drawing.Image i = System.Drawing.Image.FromFile(value);
                            Bitmap bmp = new Bitmap(i);
                            i.Dispose();

                            Image = bmp;


                            SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            Image = Properties.Resources.Image1;
                            SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                    }
                    else
                    {
                        Image = Properties.Resources.Image1;
                        SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    _image = value;
                }
            }
            /// <summary>
            /// Same tab-order and z-order coupling as the barcode: a larger value brings the
            /// picture to the front, a smaller one sends it back, and the old value is compared
            /// before it is replaced.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }
        }

    }
}
