/*
 * A price-billboard layout editor in which each page is a 640×400 design surface inside a designer
 * control, and the nested control classes are the label, product-bound text, picture, video and
 * template elements placed on it. Toolbar and menu handlers create elements through NewPage and
 * the New* methods, and ReadFile uses the same methods to rebuild a layout from a comma-separated
 * .ui file. MakeString turns every surface back into rows of that format, storing positions as
 * fractions of the parent size and copying media into an Image folder beside the file. WriteFile
 * writes those rows, and the download command zips the folder together with the file. Product
 * numbers, names and prices come from the SQLite tab_product table.
 */
#region 命名空间
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;
#endregion

namespace MelvoRio
{
    /// <summary>
    /// 
    /// </summary>
    public class Frm_Price_Billboards : System.Windows.Forms.Form
    {
        #region 变量
        /// <summary>
        /// 资源文件
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// 
        /// </summary>
        StringBuilder stringBuilder = new StringBuilder();
        /// <summary>
        /// 
        /// </summary>
        bool _Changed = true;
        /// <summary>
        /// 
        /// </summary>
        bool _SaveFailed = false;
        /// <summary>
        /// 文件路径
        /// </summary>
        private static string path = string.Empty;
        /// <summary>
        /// 文件名称 
        /// </summary>
        private static string FileName = string.Empty;
        /// <summary>
        /// 
        /// </summary>
        public static int command = 1;
        /// <summary>
        /// 
        /// </summary>
        public global::Designer.Designer DesignerCore = new global::Designer.Designer();
        /// <summary>
        /// Interface view of DesignerCore, assigned in the constructor. Adding and removing
        /// surfaces, the toolbox link, the active surface, the property grid and the undo, redo,
        /// cut, copy, paste, delete and tab-order commands are all reached through it rather than
        /// through DesignerCore.
        /// </summary>
        Designer.IDesigner1 IDesignerCore;
        /// <summary>
        ///
        /// </summary>
        private ToolboxItem toolPointer = new ToolboxItem();
        #endregion
        #region 方法
        /// <summary>
        /// </summary>
        /// <param name="c"></param>
        static string HexConverter(System.Drawing.Color c)
        {
            // Builds an HTML-style colour string from the red, green and blue bytes only, so alpha
            // is dropped. For example Color.FromArgb(128, 255, 128, 0) gives "#FF8000". Label
            // transparency therefore survives a save only because MakeString writes Alpha in a
            // column of its own, and NewLabel reapplies it after setting BackColor.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
        #endregion
        #region 属性
        /// <summary>
        /// 
        /// </summary>
        private static string _Plu;
        /// <summary>
        /// 
        /// </summary>
        public static string Plu
        {
            // Static and public, so code outside this form instance can set it.
            // PLUtoolStripButton_Click reads it after the Frm_Search dialog closes and looks up a
            // product only when it is not the empty string.
            get { return _Plu; }
            set { _Plu = value; }
        }
        #endregion

        /// <summary>
        ///
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="Plu"></param>
        public static string GetPlu(int Type, string Plu)
        {
            // Returns one column of the tab_product row whose product_num equals Plu. Type selects
            // the column: 1 is product_num, 2 is product_name, 3 is price and 4 is price_lowest.
            // Any other Type runs no query. The result is the empty string whenever no query runs
            // or the scalar comes back null, and TextBox.PLUNumber relies on that empty string to
            // leave its Text untouched.
            string temp = string.Empty;
            // A new connection is opened and disposed on every call. TextBox.PLUNumber calls this
            // method twice when a value is found, once to test it and once to use it, so each
            // assignment there can open two connections.
            using (SQLiteConnection sqlconn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlcmd = new SQLiteCommand())
                {
                    sqlcmd.Connection = sqlconn;
                    sqlconn.Open();
                    SQLiteHelper sh = new SQLiteHelper(sqlcmd);
                    object obj = null;
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    // The product number is bound as the @plu parameter, not spliced into the SQL
                    // text, so quotes or other special characters in a product number do not
                    // change the query.
                    parameters["@plu"] = Plu;

                    switch (Type)
                    {
                        case 1:
                            // 产品编号 
                            obj = sh.ExecuteScalar<string>("select product_num  from tab_product where product_num=@plu;", parameters);
                            break;
                        case 2:
                            // 产品名称 
                            obj = sh.ExecuteScalar<string>("select product_name from tab_product  where product_num=@plu;", parameters);
                            break;
                        case 3:
                            // 价格
                            obj = sh.ExecuteScalar<string>("select price from tab_product  where product_num=@plu;", parameters);
                            break;
                        case 4:
                            // 会员价
                            obj = sh.ExecuteScalar<string>("select price_lowest  from tab_product  where product_num=@plu;", parameters);
                            break;
                    }

                    if (obj != null)
                    {
                        temp = obj.ToString();
                        // Price and member price are normalized to two decimals, so a stored
                        // "12.5" becomes "12.50" and "3" becomes "3.00". decimal.Parse uses the
                        // current culture, and a stored value that does not parse as a number
                        // throws here, out of GetPlu and into its caller.
                        if (Type == 3 || Type == 4)
                        {
                            temp = decimal.Parse(temp).ToString("0.00");
                        }
                    }
                    sqlconn.Close();
                }
            }
            return temp;
        }

        #region 控件
        /// <summary>
        ///
        /// </summary>
        public class FileLocationEditor : UITypeEditor
        {
            /// <summary>
            /// Modal makes the property grid show an ellipsis button for the property that names
            /// this editor. Clicking that button calls EditValue.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                try
                {
                    // Returns the full path the user picked. If the dialog is cancelled, the
                    // incoming value is returned unchanged, so the property keeps its previous
                    // path. The returned path contains a directory separator, which is what sends
                    // PictureBox.image down its load-from-disk branch.
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        ofd.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                        ofd.Title = "Please Upload Image";

                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            value = ofd.FileName;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Error-reporting pattern shared by every catch block in this form that
                    // reports anything. When the static scale is "J7", the message is appended
                    // with a timestamp to log.txt in Config.DataBaseDirectory. Otherwise it is
                    // shown in a message box. The number in each message, Err1 to Err6, tells
                    // which method failed.
                    if (Frm_Price_Billboards.scale == "J7")
                    {
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                        {
                            sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err1 " + ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Frm_Price_Billboards Err1 " + ex.Message);
                    }
                }
                return value;
            }
        }
        /// <summary>
        ///
        /// </summary>
        public class FileLocationEditor1 : UITypeEditor
        {
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                try
                {
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        // Same flow as FileLocationEditor, only with a video filter. Video.File
                        // names this editor, while PictureBox.image names the image one, which is
                        // how the property grid offers different dialogs for the two properties.
                        ofd.Filter = "All Video File (*.mp4,*.wav,*.mov,*.avi,*.mkv;)| *.mp4; *.wav; *.mov; *.avi; *.mkv;";
                        ofd.Title = "Please Upload Video";

                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            value = ofd.FileName;
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (Frm_Price_Billboards.scale == "J7")
                    {
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                        {
                            sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err2 " + ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Frm_Price_Billboards Err2 " + ex.Message);
                    }
                }
                return value;
            }
        }
        /// <summary>
        ///
        /// </summary>
        public class Form : MyControl.Form1
        {

            
            /// <summary>
            /// Page display time in seconds. MakeString writes it into the Page row's Time column
            /// and NewPage parses it back. The DefaultValue(50) attribute only tells the property
            /// grid which value counts as default; the field starts at 0.
            /// </summary>
            private int _time;

            /// <summary>
            /// 
            /// </summary> 
            [DisplayName("Time(s)")]
            [DefaultValue(50)]
            public int time
            {
                get { return _time; }
                set { _time = value; }

            }

        }

        /// <summary>
        /// 
        /// </summary>
        private static Image img = null;

        /// <summary>
        /// 
        /// </summary>
        public class Label : MyControl.Label
        {

            /// <summary>
            /// Backing value for Alpha. It changes only through the setter, which rejects anything
            /// outside 0 to 255.
            /// </summary>
            private int _Alpha;
            /// <summary>
            /// 
            /// </summary>
            [DefaultValue(255)]
            public int Alpha
            {
                get { return _Alpha; }
                set
                {
                    // Range check. An out-of-range value shows a message and keeps the previous
                    // alpha and BackColor. A value such as 300 read from a file therefore leaves
                    // the label opaque or at its earlier transparency, and loading carries on
                    // without raising an error.
                    if (0 <= value && value <= 255)
                    {
                        _Alpha = value;
                        // Rebuilds BackColor from the current red, green and blue with the new
                        // alpha. For example, Alpha 128 on a white label gives ARGB(128, 255, 255,
                        // 255). Because the current BackColor is read, callers must set BackColor
                        // before Alpha, or the colour set later replaces the alpha; NewLabel
                        // follows that order.
                        BackColor = System.Drawing.Color.FromArgb(value, BackColor.R, BackColor.G, BackColor.B);
                    }
                    else
                    {
                        MessageBox.Show("Value should be greater than or equal to 0 and less than or equal to 255.");
                    }
                }
            }

            /// <summary>
            /// 
            /// </summary>
            [Browsable(true)]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // Uses the tab index as a stacking order. Raising it brings the control to the
                    // front and lowering it sends the control to the back. Setting the same value
                    // leaves the z-order alone. For example, going from 3 to 5 calls BringToFront,
                    // and going from 5 to 2 calls SendToBack. The same rule is repeated in
                    // PictureBox, Video, TextBox and Panel.
                    if (value > base.TabIndex)
                    {
                        BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        SendToBack();
                    }

                    base.TabIndex = value;
                }
            }

        }

        /// <summary>
        ///
        /// </summary>
        public class PictureBox1 : PictureBox
        {

            /// <summary>
            /// Product number bound to this picture. It is written into column 8 of the picture
            /// row, and a non-empty column 8 makes ReadFile rebuild the row as this class through
            /// NewPicture1.
            /// </summary>
            private string _PLUNumber;
            /// <summary>
            /// 
            /// </summary>
            [Browsable(true)]
            [TypeConverter(typeof(MyControl.stringConverter2))]
            public string PLUNumber
            {
                get
                {
                    string result = "";

                    // An empty or null stored value falls back to the first entry of
                    // MyControl.GlobalVars2.List, which the Load handler fills with every
                    // product_num in tab_product. With no products loaded, the result is the empty
                    // string. The getter therefore can return a product number that was never
                    // assigned, and MakeString saves whatever the getter returns.
                    if (_PLUNumber != null && _PLUNumber != "")
                    { result = _PLUNumber; }
                    else
                    {
                        if (MyControl.GlobalVars2.List.Count > 0)
                        {
                            result = MyControl.GlobalVars2.List[0];
                        }
                    }

                    return result;
                }
                set { _PLUNumber = value; }
            }

        }


        /// <summary>
        /// 
        /// </summary>
        public class PictureBox : MyControl.PictureBox
        {
            /// <summary>
            /// The path or bare file name last assigned through image. It stays null until
            /// something assigns it, and MakeString skips pictures whose image is null. Assigning
            /// the empty string changes nothing at all, because neither branch below handles it.
            /// </summary>
            private string _image;
            /// <summary>
            /// 
            /// </summary>
            [Editor(typeof(FileLocationEditor), typeof(UITypeEditor))]
            public string image
            {
                get { return _image; }
                set
                {
                    if (value != null)
                    {
                        if (value != "")
                        {
                            // A value containing a directory separator is treated as a path on
                            // disk. A value without one, such as a saved name like "abc.png", does
                            // not touch the disk here and takes the picture from the shared static
                            // img instead.
                            if (value.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                            {
                                // The loaded image is copied into a new Bitmap and the original is
                                // disposed at once. Image.FromFile keeps its file locked while the
                                // Image lives, so this lets the user move or overwrite the source
                                // file while the copy stays on screen.
                                Image ico = Image.FromFile(value);
                                Image img1 = new Bitmap(ico);
                                ico.Dispose();
                                Image = img1;

                                SizeMode = PictureBoxSizeMode.StretchImage;

                                // Derives the name the picture will have inside the project's
                                // Image folder. The file name goes through NPinyin, spaces are
                                // stripped, and the extension text is replaced by ".png", so
                                // "photo.jpg" ends as "photo.png". MakeString saves the PNG under
                                // this same derivation, which keeps the saved file name and the
                                // ImagePath column in step.
                                _ImagePath = NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(value)).Replace(" ", "").Replace(System.IO.Path.GetExtension(value), ".png");
                            }
                            else
                            {
                                // img is the static image that PLUtoolStripButton_Click last read
                                // from the database. A bare name therefore shows that product
                                // image, or no image if img is null.
                                Image = img;

                                SizeMode = PictureBoxSizeMode.StretchImage;

                                _ImagePath = NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(value)).Replace(" ", "").Replace(System.IO.Path.GetExtension(value), ".png");
                            }


                            _image = value;
                        }
                    }
                    else
                    {
                        // null resets the control to the built-in placeholder image and clears
                        // both stored names to the empty string. NewPicture and NewPicture1 use
                        // this when a row has no image name. Because _image then is "" rather than
                        // null, MakeString still writes the row.
                        Image = Properties.Resources.Image1;
                        _ImagePath = "";
                        _image = "";
                        SizeMode = PictureBoxSizeMode.StretchImage;
                    }                   
                }
            }

            /// <summary>
            /// Project-relative PNG name written into column 7 of the picture row. It is not shown
            /// in the property grid and is filled as a side effect of the image setter.
            /// NewPicture's Image overload also sets it directly.
            /// </summary>
            private string _ImagePath;
            /// <summary> 
            /// 
            /// </summary>
            [Browsable(false)]
            public string ImagePath
            {
                get { return _ImagePath; }
                set { _ImagePath = value; }
            }

            /// <summary>
            /// 
            /// </summary>
            [Browsable(true)]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    if (value > base.TabIndex)
                    {
                        BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        SendToBack();
                    }

                    base.TabIndex = value;
                }
            }


        }

        /// <summary>
        /// 
        /// </summary>
        public class Video : MyControl.PictureBox
        {
            private string _File;
            /// <summary>
            /// 
            /// </summary>
            [Editor(typeof(FileLocationEditor1), typeof(UITypeEditor))]
            public string File
            {
                get { return _File; }
                set {

                    // Every assignment, including null, swaps in the built-in video placeholder
                    // picture, since no frame of the video is rendered. Only the stored path
                    // changes. MakeString writes a video row only when File is not null.
                    Image = Properties.Resources.Video1;
                    SizeMode = PictureBoxSizeMode.StretchImage;
                   
                    _File = value; }
            }

            /// <summary>
            /// 
            /// </summary>
            [Browsable(true)]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    if (value > base.TabIndex)
                    {
                        BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        SendToBack();
                    }

                    base.TabIndex = value;
                }
            }


        }

        /// <summary>
        /// 
        /// </summary>
        public class TextBox : RichTextBox, ICustomTypeDescriptor
        {
            /// <summary>
            /// Names of inherited properties to hide from the property grid, used as Hashtable keys
            /// whose values stay null. It is static, so every TextBox shares one table.
            /// </summary>
            static Hashtable FilterredPropertyNames = null;

            private string _name;
            public enum Alignment
            {
                Left = 0,
                Center = 1,
                Right = 2
            }
            private Alignment _alignment = Alignment.Left;

            private float _FontSize;


            private string _PLUNumber;


            /// <summary>
            /// 
            /// </summary>
            public TextBox()
            {
                // Each construction replaces the shared table with a fresh one holding the same
                // names, so the latest instance's table is the one all instances read. The names
                // are the same every time, so the result does not change.
                FilterredPropertyNames = new System.Collections.Hashtable();
                FilterredPropertyNames.Add("Anchor", null);//隐藏属性
                FilterredPropertyNames.Add("Margin", null);//隐藏属性
                FilterredPropertyNames.Add("CausesValidation", null);//隐藏属性
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Lines", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("ScrollBars", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);

                FilterredPropertyNames.Add("AcceptsTab", null);
                FilterredPropertyNames.Add("AutoWordSelection", null);
                FilterredPropertyNames.Add("BulletIndent", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("DetectUrls", null);
                FilterredPropertyNames.Add("EnableAutoDragDrop", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("HideSelection", null);
                FilterredPropertyNames.Add("ImeMode", null);
                FilterredPropertyNames.Add("RightMargin", null);
                FilterredPropertyNames.Add("ShowSelectionMargin", null);
                FilterredPropertyNames.Add("ReadOnly", null);
                FilterredPropertyNames.Add("ShortcutsEnabled", null);
                FilterredPropertyNames.Add("WordWrap", null);
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);
                FilterredPropertyNames.Add("ZoomFactor", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Multiline", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Font", null);


                // Goes through the FontSize setter, so the initial Font uses the named face at
                // size 10 and keeps the style of the inherited Font.
                FontSize = 10;
            }





            /// <summary>
            /// 
            /// </summary>
            [ReadOnly(true)]
            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            /// <summary>
            /// 
            /// </summary>
            [DefaultValue(10)]
            public float FontSize
            {
                get { return _FontSize; }
                set
                {
                    _FontSize = value;

                    // Keeps the current style and changes only face and size. NewVariable passes
                    // the file's size after int.Parse, so fractional sizes come only from the
                    // property grid. MakeString later rounds Font.Size to the nearest whole
                    // number.
                    Font = new System.Drawing.Font("等线", value, Font.Style);

                }
            }

            /// <summary>
            ///
            /// </summary>
            [Browsable(true)]
            [DisplayName("Alignment")]
            [DefaultValue(Alignment.Left)]
            public Alignment alignment
            {
                get { return _alignment; }
                set
                {
                    if (value == Alignment.Left)
                    {
                        // SelectAll comes first because SelectionAlignment applies only to the
                        // selected paragraphs. Without it, only the paragraph at the caret would
                        // change. Other enum values are stored without touching the text.
                        this.SelectAll();
                        SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                    }
                    else if (value == Alignment.Center)
                    {
                        this.SelectAll();
                        SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                    }
                    else if (value == Alignment.Right)
                    {
                        this.SelectAll();
                        SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
                    }

                    _alignment = value;
                }
            }

            /// <summary>
            ///
            /// </summary>
            [Browsable(true)]
            [TypeConverter(typeof(MyControl.stringConverter2))]
            public string PLUNumber
            {
                get
                {
                    string result = "";

                    if (_PLUNumber != null && _PLUNumber != "")
                    { result = _PLUNumber; }
                    else
                    {
                        if (MyControl.GlobalVars2.List.Count > 0)
                        {
                            result = MyControl.GlobalVars2.List[0];
                        }
                    }

                    return result;
                }
                set
                {
                    // The lookup depends on name, which holds the variable kind, so name must be
                    // assigned before PLUNumber. NewVariable sets name first. A name outside the
                    // four cases, or an empty one, stores the number without changing Text.
                    switch (name)
                    {
                        case "Product_num":
                            // Each case calls GetPlu once to test and again to use the result. An
                            // empty result, meaning no such product or a null column, leaves the
                            // placeholder text in place. For example, a "Price" box with a product
                            // priced 12.5 shows "12.50".
                            if (GetPlu(1, value) != "")
                            {
                                Text = GetPlu(1, value);
                            }
                            break;
                        case "Product_name":
                            if (GetPlu(2, value) != "")
                            {
                                Text = GetPlu(2, value);
                            }
                            break;
                        case "Price":
                            if (GetPlu(3, value) != "")
                            {
                                Text = GetPlu(3, value);
                            }
                            break;
                        case "sale_price":
                            if (GetPlu(4, value) != "")
                            {
                                Text = GetPlu(4, value);
                            }

                            break;
                    }


                    // Stored even when no product matched, so the number is still saved. If the
                    // stored value is empty, the getter falls back to the first product in
                    // MyControl.GlobalVars2.List.
                    _PLUNumber = value;
                }
            }


            /// <summary>
            /// 
            /// </summary>
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    if (value > base.TabIndex)
                    {
                        BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        SendToBack();
                    }

                    base.TabIndex = value;
                }
            }

            #region ICustomTypeDescriptor
            AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                // These ICustomTypeDescriptor members pass through to TypeDescriptor for this
                // control's type. The only change is in GetProperties, where the result goes
                // through FilterProperties.
                return TypeDescriptor.GetAttributes(this.GetType());
            }

            string ICustomTypeDescriptor.GetClassName()
            {
                return TypeDescriptor.GetClassName(this.GetType());
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return TypeDescriptor.GetComponentName(this.GetType());
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return TypeDescriptor.GetConverter(this.GetType());
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
            {
                return TypeDescriptor.GetEditor(this.GetType(), editorBaseType);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return TypeDescriptor.GetEvents(this.GetType());
            }

            /// <summary>
            /// The property grid asks through this interface, so the names in
            /// FilterredPropertyNames disappear from it. The properties still exist on the control
            /// and can be set in code.
            /// </summary>
            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
            }

            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
            {
                // Tells the grid that this control owns every property it lists, so edits go
                // straight to the instance.
                return this;
            }

            /// <summary>
            /// 过滤隐藏属性
            /// </summary>
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                // Copies each descriptor whose name is not a key in the table. The returned
                // collection is marked read-only, which is the second argument to the constructor.
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor pd in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(pd.Name))
                    {
                        list.Add(pd);
                    }
                }
                // For example, the Font descriptor is dropped, so users change text size only
                // through FontSize. That keeps the named face that the FontSize setter applies.
                return new PropertyDescriptorCollection(list.ToArray(), true);
            }
            #endregion

        }

        /// <summary> 
        /// 
        /// </summary>
        public class Panel : MyControl.Panel
        {
            private IServiceContainer iServiceContainer;
            private IDesignerOptionService designerOptionService;
            public override ISite Site
            {
                get
                {
                    return base.Site;
                }
                set
                {
                    base.Site = value;
                    if (base.Site != null)
                    {
                        // Runs once the panel is sited on a design surface. It fetches the site's
                        // service container, keeps the designer option service, and then removes
                        // that service from the container. A null Site, for example when the panel
                        // is unsited, skips all of this.
                        iServiceContainer = (IServiceContainer)this.GetService(typeof(IServiceContainer));
                        designerOptionService = (IDesignerOptionService)iServiceContainer.GetService(typeof(IDesignerOptionService));

                        iServiceContainer.RemoveService(typeof(System.ComponentModel.Design.DesignerOptionService));
                    }
                }
            }



            //是要操作的属性值
            private string _name;

            /// <summary>
            /// 
            /// </summary>
            [Browsable(false)]
            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            /// <summary>
            /// Category name shown for the template panel. It is written into column 8 of the
            /// template row and restored by NewTemplate.
            /// </summary>
            private string _category;

            /// <summary>
            ///
            /// </summary>
            [Browsable(true)]
            [TypeConverter(typeof(MyControl.stringConverter1))]
            public string Category
            {
                get
                {
                    string result = "";

                    if (_category != null && _category != "")
                    { result = _category; }
                    else
                    {
                        // An empty or null stored value falls back to the first category name in
                        // MyControl.GlobalVars1.List, which the Load handler fills from
                        // tab_category_a. With no categories loaded, the result is the empty
                        // string.
                        if (MyControl.GlobalVars1.List.Count > 0)
                        {
                            result = MyControl.GlobalVars1.List[0];
                        }
                    }

                    return result;
                }
                set { _category = value; }
            }

            /// <summary> 
            /// 
            /// </summary>
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    if (value > base.TabIndex)
                    {
                        BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        SendToBack();
                    }

                    base.TabIndex = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        public Frm_Price_Billboards()
        {
            InitializeComponent();

            // Keeps the interface view of the designer so later calls need no cast. The designer
            // is placed into pnl_Designer, so surfaces fill the panel between the toolbars and the
            // status strip.
            IDesignerCore = DesignerCore;

            DesignerCore.Parent = pnl_Designer;

            // The pointer entry is the first toolbox item, with a blank 16×16 bitmap. listBox1 is
            // hidden, so it serves only as the designer's toolbox source and is never clicked.
            toolPointer.DisplayName = "<Pointer>";
            toolPointer.Bitmap = new Bitmap(16, 16);
            listBox1.Items.Add(toolPointer);


            IDesignerCore.Toolbox = listBox1;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Price_Billboards_Load(object sender, System.EventArgs e)
        {
            // Creates the first page as soon as the form loads. With every argument empty, NewPage
            // matches no existing surface, so it adds a 640×400 surface. It also sets the currency
            // combo's text to the empty string.
            NewPage("", "", "", "", "", "", "", "", "", "", "", "", "", "", "");


            // Menu captions are looked up by key in the resource manager built from frm_Main's
            // resources. Labels that are made of two words join two lookups, for example "Left1"
            // plus "Align".
            fileToolStripMenuItem.Text = rm.GetString("File");
            NewToolStripMenuItem.Text = rm.GetString("New");
            openToolStripMenuItem.Text = rm.GetString("Open");
            saveToolStripMenuItem.Text = rm.GetString("Save");
            saveAsToolStripMenuItem.Text = rm.GetString("SaveAs");
            printToolStripMenuItem.Text = rm.GetString("Print");
            printPreviewToolStripMenuItem.Text = rm.GetString("PrintPreview");
            exitToolStripMenuItem.Text = rm.GetString("Exit");

            editToolStripMenuItem.Text = rm.GetString("Edit");
            undoToolStripMenuItem.Text = rm.GetString("Undo");
            redoToolStripMenuItem.Text = rm.GetString("Re do");
            cutToolStripMenuItem.Text = rm.GetString("Cut");
            copyToolStripMenuItem.Text = rm.GetString("Copy");
            pasteToolStripMenuItem.Text = rm.GetString("Paste");

            toolToolStripMenuItem.Text = rm.GetString("Tool");
            helpToolStripMenuItem.Text = rm.GetString("Help");
            downLoadToolStripMenuItem.Text = rm.GetString("DownLoad");
            tsmi_priceBillboards.Text = rm.GetString("Price billboards");
            tabOrderToolStripMenuItem.Text = rm.GetString("Tab Order");
            deleteToolStripMenuItem.Text = rm.GetString("Delete");

            tslbl_DisplaySize.Text = rm.GetString("Display Size");
            tslbl_PresetTemplate.Text = rm.GetString("Preset Template");
            AddtoolStripButton.Text = rm.GetString("Add");

            selectAllSToolStripMenuItem.Text = rm.GetString("SelectAll");
            alignAToolStripMenuItem.Text = rm.GetString("Align");
            leftLToolStripMenuItem.Text = rm.GetString("Left1") + rm.GetString("Align");
            centerCToolStripMenuItem.Text = rm.GetString("Center");
            rightRToolStripMenuItem.Text = rm.GetString("Right") + rm.GetString("Align");
            topTToolStripMenuItem.Text = rm.GetString("Top1") + rm.GetString("Align");
            middleMToolStripMenuItem.Text = rm.GetString("Middle");
            bottomBToolStripMenuItem.Text = rm.GetString("Bottom") + rm.GetString("Align");
            tslbl_Currency.Text = rm.GetString("Currency symbol");
            #region 读取分类和产品
            // Both lists are cleared first, so loading the form again does not duplicate entries.
            // They are then handed to MyControl.GlobalVars1 and GlobalVars2 as whole list objects.
            list1.Clear();
            list2.Clear();
            using (SQLiteConnection sqlconn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlcmd = new SQLiteCommand())
                {
                    sqlcmd.Connection = sqlconn;
                    sqlconn.Open();
                    SQLiteHelper sh = new SQLiteHelper(sqlcmd);


                    DataTable dtbl = sh.Select("select category_num,category_name  from tab_category_a;");

                    if (dtbl.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtbl.Rows)
                        {
                            // Only the category name, column 1, is kept. Panel.Category offers and
                            // saves names, not category numbers.
                            list1.Add(dr[1].ToString());
                        }
                    }


                    DataTable dtbl1 = sh.Select("select product_num,product_name,price,price_lowest  from tab_product;");

                    if (dtbl1.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dtbl1.Rows)
                        {
                            // Only product_num, column 0, is kept, although four columns are
                            // selected. PictureBox1.PLUNumber and TextBox.PLUNumber offer these
                            // numbers and fall back to the first one.
                            list2.Add(dr1[0].ToString());
                        }
                    }
                    sqlconn.Close();
                }
            }
            MyControl.GlobalVars1.List = list1;
            MyControl.GlobalVars2.List = list2;

            #endregion


            // The static scale chooses logging over message boxes (at "J7") and which option the
            // download form gets. An empty SCALE entry becomes "P Series", which takes the
            // message-box path.
            scale = Ini.ReadValue("OPTIONS", "SCALE");

            if (scale == string.Empty)
            {
                scale = "P Series";

            }

            // Only the exact string "TRUE" checks the box. Setting Checked raises CheckedChanged
            // when the value changes, and that handler writes the same value back to the INI file.
            if (Ini.ReadValue("OPTIONS", "ANDROID") == "TRUE")
            {
                chk_Android.Checked = true;
            }
            else
            {
                chk_Android.Checked = false; ;
            }
        }






        /// <summary>
        /// 界面
        /// </summary>
        int count = 0;
        private void NewPage(string cmd, string name, string x, string y, string width, string height, string BackColor, string Time, string Currency, string notdefined7, string notdefined8, string notdefined9, string notdefined10, string notdefined11, string notdefined12)
        {
            // Counts every call, including calls that only update an existing page.
            // NewToolStripMenuItem_Click uses the count as the number of surface removals to
            // attempt, and deletePagetoolStripButton_Click lowers it by one.
            count++;
            bool b = true;
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                // A surface whose root site name equals name is updated in place rather than
                // duplicated. This is how Page rows in a file restyle a page that already exists.
                // An empty name matches only a surface whose site name is empty.
                if (dsx.GetIDesignerHost().RootComponent.Site.Name == name)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    // If the page holds a direct child named "ui.image", the background colour
                    // goes to that child instead of the form. Find is not recursive here, because
                    // its second argument is false.
                    Control[] controlarray = form.Controls.Find("ui.image", false);

                    if (controlarray.Length != 0)
                    {
                        // ColorTranslator.FromHtml turns "#FFFFFF" into white and the empty string
                        // into Color.Empty. A value that is not a colour throws, and ReadFile
                        // catches it.
                        controlarray[0].BackColor = ColorTranslator.FromHtml(BackColor);
                    }
                    else
                    {
                        form.BackColor = ColorTranslator.FromHtml(BackColor);
                    }

                    if (Time != "")
                    {
                        // An empty Time leaves the page's display time as it was. A non-numeric
                        // one throws from int.Parse.
                        form.time = int.Parse(Time);
                    }

                    b = false;
                }
            }
            if (b)
            {
                DesignSurfaceExt.IDesignSurfaceExt d = IDesignerCore.ActiveDesignSurface;

                // Every page is 640×400, the same base the New* methods multiply fractional
                // positions by. Snap lines are on, with an 8×8 grid size.
                IDesignerCore.AddDesignSurface<MelvoRio.Frm_Price_Billboards.Form>(640, 400, Designer.AlignmentModeEnum.SnapLines, new Size(8, 8));

                if (d != null)
                {
                    // Before the new surface is added, the name of the surface that was active is
                    // put into list once. The new surface's own name is added only when another
                    // page is later added while it is active. MyControl.GlobalVars.List is then
                    // given this list.
                    if (!list.Contains(d.GetIDesignerHost().RootComponent.Site.Name))
                    {
                        list.Add(d.GetIDesignerHost().RootComponent.Site.Name);
                    }
                    MyControl.GlobalVars.List = list;
                }

            }
            // Both sizes must be present. The combo text is rebuilt with the same '×' character
            // that MakeString splits on, so "1024" and "768" become "1024×768".
            if (width != "" && height != "")
            {
                tscbo_DisplaySize.Text = width + "×" + height;
            }


            // Runs on every call, so an empty Currency, such as at form load or on a new page,
            // clears the combo text.
            tscbo_Currency.Text = Currency;
        }
        /// <summary>
        /// Category names loaded in the Load handler and published as MyControl.GlobalVars1.List.
        /// This is the source for Panel.Category and its fallback.
        /// </summary>
        private System.Collections.Generic.List<string> list1 = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Product numbers loaded in the Load handler and published as MyControl.GlobalVars2.List.
        /// This is the source for both PLUNumber properties and their fallback.
        /// </summary>
        private System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();


        #region 标签
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void texttoolStripButton_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {

                // Default label: at the top-left corner, 0.125 × 640 = 80 wide and 0.0625 × 400 =
                // 25 high, with black text, a white background, alpha 255 and no text-align code,
                // so it stays MiddleCenter.
                NewLabel(dsx.GetIDesignerHost().RootComponent.Site.Name, "label", 0, 0, 0.125f, 0.0625f, "label", "255", "", "", "#000000", "#ffffff", "", "", "");

            }
        }

        /// <summary>
        ///
        /// </summary>
        private void NewLabel(string page, string name, float x, float y, float width, float height, string text, string alpha, string notdefined2, string notdefined3, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {

            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.Label mylabel;

                    // Only x decides the unit. Below 1, all four numbers are fractions of the
                    // 640×400 page, rounded to the nearest pixel. At 1 or more, all four are read
                    // as pixels. For example, x 0.5 and width 0.25 give Left 320 and Width 160.
                    // Files written by MakeString hold fractions of the parent size.
                    if (x < 1)
                    {
                        mylabel = (MelvoRio.Frm_Price_Billboards.Label)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Label), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        mylabel = (MelvoRio.Frm_Price_Billboards.Label)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Label), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }

                    // Restores line breaks that MakeString wrote as the four-character sequence
                    // backslash r backslash n. The full-width commas that MakeString put in place
                    // of commas stay as they are.
                    mylabel.Text = text.Replace("\\r\\n", System.Environment.NewLine); ;

                    mylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                    mylabel.ForeColor = ColorTranslator.FromHtml(FontColor);
                    mylabel.BackColor = ColorTranslator.FromHtml(BackColor);


                    // The empty string keeps the label's default font size. The value must be a
                    // whole number, because int.Parse rejects "10.5".
                    if (fontSize != "")
                    {
                        mylabel.FontSize = int.Parse(fontSize);
                    }

                    if (textAlign != "")
                    {
                        // Codes 1 to 9 read the 3×3 grid row by row: 1 is TopLeft, 5 is
                        // MiddleCenter and 9 is BottomRight. MakeString writes the same mapping.
                        // Any other number keeps the MiddleCenter set above.
                        switch (int.Parse(textAlign))
                        {

                            case 1:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                                break;
                            case 2:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                                break;
                            case 3:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
                                break;
                            case 4:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                break;
                            case 5:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                                break;
                            case 6:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                                break;
                            case 7:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                                break;
                            case 8:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                                break;
                            case 9:
                                mylabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
                                break;
                        }
                    }

                    // Must come after BackColor, because the Alpha setter combines the new alpha
                    // with the current BackColor's red, green and blue.
                    if (alpha != "")
                    {
                        mylabel.Alpha = int.Parse(alpha);

                    }


                    // New elements go on top first. A saved Sort value then moves the element
                    // through the TabIndex setter, which sends it to the back or brings it to the
                    // front depending on whether the index falls or rises.
                    mylabel.BringToFront();
                    if (Sort != "")
                    {
                        mylabel.TabIndex = int.Parse(Sort);
                    }

                }
            }
        }
        #endregion

        #region 图片
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imagetoolStripButton_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {

                // Default image box: 80 × 75 pixels at the top-left, with no image name, so image
                // is set to null and shows the placeholder picture. It is a plain PictureBox
                // without a product number.
                NewPicture(dsx.GetIDesignerHost().RootComponent.Site.Name, "pictureBox", 0, 0, 0.125f, 0.1875f, "", "", "", "", "", "", "", "", "");

            }
        }

        #endregion

        #region 图片
        /// <summary>
        /// 
        /// </summary>
        private void NewPicture(string page, string name, float x, float y, float width, float height, string text, Image images, string notdefined, string notdefined1, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.PictureBox1 pb_img;
                    if (x < 1)
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox1)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox1), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox1)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox1), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }

                    // Used for a product picked by PLU. The field plu, set by
                    // PLUtoolStripButton_Click, supplies the names, not a parameter. The bare name
                    // plu + ".png" has no separator, so the image setter shows the static img and
                    // derives ImagePath from that name.
                    if (images != null)
                    {
                        pb_img.Image = images;

                        pb_img.SizeMode = PictureBoxSizeMode.StretchImage;


                        // Setting image replaces Image with the static img. When img is non-null
                        // it is the same image passed in as images, so the picture shown does not
                        // change.
                        pb_img.image = plu + ".png";
                        pb_img.ImagePath = plu + ".png";

                        pb_img.PLUNumber = plu;
                    }
                    pb_img.ForeColor = ColorTranslator.FromHtml(FontColor);
                    pb_img.BackColor = ColorTranslator.FromHtml(BackColor);

                    pb_img.BringToFront();
                    if (Sort != "")
                    {
                        pb_img.TabIndex = int.Parse(Sort);
                    }

                }
            }
        }
        #endregion

        #region 图片
        /// <summary>
        /// 
        /// </summary>
        private void NewPicture(string page, string name, float x, float y, float width, float height, string text, string images, string plu, string notdefined1, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.PictureBox pb_img;
                    if (x < 1)
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }


                    if (images != "")
                    {
                        // Looks for the saved name in the Image folder beside the opened file
                        // first, then directly beside it. path minus FileName is that file's
                        // directory with its trailing separator. If neither file exists, image
                        // stays null and MakeString leaves this picture out of the next save.
                        if (File.Exists(path.Replace(FileName, "") + "Image\\" + images))
                        {
                            pb_img.image = path.Replace(FileName, "") + "Image\\" + images;
                        }
                        else if (File.Exists(path.Replace(FileName, "") + images))
                        {
                            pb_img.image = path.Replace(FileName, "") + images;
                        }

                    }
                    else
                    {
                        pb_img.image = null;
                    }

                    pb_img.ForeColor = ColorTranslator.FromHtml(FontColor);
                    pb_img.BackColor = ColorTranslator.FromHtml(BackColor);
                    pb_img.BringToFront();
                    if (Sort != "")
                    {
                        pb_img.TabIndex = int.Parse(Sort);
                    }

                }
            }
        }
        #endregion

        #region 图片
        /// <summary>
        /// 
        /// </summary>
        private void NewPicture1(string page, string name, float x, float y, float width, float height, string text, string images, string plu, string notdefined1, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.PictureBox1 pb_img;
                    if (x < 1)
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox1)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox1), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.PictureBox1)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.PictureBox1), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }


                    // Same lookup as NewPicture's string overload, but this builds a PictureBox1,
                    // so the row's product number in column 8 can be kept.
                    if (images != "")
                    {
                        if (File.Exists(path.Replace(FileName, "") + "Image\\" + images))
                        {
                            pb_img.image = path.Replace(FileName, "") + "Image\\" + images;
                        }
                        else if (File.Exists(path.Replace(FileName, "") + images))
                        {
                            pb_img.image = path.Replace(FileName, "") + images;
                        }

                    }
                    else
                    {
                        pb_img.image = null;
                    }

                    pb_img.ForeColor = ColorTranslator.FromHtml(FontColor);
                    pb_img.BackColor = ColorTranslator.FromHtml(BackColor);
                    pb_img.BringToFront();
                    // Restores the saved product number. An empty plu would make the getter return
                    // the first product number, but ReadFile sends rows with an empty column 8 to
                    // NewPicture instead.
                    pb_img.PLUNumber = plu;
                    if (Sort != "")
                    {
                        pb_img.TabIndex = int.Parse(Sort);
                    }

                }
            }
        }
        #endregion

        #region 视频
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void videotoolStripButton_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                // Default video box: 0.46875 × 640 = 300 wide and 0.75 × 400 = 300 high, at the
                // top-left, with File set to the empty string.
                NewVideo(dsx.GetIDesignerHost().RootComponent.Site.Name, "Video", 0, 0, 0.46875f, 0.75f, "", "", "", "", "", "", "", "", "");

            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void NewVideo(string page, string name, float x, float y, float width, float height, string text, string file, string notdefined1, string notdefined2, string notdefined3, string notdefined4, string Sort, string notdefined5, string notdefined6)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.Video pb_img;

                    if (x < 1)
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.Video)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Video), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        pb_img = (MelvoRio.Frm_Price_Billboards.Video)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Video), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }

                    // The file may be a full path from the editor or a bare name from a .ui row.
                    // Either way, the placeholder picture is shown, and MakeString later resolves
                    // a bare name against the project folder.
                    pb_img.File = file;

                    pb_img.BringToFront();
                    if (Sort != "")
                    {
                        pb_img.TabIndex = int.Parse(Sort);
                    }
                }
            }
        }
        #endregion

        #region 变量
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                // Each variable menu item differs only in its placeholder text and its variable
                // kind: Product_num, Product_name, Price or sale_price. The kind decides which
                // GetPlu column fills the box. The size is 130 × 30 pixels.
                NewVariable(dsx.GetIDesignerHost().RootComponent.Site.Name, "RichTextBox", 0, 0, 0.203125f, 0.075f, "Product Number", "Product_num", "", "", "", "", "", "", "");

            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                NewVariable(dsx.GetIDesignerHost().RootComponent.Site.Name, "RichTextBox", 0, 0, 0.203125f, 0.075f, "Product Name", "Product_name", "", "", "", "", "", "", "");
            }


        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void priceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                NewVariable(dsx.GetIDesignerHost().RootComponent.Site.Name, "RichTextBox", 0, 0, 0.203125f, 0.075f, "Price", "Price", "", "", "", "", "", "", "");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void salesPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                NewVariable(dsx.GetIDesignerHost().RootComponent.Site.Name, "RichTextBox", 0, 0, 0.203125f, 0.075f, "Sale Price", "sale_price", "", "", "", "", "", "", "");
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="name"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="text"></param>
        private void NewVariable(string page, string name, float x, float y, float width, float height, string text, string variable, string plu, string notdefined3, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    MelvoRio.Frm_Price_Billboards.TextBox mylabel;
                    if (x < 1)
                    {
                        mylabel = (MelvoRio.Frm_Price_Billboards.TextBox)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.TextBox), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        mylabel = (MelvoRio.Frm_Price_Billboards.TextBox)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.TextBox), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }

                    // The control's Name is the name argument, which is "RichTextBox" from the
                    // menu items and "variable" from ReadFile rows. The variable kind is kept
                    // separately in the name property.
                    mylabel.Name = name;


                    mylabel.Text = text.Replace("\\r\\n", System.Environment.NewLine); ;
                    // The order matters here. The kind is set first, because the PLUNumber setter
                    // reads it to choose which product column replaces the placeholder text.
                    mylabel.name = variable;
                    mylabel.PLUNumber = plu;
                    mylabel.ForeColor = ColorTranslator.FromHtml(FontColor);
                    mylabel.BackColor = ColorTranslator.FromHtml(BackColor);
                    if (fontSize != "")
                    {
                        mylabel.FontSize = int.Parse(fontSize);
                    }

                    // Only "1", "2" and "3" change alignment, to Left, Center and Right. Any other
                    // value leaves the default Left, which was set without selecting the text.
                    if (textAlign == "1")
                    {
                        mylabel.alignment = MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Left;
                    }
                    else if (textAlign == "2")
                    {
                        mylabel.alignment = MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Center;
                    }
                    else if (textAlign == "3")
                    {
                        mylabel.alignment = MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Right;
                    }

                    mylabel.BringToFront();
                    if (Sort != "")
                    {
                        mylabel.TabIndex = int.Parse(Sort);
                    }



                }
            }
        }
        #endregion

        #region 模板
        /// <summary>
        /// 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="name"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="text"></param>
        private void NewTemplate(string page, string name, float x, float y, float width, float height, string text, string template, string category, string notdefined1, string FontColor, string BackColor, string Sort, string fontSize, string textAlign)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                if (dsx.GetIDesignerHost().RootComponent.Site.Name == page)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;

                    // Removes every element on that page, because a template replaces the whole
                    // layout. Other pages are untouched.
                    form.Controls.Clear();

                    MelvoRio.Frm_Price_Billboards.Panel panel;
                    if (x < 1)
                    {
                        panel = (MelvoRio.Frm_Price_Billboards.Panel)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Panel), new Size((int)(width * 640 + 0.5), (int)(height * 400 + 0.5)), new Point((int)(x * 640 + 0.5), (int)(y * 400 + 0.5)));
                    }
                    else
                    {
                        panel = (MelvoRio.Frm_Price_Billboards.Panel)dsx.CreateControl(typeof(MelvoRio.Frm_Price_Billboards.Panel), new Size((int)(width), (int)(height)), new Point((int)x, (int)y));
                    }

                    panel.Name = name;

                    panel.Text = text.Replace("\\r\\n", System.Environment.NewLine); ;
                    panel.name = template;
                    tscbo_PresetTemplate.Text = template;
                    panel.Category = category;


                    // The background is the project resource whose key equals the template name,
                    // for example "T1000001". If no resource has that name, GetObject returns null
                    // and the panel has no background image.
                    panel.BackgroundImage = MelvoRio.Properties.Resources.ResourceManager.GetObject(template) as Image;
                    panel.BackgroundImageLayout = ImageLayout.Stretch;

                    panel.ForeColor = ColorTranslator.FromHtml(FontColor);
                    panel.BackColor = ColorTranslator.FromHtml(BackColor);
                    if (fontSize != "")
                    {
                        // Unlike TextBox.FontSize, this builds a regular-style font in the named
                        // face. int.Parse rejects a fractional size.
                        panel.Font = new Font("等线", int.Parse(fontSize));
                    }

                    panel.BringToFront();
                    if (Sort != "")
                    {
                        panel.TabIndex = int.Parse(Sort);
                    }
                }
            }
        }
        #endregion

        #region 工具

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Decides whether to prompt before discarding. With a file path, the current layout is
            // rebuilt as text and compared with what ReadFile appended to stringBuilder. Without a
            // path, any element on any page counts as a change. MakeString also writes media into
            // the Image folder, so this comparison already copies those files.
            StringBuilder sb = new StringBuilder();
            bool b = false;
            //新建文件 
            if (path != string.Empty)
            {
                MakeString(path, sb);
            }
            else
            {
                foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;
                    foreach (Control c in form.Controls)
                    {
                        b = true;
                    }
                }
            }

            // _Changed is set to false only when the user chooses not to save while closing.
            // command is read after the message box closes: 1 runs Save As, 2 discards the
            // changes, and 3 cancels the New.
            if (_Changed)
            {
                if (stringBuilder.ToString() != sb.ToString() | b)
                {

                    Frm_MessageBox frm_e = new Frm_MessageBox("Frm_Price_Billboards", rm.GetString("title"), rm.GetString("Do you want to save the changes?"), rm.GetString("If you select 'Do Not Save', the changes will be deleted."));
                    frm_e.ShowDialog();

                    switch (command)
                    {
                        case 1:
                            saveAsToolStripMenuItem_Click(null, null);
                            break;
                        case 2:
                            break;
                        case 3:
                            return;
                    }

                }
            }

            // Removes the active surface once for each NewPage call counted so far. This empties
            // the designer before a single fresh page is added and the file path is forgotten.
            for (int i = 0; i < count; i++)
            {
                DesignSurfaceExt.IDesignSurfaceExt d = IDesignerCore.ActiveDesignSurface;
                if (d != null)
                {
                    IDesignerCore.RemoveDesignSurface(IDesignerCore.ActiveDesignSurface);
                }
            }

            NewPage("", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            path = string.Empty;
            FileName = string.Empty;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //打开文件
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Existing surfaces are kept, but all their elements are removed. Page rows in the
            // file then restyle pages with matching names or add new ones.
            openFileDialog.Filter = "UI Project Files(*.ui)|*.ui";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (DesignSurfaceExt.IDesignSurfaceExt d in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MelvoRio.Frm_Price_Billboards.Form form = d.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;
                    form.Controls.Clear();
                    IDesignerCore.PropertyGridHost.SelectedObject = form;
                    ActiveControl = form;
                    form.Focus();
                    // Focuses the cleared page, shows it in the property grid and sends Ctrl+Home
                    // to the focused control.
                    SendKeys.Send("^{Home}");
                    path = string.Empty;
                    FileName = string.Empty;
                }
                // path and FileName must be set before ReadFile, because NewPicture resolves image
                // names against path with FileName removed.
                path = openFileDialog.FileName;
                FileName = Path.GetFileName(openFileDialog.FileName);
                ReadFile(openFileDialog.FileName);
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private void ReadFile(string path)
        {
            try
            {
                // Each line is also appended to stringBuilder, followed by "\r\n", which is the
                // line ending MakeString uses, so unsaved changes can be found by comparing the
                // two strings.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs, Encoding.Default);
                string strLine = "";

                while ((strLine = sr.ReadLine()) != null)
                {
                    stringBuilder.Append(strLine);
                    stringBuilder.Append("\r\n");

                    #region 数据
                    // A row must split into at least 15 fields. A shorter line throws when a
                    // missing index is read. The catch below then reports Err3 and the remaining
                    // lines are not read.
                    string[] split = strLine.Split(',');

                    // Page rows are accepted with a capital or a lowercase first letter. The
                    // switch below still runs on a page row, using the page name as the kind.
                    if (split[0] == "Page")
                    {
                        NewPage(split[0], split[1], split[2], split[3], split[4], split[5], split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                    }
                    if (split[0] == "page")
                    {
                        NewPage(split[0], split[1], split[2], split[3], split[4], split[5], split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                    }

                    // Column 1 is the element kind, columns 2 to 5 are the invariant-culture x, y,
                    // width and height that match MakeString's "." decimals, and columns 6 to 14
                    // go through to the New* method unchanged.
                    switch (split[1])
                    {
                        case "template":
                            NewTemplate(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                            break;
                        case "picture":
                            // Pictures without a product number in column 8 become plain
                            // PictureBox controls. Pictures with one become PictureBox1 controls
                            // through NewPicture1.
                            if (split[8] == "")
                            {
                                NewPicture(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                            }
                            else
                            {
                                NewPicture1(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                            }
                            break;
                        case "video":
                            NewVideo(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                            break;
                        case "label":
                            NewLabel(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);


                            break;
                        case "variable":
                            NewVariable(split[0], split[1], float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture), float.Parse(split[4], CultureInfo.InvariantCulture), float.Parse(split[5], CultureInfo.InvariantCulture), split[6], split[7], split[8], split[9], split[10], split[11], split[12], split[13], split[14]);
                            break;
                    }
                    #endregion
                }



            }
            catch (Exception e)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err3 " + e.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Price_Billboards Err3 " + e.Message);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

            // Each page's form is captured to a bitmap of its own size and passed to
            // Industry.ClassLabel.DrawElements. All bitmaps are drawn at the page origin, and
            // HasMorePages is never set, so a second page draws over the first on one sheet.
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;
                Bitmap bitmap = new Bitmap(form.Width, form.Height);
                form.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                Industry.ClassLabel.DrawElements(form, bitmap);

                e.Graphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);//指定你想要打印的图片的大小

            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is bound to printDocument1, so Print raises printDocument1_PrintPage with
            // the printer settings chosen in the dialog.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PageSetupDialog pageSetup = new PageSetupDialog();
            pageSetup.Document = printDocument1;
            // pageSetupDialog1 is bound to printDocument1 in InitializeComponent. The preview
            // window opens without blocking, and its document title is the saved file's name, or
            // empty for a new layout.
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog pre = new PrintPreviewDialog();
                pre.Document = printDocument1;
                printDocument1.DocumentName = Path.GetFileName(path ?? "");
                pre.StartPosition = FormStartPosition.CenterScreen;
                pre.Show();
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing path before Close means FormClosing does not rebuild the layout with
            // MakeString. It prompts when any page holds an element, or when ReadFile text is
            // present while nothing is rebuilt.
            path = string.Empty;
            FileName = string.Empty;
            //退出
            Close();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Price_Billboards_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Uses the same change test as NewToolStripMenuItem_Click: a rebuilt layout that
                // differs from the text read, or, when there is no path, any element at all.
                StringBuilder sb = new StringBuilder();
                bool b = false;
                if (path != string.Empty)
                {
                    MakeString(path, sb);
                }
                else
                {
                    foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                    {
                        MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;
                        foreach (Control c in form.Controls)
                        {
                            b = true;
                        }
                    }
                }

                if (_Changed)
                {
                    if (stringBuilder.ToString() != sb.ToString() | b)
                    {

                        Frm_MessageBox frm_e = new Frm_MessageBox("Frm_Price_Billboards", rm.GetString("title"), rm.GetString("Do you want to save the changes?"), rm.GetString("If you select 'Do Not Save', the changes will be deleted."));
                        frm_e.ShowDialog();
                        switch (command)
                        {
                            case 1:
                                // The handler is detached before saving and closing again, so the
                                // nested Close does not show the prompt a second time. Saving goes
                                // through saveToolStripMenuItem_Click, which opens Save As when no
                                // path is set.
                                this.FormClosing -= Frm_Price_Billboards_FormClosing;
                                e.Cancel = false;
                                saveToolStripMenuItem_Click(null, null);
                                Close();
                                break;
                            case 2:
                                // Choosing not to save clears _Changed. The handler is also
                                // detached, so the second close goes through without a prompt.
                                _Changed = false;
                                this.FormClosing -= Frm_Price_Billboards_FormClosing;
                                e.Cancel = false;
                                Close();
                                break;
                            case 3:
                                // Cancel keeps the form open with its layout untouched.
                                e.Cancel = true;
                                break;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err4 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Price_Billboards Err4 " + ex.Message);
                }
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Price_Billboards_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (IDesignerCore.ActiveDesignSurface != null)
                {
                    // Only the active surface is cleaned up. The toolbox service is removed from
                    // its host before the surface is disposed. Any exception here is ignored,
                    // because the form is already closed.
                    System.ComponentModel.Design.IDesignerHost idh = (System.ComponentModel.Design.IDesignerHost)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
                    if (idh != null)
                        idh.RemoveService(typeof(IToolboxService));
                    IDesignerCore.ActiveDesignSurface.Dispose();
                }



            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //保存选项
            if (path != string.Empty)
            {
                // Saves over the known file. The success box appears only when WriteFile cleared
                // _SaveFailed, and its result is not used.
                WriteFile(path);
                if (!_SaveFailed && System.Windows.Forms.MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                    rm.GetString("title"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {

                }
            }
            else
            {
                saveAsToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //另存为
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "UI Project Files(*.ui)|*.ui";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            // Suggests the current file name. The new path and name are stored before WriteFile,
            // so MakeString copies media into the Image folder of the new location.
            saveFileDialog.FileName = FileName;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
                FileName = Path.GetFileName(saveFileDialog.FileName);
                WriteFile(saveFileDialog.FileName);
                if (!_SaveFailed)
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                    rm.GetString("title"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        ///
        /// </summary>
        /// <param name="path"></param>
        /// <param name="sb"></param>
        private void MakeString(string path, StringBuilder sb)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt dsx in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                MelvoRio.Frm_Price_Billboards.Form form = dsx.GetIDesignerHost().RootComponent as MelvoRio.Frm_Price_Billboards.Form;



                // Each page row holds Page, the site name, two empty columns, width and height
                // from the display-size combo, the background colour, time and currency, then six
                // empty columns, 15 fields in all, matching NewPage's parameters.
                sb.Append("Page");
                sb.Append(",");
                sb.Append(dsx.GetIDesignerHost().RootComponent.Site.Name);
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                // The combo text must contain '×'. For example, "1024×768" gives "1024" and "768".
                // Text without that character splits into one part, and index 1 then throws.
                sb.Append(tscbo_DisplaySize.Text.Split('×')[0]);//宽
                sb.Append(",");
                sb.Append(tscbo_DisplaySize.Text.Split('×')[1]);//高
                sb.Append(",");
                // Only red, green and blue are written. A page background with alpha is saved as
                // opaque.
                sb.Append(HexConverter(form.BackColor));//背景色
                sb.Append(",");
                sb.Append(form.time);//时间
                sb.Append(",");
                sb.Append(tscbo_Currency.Text);//货币
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append(",");
                sb.Append("");
                sb.Append("\r\n");

                foreach (Control c in form.Controls)
                {
                    // PictureBox1 derives from this form's PictureBox, so both tests match a
                    // PictureBox1, and the cast to PictureBox below succeeds for either.
                    if (c is MelvoRio.Frm_Price_Billboards.PictureBox | c is MelvoRio.Frm_Price_Billboards.PictureBox1)
                    {
                        // Pictures whose image was never set are left out. A picture reset to the
                        // placeholder has image "" and is still written, with an empty ImagePath.
                        if (((MelvoRio.Frm_Price_Billboards.PictureBox)c).image != null)
                        {
                            sb.Append(c.Parent.Text);//所属模块
                            sb.Append(",");
                            sb.Append("picture");
                            sb.Append(",");
                            CultureInfo ci = CultureInfo.CurrentCulture;
                            string ds = ci.NumberFormat.CurrencyDecimalSeparator;
                            // Positions are saved as fractions of the parent. For example, X 80 on
                            // a 640-wide page gives 0.125. ToString follows the current culture,
                            // so "0,125" becomes "0.125", to match ReadFile's invariant parse.
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Location.X) / ((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//X
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Location.Y) / ((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//Y
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Width) / ((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//宽
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Height) / ((float)((MelvoRio.Frm_Price_Billboards.PictureBox)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//高
                            sb.Append(",");
                            // Newlines become the four-character sequence backslash r backslash n,
                            // and commas become full-width commas. Without that, a comma in the
                            // text would shift every later column when ReadFile splits the row.
                            sb.Append(c.Text.Replace(System.Environment.NewLine, "\\r\\n").Replace(",", "，"));//文字                   
                            sb.Append(",");

                            // File.Exists on a folder path is false, so CreateDirectory runs on
                            // each picture. It does nothing when the Image folder already exists.
                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
                            }
                            // A picture chosen from disk is copied into the Image folder as PNG
                            // under the name its ImagePath was derived from. Disposing the loaded
                            // original right away releases the source file.
                            if (((MelvoRio.Frm_Price_Billboards.PictureBox)c).image.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                            {
                                Image ico = Image.FromFile(((MelvoRio.Frm_Price_Billboards.PictureBox)c).image);
                                Image img1 = new Bitmap(ico);
                                ico.Dispose();
                                img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((MelvoRio.Frm_Price_Billboards.PictureBox)c).image)).Replace(" ", "").Replace(Path.GetExtension(((MelvoRio.Frm_Price_Billboards.PictureBox)c).image), ".png"), System.Drawing.Imaging.ImageFormat.Png);
                            }
                            else
                            {
                                // A picture that came from the database or from a previous save is
                                // written from the image on screen, under the name derived from
                                // ImagePath.
                                Image img1 = new Bitmap(((MelvoRio.Frm_Price_Billboards.PictureBox)c).Image);
                                img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((MelvoRio.Frm_Price_Billboards.PictureBox)c).ImagePath)).Replace(" ", "").Replace(Path.GetExtension(((MelvoRio.Frm_Price_Billboards.PictureBox)c).ImagePath), ".png"), System.Drawing.Imaging.ImageFormat.Png);
                            }

                            // Only the project-relative name is stored. NewPicture looks for it in
                            // the Image folder first.
                            sb.Append(((MelvoRio.Frm_Price_Billboards.PictureBox)c).ImagePath);

                            sb.Append(",");
                            if (c is MelvoRio.Frm_Price_Billboards.PictureBox1)
                            {
                                sb.Append(((MelvoRio.Frm_Price_Billboards.PictureBox1)c).PLUNumber);//属性  
                            }
                            else
                            {
                                sb.Append("");//属性  
                            }

                            sb.Append(",");
                            sb.Append("");//字体大小
                            sb.Append(",");
                            sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.PictureBox)c).ForeColor));//前景色
                            sb.Append(",");
                            sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.PictureBox)c).BackColor));//背景色
                            sb.Append(",");
                            sb.Append(((MelvoRio.Frm_Price_Billboards.PictureBox)c).TabIndex.ToString());//显示层次                  
                            sb.Append(",");
                            sb.Append("");//文字排列格式
                            sb.Append(",");
                            sb.Append("");//是否显示
                            sb.Append("\r\n");
                        }
                    }
                    if (c is MelvoRio.Frm_Price_Billboards.Video)
                    {
                        // Videos without a File are left out. An empty-string File still produces
                        // a row.
                        if (((MelvoRio.Frm_Price_Billboards.Video)c).File != null)
                        {
                            sb.Append(c.Parent.Text);//所属模块
                            sb.Append(",");
                            sb.Append("video");
                            sb.Append(",");
                            CultureInfo ci = CultureInfo.CurrentCulture;
                            string ds = ci.NumberFormat.CurrencyDecimalSeparator;
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Video)c).Location.X) / ((float)((MelvoRio.Frm_Price_Billboards.Video)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//X
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Video)c).Location.Y) / ((float)((MelvoRio.Frm_Price_Billboards.Video)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//Y
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Video)c).Width) / ((float)((MelvoRio.Frm_Price_Billboards.Video)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//宽
                            sb.Append(",");
                            sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Video)c).Height) / ((float)((MelvoRio.Frm_Price_Billboards.Video)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//高
                            sb.Append(",");
                            sb.Append(c.Text.Replace(System.Environment.NewLine, "\\r\\n").Replace(",", "，"));//文字                   
                            sb.Append(",");

                            if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
                            {
                                Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
                            }
                            if (((MelvoRio.Frm_Price_Billboards.Video)c).File.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                            {
                                // A video chosen from disk is copied into the Image folder only
                                // when no file of the same name is there yet. A different video
                                // with the same name therefore keeps the earlier copy.
                                if (!File.Exists(path.Replace(FileName, "") + "\\Image\\" + Path.GetFileName(((MelvoRio.Frm_Price_Billboards.Video)c).File)))
                                {
                                    File.Copy(((MelvoRio.Frm_Price_Billboards.Video)c).File, path.Replace(FileName, "") + "\\Image\\" + Path.GetFileName(((MelvoRio.Frm_Price_Billboards.Video)c).File), true);
                                }
                            }
                            else
                            {
                                // A bare name from a loaded file is resolved against the project
                                // folder itself, not the Image folder, before copying.
                                if (!File.Exists(path.Replace(FileName, "") + "\\Image\\" + Path.GetFileName(((MelvoRio.Frm_Price_Billboards.Video)c).File)))
                                {
                                    File.Copy(path.Replace(FileName, "") + ((MelvoRio.Frm_Price_Billboards.Video)c).File, path.Replace(FileName, "") + "\\Image\\" + Path.GetFileName(((MelvoRio.Frm_Price_Billboards.Video)c).File), true);
                                }
                            }
                            // Only the file name is saved, so the video row always refers to a
                            // file inside the package, which NewVideo then gets as a bare name.
                            sb.Append(Path.GetFileName(((MelvoRio.Frm_Price_Billboards.Video)c).File));
                            sb.Append(",");
                            sb.Append("");//属性
                            sb.Append(",");
                            sb.Append("");//字体大小
                            sb.Append(",");
                            sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Video)c).ForeColor));//前景色
                            sb.Append(",");
                            sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Video)c).BackColor));//背景色
                            sb.Append(",");
                            sb.Append(((MelvoRio.Frm_Price_Billboards.Video)c).TabIndex.ToString());//显示层次                  
                            sb.Append(",");
                            sb.Append("");//文字排列格式
                            sb.Append(",");
                            sb.Append("");//是否显示
                            sb.Append("\r\n");
                        }
                    }
                    if (c is MelvoRio.Frm_Price_Billboards.Label)
                    {
                        sb.Append(c.Parent.Text);//所属模块
                        sb.Append(",");
                        sb.Append("label");
                        sb.Append(",");
                        CultureInfo ci = CultureInfo.CurrentCulture;
                        string ds = ci.NumberFormat.CurrencyDecimalSeparator;
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Label)c).Location.X) / ((float)((MelvoRio.Frm_Price_Billboards.Label)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//X
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Label)c).Location.Y) / ((float)((MelvoRio.Frm_Price_Billboards.Label)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//Y
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Label)c).Width) / ((float)((MelvoRio.Frm_Price_Billboards.Label)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//宽
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Label)c).Height) / ((float)((MelvoRio.Frm_Price_Billboards.Label)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//高
                        sb.Append(",");
                        sb.Append(c.Text.Replace(System.Environment.NewLine, "\\r\\n").Replace(",", "，"));//文字                   
                        sb.Append(",");
                        // Alpha sits in column 7, where NewLabel reads its alpha parameter.
                        // Columns 8 and 9 are left empty.
                        sb.Append(((MelvoRio.Frm_Price_Billboards.Label)c).Alpha.ToString());
                        sb.Append(",");
                        sb.Append("");//属性
                        sb.Append(",");
                        sb.Append("");//属性
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Label)c).ForeColor));//前景色
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Label)c).BackColor));//背景色
                        sb.Append(",");
                        sb.Append(((MelvoRio.Frm_Price_Billboards.Label)c).TabIndex.ToString());//显示层次
                        sb.Append(",");
                        // Font size is rounded to a whole number, so 10.5 is written as 11 and
                        // 10.4 as 10, because NewLabel and NewVariable read it with int.Parse.
                        sb.Append(((int)(c.Font.Size + 0.5)).ToString());//字体大小

                        sb.Append(",");
                        // Writes the 3×3 grid code from 1 (TopLeft) to 9 (BottomRight), the same
                        // mapping NewLabel reads back.
                        switch (((MelvoRio.Frm_Price_Billboards.Label)c).TextAlign)
                        {
                            case System.Drawing.ContentAlignment.TopLeft:
                                sb.Append("1");
                                break;
                            case System.Drawing.ContentAlignment.TopCenter:
                                sb.Append("2");
                                break;
                            case System.Drawing.ContentAlignment.TopRight:
                                sb.Append("3");
                                break;
                            case System.Drawing.ContentAlignment.MiddleLeft:
                                sb.Append("4");
                                break;
                            case System.Drawing.ContentAlignment.MiddleCenter:
                                sb.Append("5");
                                break;
                            case System.Drawing.ContentAlignment.MiddleRight:
                                sb.Append("6");
                                break;
                            case System.Drawing.ContentAlignment.BottomLeft:
                                sb.Append("7");
                                break;
                            case System.Drawing.ContentAlignment.BottomCenter:
                                sb.Append("8");
                                break;
                            case System.Drawing.ContentAlignment.BottomRight:
                                sb.Append("9");
                                break;
                        }

                        sb.Append("\r\n");
                    }
                    if (c is MelvoRio.Frm_Price_Billboards.TextBox)
                    {
                        sb.Append(c.Parent.Text);//所属模块
                        sb.Append(",");
                        sb.Append("variable");

                        sb.Append(",");
                        CultureInfo ci = CultureInfo.CurrentCulture;
                        string ds = ci.NumberFormat.CurrencyDecimalSeparator;
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Location.X) / ((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//X
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Location.Y) / ((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//Y
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Width) / ((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//宽
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Height) / ((float)((MelvoRio.Frm_Price_Billboards.TextBox)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//高
                        sb.Append(",");
                        sb.Append(c.Text.Replace(System.Environment.NewLine, "\\r\\n").Replace(",", "，"));//文字                   
                        sb.Append(",");
                        // Column 7 holds the variable kind and column 8 the product number. These
                        // are the two values NewVariable must assign in that order.
                        sb.Append(((MelvoRio.Frm_Price_Billboards.TextBox)c).name);//属性
                        sb.Append(",");
                        sb.Append(((MelvoRio.Frm_Price_Billboards.TextBox)c).PLUNumber);//属性
                        sb.Append(",");
                        sb.Append("");//属性
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.TextBox)c).ForeColor));//前景色
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.TextBox)c).BackColor));//背景色
                        sb.Append(",");
                        sb.Append(((MelvoRio.Frm_Price_Billboards.TextBox)c).TabIndex.ToString());//显示层次
                        sb.Append(",");
                        sb.Append(((int)(c.Font.Size + 0.5)).ToString());//字体大小

                        sb.Append(",");
                        // Alignment codes 1, 2 and 3 stand for Left, Center and Right, as
                        // NewVariable reads them.
                        switch (((MelvoRio.Frm_Price_Billboards.TextBox)c).alignment)
                        {
                            case MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Left:
                                sb.Append("1");
                                break;
                            case MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Center:
                                sb.Append("2");
                                break;
                            case MelvoRio.Frm_Price_Billboards.TextBox.Alignment.Right:
                                sb.Append("3");
                                break;
                        }

                        sb.Append("\r\n");
                    }
                    if (c is MelvoRio.Frm_Price_Billboards.Panel)
                    {
                        sb.Append(c.Parent.Text);//所属模块
                        sb.Append(",");
                        sb.Append("template");
                        sb.Append(",");
                        CultureInfo ci = CultureInfo.CurrentCulture;
                        string ds = ci.NumberFormat.CurrencyDecimalSeparator;
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Location.X) / ((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//X
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Location.Y) / ((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//Y
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Width) / ((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Parent.Width)).ToString().Replace(",", ".").Replace(ds, "."));//宽
                        sb.Append(",");
                        sb.Append((((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Height) / ((float)((MelvoRio.Frm_Price_Billboards.Panel)c).Parent.Height)).ToString().Replace(",", ".").Replace(ds, "."));//高
                        sb.Append(",");
                        sb.Append(c.Text.Replace(System.Environment.NewLine, "\\r\\n").Replace(",", "，"));//文字
                        sb.Append(",");
                        // Column 7 holds the template name, which NewTemplate uses again as the
                        // resource key for the background. Column 8 holds the category name.
                        sb.Append(((MelvoRio.Frm_Price_Billboards.Panel)c).name);//属性

                        sb.Append(",");
                        sb.Append(((MelvoRio.Frm_Price_Billboards.Panel)c).Category);//分类

                        sb.Append(",");
                        sb.Append("");//属性
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Panel)c).ForeColor));
                        sb.Append(",");
                        sb.Append(HexConverter(((MelvoRio.Frm_Price_Billboards.Panel)c).BackColor));
                        sb.Append(",");
                        sb.Append(((MelvoRio.Frm_Price_Billboards.Panel)c).TabIndex.ToString());//显示层次    
                        sb.Append(",");
                        sb.Append(((int)(c.Font.Size + 0.5)).ToString());//字体大小
                        sb.Append(",");
                        sb.Append("");
                        sb.Append("\r\n");
                    }
                }
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="path"></param>
        private void WriteFile(string path)
        {
            // Reset on every call. The save handlers read it afterwards to decide whether to show
            // the success box.
            _SaveFailed = false;
            try
            {

                string _text = string.Empty;
                StringBuilder sb = new StringBuilder();

                try
                {
                    // The current file text is read first so it can be written back if building or
                    // writing the new text fails. OpenOrCreate creates an empty file when none
                    // exists.
                    FileStream fs_r = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader sr = new StreamReader(fs_r, Encoding.UTF8);
                    while ((_text = sr.ReadLine()) != null)
                    {
                        sb.Append(_text);
                        sb.Append("\r\n");
                    }
                    //不要忘记关闭打开的文件
                    sr.Close();
                    fs_r.Close();

                    // Create truncates the file before MakeString runs. Images and videos are
                    // therefore copied during this step, after the old text has been cleared.
                    FileStream fs_w = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter sw = new StreamWriter(fs_w, Encoding.UTF8);
                    StringBuilder sb1 = new StringBuilder();
                    MakeString(path, sb1);
                    sw.Write(sb1.ToString());

                    sw.Close();
                    fs_w.Close();

                }
                catch (Exception)
                {
                    // Puts the text read earlier back into the file, then rethrows. The outer
                    // catch sets _SaveFailed and reports Err5.
                    FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter s_w = new StreamWriter(fs, Encoding.UTF8);
                    s_w.Write(sb.ToString());
                    s_w.Close();
                    fs.Close();
                    throw;

                }
                finally
                {
                    sb = null;

                }

            }
            catch (Exception ex)
            {
                _SaveFailed = true;
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err5 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Price_Billboards Err5 " + ex.Message);
                }
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //撤消
            IDesignerCore.UndoOnDesignSurface();

        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //恢复  
            IDesignerCore.RedoOnDesignSurface();


        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //剪切
            IDesignerCore.CutOnDesignSurface();

        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //复制
            IDesignerCore.CopyOnDesignSurface();


        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //粘贴     
            IDesignerCore.PasteOnDesignSurface();

        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Tab顺序

            IDesignerCore.SwitchTabOrder();

        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //删除
            IDesignerCore.DeleteOnDesignSurface();
        }

        /// <summary>
        ///
        /// </summary>
        private static string scale = string.Empty;
        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves first, which can open Save As. If the user cancels that dialog, FileName
                // stays empty and no package is built.
                saveToolStripMenuItem_Click(sender, e);
                //压缩文件
                if (FileName != string.Empty)
                {
                    using (ZipFile zip = new ZipFile())
                    {
                        // Files in the Image folder go under "Image" inside the archive, and the
                        // .ui file goes at its root. This matches the layout NewPicture expects
                        // when it looks up image names.
                        if (Directory.Exists(path.Replace(FileName, "") + "Image"))
                        {
                            DirectoryInfo dir = new DirectoryInfo(path.Replace(FileName, "") + "Image");
                            foreach (FileInfo fe in dir.GetFiles())
                            {
                                zip.AddFile(fe.FullName, "Image");
                            }
                        }

                        zip.AddFile(path, "");

                        // The package is always named imagePackage.zip and sits beside the .ui
                        // file. It is written again on every download.
                        string path_ = path.Replace(FileName, "") + "imagePackage.zip";

                        zip.Save(path_);

                        // The selection form receives the package path. With scale "J7", it gets
                        // "M-Box" and is owned by this form. Otherwise it gets "NULL" and is shown
                        // without an owner.
                        if (scale == "J7")
                        {

                            Frm_Scale_Select frm_s = new Frm_Scale_Select("", "", "", path_, "M-Box");
                            frm_s.Name = "frm_Scale_Select";
                            frm_s.Show(this);
                        }
                        else
                        {
                            Frm_Scale_Select frm_s = new Frm_Scale_Select("", "", "", path_, "NULL");
                            frm_s.Name = "frm_Scale_Select";
                            frm_s.Show();
                        }






                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Price_Billboards Err6 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Price_Billboards Err6 " + ex.Message);
                }
            }
        }


        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddtoolStripButton_Click(object sender, EventArgs e)
        {
            // A preset must be chosen or typed first. Otherwise a warning made from the preset
            // label and two resource strings is shown.
            if (tscbo_PresetTemplate.Text != "")
            {


                DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

                if (dsx != null)
                {
                    // The template covers the whole page, at fractions 0, 0, 1 and 1, which is
                    // 640×400, on a white background. NewTemplate first removes every element on
                    // the active page.
                    NewTemplate(dsx.GetIDesignerHost().RootComponent.Site.Name, "Panel", 0, 0, 1, 1, "", tscbo_PresetTemplate.Text, "", "", "", "#FFFFFF", "", "", "");
                }



            }
            else
            {
                MessageBox.Show(tslbl_PresetTemplate.Text + " " + rm.GetString("content9") + " " + rm.GetString("content8"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void PLUtoolStripButton_Click(object sender, EventArgs e)
        {
            Frm_Search frm_Search = new Frm_Search("Frm_Price_Billboards");

            frm_Search.ShowDialog();
            // Plu is the static property read after the search dialog closes. An empty value means
            // nothing was picked, and no picture is added.
            if (Plu != "")
            {
                using (SQLiteConnection sqlconn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand sqlcmd = new SQLiteCommand())
                    {
                        sqlcmd.Connection = sqlconn;
                        sqlconn.Open();
                        SQLiteHelper sh = new SQLiteHelper(sqlcmd);
                        StringBuilder sb = new StringBuilder();
                        Dictionary<string, object> parameters = new Dictionary<string, object>();
                        parameters["@plu"] = Plu;

                        sb.Append("product_num,product_name,images");
                        // The table name comes from the TableName field. The product number is
                        // passed as the @plu parameter.
                        dt1 = sh.Select("select  " + sb.ToString() + " from " + TableName + " where   product_num= @plu;", parameters);

                        sqlconn.Close();
                        if (dt1.Rows.Count > 0)
                        {
                            // These fields are written here and then read by NewPicture's Image
                            // overload.
                            plu = null; plu = dt1.Rows[0]["product_num"].ToString();
                            product = null; product = dt1.Rows[0]["product_name"].ToString();

                            img = null;
                            // DBNull.ToString() is empty, so the first test already skips a null
                            // blob. When the row has no image, img stays null.
                            if (dt1.Rows[0]["images"].ToString() != "" && dt1.Rows[0]["images"] != DBNull.Value)
                            {
                                img = null;
                                byte[] bytes = new byte[0];
                                // A non-empty images value is cast to a byte array, so the column
                                // must hold a blob. The memory stream is kept undisposed on
                                // purpose, because Image.FromStream needs its stream for as long
                                // as the image is used.
                                bytes = (byte[])dt1.Rows[0]["images"];
                                MemoryStream memStream = new MemoryStream(bytes);
                                img = Image.FromStream(memStream);
                                memStream = null;
                            }

                            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

                            if (dsx != null)
                            {
                                // The product name becomes the picture's text. Because img is an
                                // Image, the Image overload of NewPicture is chosen, and it builds
                                // a PictureBox1 on a light grey background.
                                NewPicture(dsx.GetIDesignerHost().RootComponent.Site.Name, "pictureBox", 0, 0, 0.125f, 0.1875f, product, img, plu, "", "", "#D3D3D3", "", "", "");
                            }

                        }
                    }
                }
            }

        }

        #region 对齐
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each alignment handler runs a standard designer command on the active surface's
            // selection. The command service is fetched again for each click, from whichever
            // surface is active at the time.
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.SelectAll);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leftLToolStripMenuItem_Click(object sender, EventArgs e)
        {

            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignLeft);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void centerCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rightRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignRight);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void topTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignTop);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void middleMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService cmdSvc = IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            cmdSvc.GlobalInvoke(StandardCommands.AlignBottom);
        }

        #endregion

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addPagetoolStripButton_Click(object sender, EventArgs e)
        {
            // The page is added with empty values, so it gets a new 640×400 surface. The
            // display-size combo is left as it is, and the currency combo is cleared.
            NewPage("", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deletePagetoolStripButton_Click(object sender, EventArgs e)
        {
            // The counter is lowered before the checks, so it also drops when no surface is active
            // or when the Home page is kept.
            count--;
            DesignSurfaceExt.IDesignSurfaceExt dsx = IDesignerCore.ActiveDesignSurface;

            if (dsx != null)
            {
                // A surface whose site name is "Home" is never removed. For any other surface,
                // every copy of its name is removed from list, walking backwards so the indexes
                // stay valid.
                if (dsx.GetIDesignerHost().RootComponent.Site.Name != "Home")
                {
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        if (list[i] == dsx.GetIDesignerHost().RootComponent.Site.Name)
                        {
                            list.RemoveAt(i);
                        }

                    }
                    MyControl.GlobalVars.List = list;
                    IDesignerCore.RemoveDesignSurface(IDesignerCore.ActiveDesignSurface);
                }


            }
        }

        /// <summary>
        /// Page names published to MyControl.GlobalVars.List. NewPage adds to it and
        /// deletePagetoolStripButton_Click removes from it.
        /// </summary>
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

        #region 表
        /// <summary>
        /// Table used by PLUtoolStripButton_Click. The field is joined into the SQL text, so it
        /// must stay a fixed table name.
        /// </summary>
        private string TableName = "tab_product";
        DataTable dt1 = new DataTable();
        string plu = string.Empty;
        string product = string.Empty;
        #endregion

        /// <summary>
        /// Settings file in Config.DataBaseDirectory. The Load handler reads OPTIONS/SCALE and
        /// OPTIONS/ANDROID from it, and the checkbox handler writes OPTIONS/ANDROID.
        /// </summary>
        private MelvoRio.INI Ini = new MelvoRio.INI(Config.DataBaseDirectory + "\\Config.ini");

        private void chk_Android_CheckedChanged(object sender, EventArgs e)
        {
            // Writes "TRUE" or "FALSE" at once, on every change. The Load handler treats only the
            // exact string "TRUE" as checked.
            if (chk_Android.Checked)
            {
                Ini.WriteValue("OPTIONS", "ANDROID", "TRUE");
            }
            else
            {
                Ini.WriteValue("OPTIONS", "ANDROID", "FALSE");
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds the image list ll1, when the form is
        /// disposed with disposing true. The base class then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, the two toolbars, the status strip, the hidden toolbox list, the
        /// designer panel and the print objects, and wires every click handler. Several toolbar
        /// buttons share handlers with menu items, such as New, Open, Save, Print, Cut, Copy,
        /// Paste, DownLoad and the alignments.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Price_Billboards));
            this.tsr2 = new System.Windows.Forms.ToolStrip();
            this.texttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.variabletoolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.productNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.priceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.videotoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss16 = new System.Windows.Forms.ToolStripSeparator();
            this.PLUtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss17 = new System.Windows.Forms.ToolStripSeparator();
            this.tslbl_PresetTemplate = new System.Windows.Forms.ToolStripLabel();
            this.tscbo_PresetTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.AddtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss21 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtn_Left = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_Right = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_Top = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_bottom = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_Center = new System.Windows.Forms.ToolStripButton();
            this.mns1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss01 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss02 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss03 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss04 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss05 = new System.Windows.Forms.ToolStripSeparator();
            this.tabOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.middleMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss06 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_priceBillboards = new System.Windows.Forms.ToolStripMenuItem();
            this.downLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssr1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pnl_Designer = new System.Windows.Forms.Panel();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss11 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss12 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss13 = new System.Windows.Forms.ToolStripSeparator();
            this.downLoadtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsr1 = new System.Windows.Forms.ToolStrip();
            this.BringToFronttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SendToBacktoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss14 = new System.Windows.Forms.ToolStripSeparator();
            this.tslbl_DisplaySize = new System.Windows.Forms.ToolStripLabel();
            this.tscbo_DisplaySize = new System.Windows.Forms.ToolStripComboBox();
            this.tslbl_Currency = new System.Windows.Forms.ToolStripLabel();
            this.tscbo_Currency = new System.Windows.Forms.ToolStripComboBox();
            this.tss15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addPagetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deletePagetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.ll1 = new System.Windows.Forms.ImageList(this.components);
            this.chk_Android = new System.Windows.Forms.CheckBox();
            this.tsr2.SuspendLayout();
            this.mns1.SuspendLayout();
            this.ssr1.SuspendLayout();
            this.tsr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsr2
            // 
            this.tsr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.tsr2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsr2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.texttoolStripButton,
            this.variabletoolStripButton,
            this.imagetoolStripButton,
            this.videotoolStripButton,
            this.tss16,
            this.PLUtoolStripButton,
            this.tss17,
            this.tslbl_PresetTemplate,
            this.tscbo_PresetTemplate,
            this.AddtoolStripButton,
            this.tss21,
            this.tsbtn_Left,
            this.tsbtn_Right,
            this.tsbtn_Top,
            this.tsbtn_bottom,
            this.tsbtn_Center});
            this.tsr2.Location = new System.Drawing.Point(0, 54);
            this.tsr2.Name = "tsr2";
            this.tsr2.Size = new System.Drawing.Size(1344, 27);
            this.tsr2.TabIndex = 109;
            this.tsr2.Text = "toolStrip1";
            // 
            // texttoolStripButton
            // 
            this.texttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.texttoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("texttoolStripButton.Image")));
            this.texttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.texttoolStripButton.Name = "texttoolStripButton";
            this.texttoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.texttoolStripButton.Text = "Text";
            this.texttoolStripButton.Click += new System.EventHandler(this.texttoolStripButton_Click);
            // 
            // variabletoolStripButton
            // 
            this.variabletoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.variabletoolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productNumberToolStripMenuItem,
            this.productNameToolStripMenuItem,
            this.priceToolStripMenuItem,
            this.salesPriceToolStripMenuItem});
            this.variabletoolStripButton.Image = global::MelvoRio.Properties.Resources.Variable;
            this.variabletoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.variabletoolStripButton.Name = "variabletoolStripButton";
            this.variabletoolStripButton.Size = new System.Drawing.Size(34, 24);
            this.variabletoolStripButton.Text = "Variable";
            // 
            // productNumberToolStripMenuItem
            // 
            this.productNumberToolStripMenuItem.Name = "productNumberToolStripMenuItem";
            this.productNumberToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.productNumberToolStripMenuItem.Text = "Product Number";
            this.productNumberToolStripMenuItem.Click += new System.EventHandler(this.productNumberToolStripMenuItem_Click);
            // 
            // productNameToolStripMenuItem
            // 
            this.productNameToolStripMenuItem.Name = "productNameToolStripMenuItem";
            this.productNameToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.productNameToolStripMenuItem.Text = "Product Name";
            this.productNameToolStripMenuItem.Click += new System.EventHandler(this.productNameToolStripMenuItem_Click);
            // 
            // priceToolStripMenuItem
            // 
            this.priceToolStripMenuItem.Name = "priceToolStripMenuItem";
            this.priceToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.priceToolStripMenuItem.Text = "Price";
            this.priceToolStripMenuItem.Click += new System.EventHandler(this.priceToolStripMenuItem_Click);
            // 
            // salesPriceToolStripMenuItem
            // 
            this.salesPriceToolStripMenuItem.Name = "salesPriceToolStripMenuItem";
            this.salesPriceToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.salesPriceToolStripMenuItem.Text = "Sales Price";
            this.salesPriceToolStripMenuItem.Click += new System.EventHandler(this.salesPriceToolStripMenuItem_Click);
            // 
            // imagetoolStripButton
            // 
            this.imagetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imagetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imagetoolStripButton.Image")));
            this.imagetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imagetoolStripButton.Name = "imagetoolStripButton";
            this.imagetoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.imagetoolStripButton.Text = "Image";
            this.imagetoolStripButton.Click += new System.EventHandler(this.imagetoolStripButton_Click);
            // 
            // videotoolStripButton
            // 
            this.videotoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.videotoolStripButton.Image = global::MelvoRio.Properties.Resources.Video;
            this.videotoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.videotoolStripButton.Name = "videotoolStripButton";
            this.videotoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.videotoolStripButton.Text = "Image";
            this.videotoolStripButton.Click += new System.EventHandler(this.videotoolStripButton_Click);
            // 
            // tss16
            // 
            this.tss16.Name = "tss16";
            this.tss16.Size = new System.Drawing.Size(6, 27);
            // 
            // PLUtoolStripButton
            // 
            this.PLUtoolStripButton.BackColor = System.Drawing.Color.White;
            this.PLUtoolStripButton.Font = new System.Drawing.Font("等线", 11.25F);
            this.PLUtoolStripButton.Image = global::MelvoRio.Properties.Resources.Search1;
            this.PLUtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PLUtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PLUtoolStripButton.Name = "PLUtoolStripButton";
            this.PLUtoolStripButton.Size = new System.Drawing.Size(95, 24);
            this.PLUtoolStripButton.Text = "      PLU";
            this.PLUtoolStripButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.PLUtoolStripButton.ToolTipText = "     Add";
            this.PLUtoolStripButton.Click += new System.EventHandler(this.PLUtoolStripButton_Click);
            // 
            // tss17
            // 
            this.tss17.Name = "tss17";
            this.tss17.Size = new System.Drawing.Size(6, 27);
            // 
            // tslbl_PresetTemplate
            // 
            this.tslbl_PresetTemplate.Font = new System.Drawing.Font("等线", 11.25F);
            this.tslbl_PresetTemplate.Name = "tslbl_PresetTemplate";
            this.tslbl_PresetTemplate.Size = new System.Drawing.Size(141, 24);
            this.tslbl_PresetTemplate.Text = "Preset Template";
            // 
            // tscbo_PresetTemplate
            // 
            this.tscbo_PresetTemplate.Font = new System.Drawing.Font("等线", 10.5F);
            this.tscbo_PresetTemplate.Items.AddRange(new object[] {
            "T1000001",
            "T1000002",
            "T1000003"});
            this.tscbo_PresetTemplate.Name = "tscbo_PresetTemplate";
            this.tscbo_PresetTemplate.Size = new System.Drawing.Size(160, 27);
            // 
            // AddtoolStripButton
            // 
            this.AddtoolStripButton.BackColor = System.Drawing.Color.White;
            this.AddtoolStripButton.Font = new System.Drawing.Font("等线", 11.25F);
            this.AddtoolStripButton.Image = global::MelvoRio.Properties.Resources.Add1;
            this.AddtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddtoolStripButton.Name = "AddtoolStripButton";
            this.AddtoolStripButton.Size = new System.Drawing.Size(107, 24);
            this.AddtoolStripButton.Text = "    Add    ";
            this.AddtoolStripButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.AddtoolStripButton.ToolTipText = "     Add";
            this.AddtoolStripButton.Click += new System.EventHandler(this.AddtoolStripButton_Click);
            // 
            // tss21
            // 
            this.tss21.Name = "tss21";
            this.tss21.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbtn_Left
            // 
            this.tsbtn_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Left.Image = global::MelvoRio.Properties.Resources.align_left;
            this.tsbtn_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Left.Name = "tsbtn_Left";
            this.tsbtn_Left.Size = new System.Drawing.Size(24, 24);
            this.tsbtn_Left.Text = "Left";
            this.tsbtn_Left.Click += new System.EventHandler(this.leftLToolStripMenuItem_Click);
            // 
            // tsbtn_Right
            // 
            this.tsbtn_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Right.Image = global::MelvoRio.Properties.Resources.align_right;
            this.tsbtn_Right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Right.Name = "tsbtn_Right";
            this.tsbtn_Right.Size = new System.Drawing.Size(24, 24);
            this.tsbtn_Right.Text = "Right";
            this.tsbtn_Right.Click += new System.EventHandler(this.rightRToolStripMenuItem_Click);
            // 
            // tsbtn_Top
            // 
            this.tsbtn_Top.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Top.Image = global::MelvoRio.Properties.Resources.align_top;
            this.tsbtn_Top.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Top.Name = "tsbtn_Top";
            this.tsbtn_Top.Size = new System.Drawing.Size(24, 24);
            this.tsbtn_Top.Text = "Top";
            this.tsbtn_Top.Click += new System.EventHandler(this.topTToolStripMenuItem_Click);
            // 
            // tsbtn_bottom
            // 
            this.tsbtn_bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_bottom.Image = global::MelvoRio.Properties.Resources.align_bottom;
            this.tsbtn_bottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_bottom.Name = "tsbtn_bottom";
            this.tsbtn_bottom.Size = new System.Drawing.Size(24, 24);
            this.tsbtn_bottom.Text = "Bottom";
            this.tsbtn_bottom.Click += new System.EventHandler(this.bottomBToolStripMenuItem_Click);
            // 
            // tsbtn_Center
            // 
            this.tsbtn_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Center.Image = global::MelvoRio.Properties.Resources.align_center;
            this.tsbtn_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Center.Name = "tsbtn_Center";
            this.tsbtn_Center.Size = new System.Drawing.Size(24, 24);
            this.tsbtn_Center.Click += new System.EventHandler(this.centerCToolStripMenuItem_Click);
            // 
            // mns1
            // 
            this.mns1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.mns1.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mns1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mns1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.tsmi_priceBillboards});
            this.mns1.Location = new System.Drawing.Point(0, 0);
            this.mns1.Name = "mns1";
            this.mns1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.mns1.Size = new System.Drawing.Size(1344, 27);
            this.mns1.TabIndex = 107;
            this.mns1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.openToolStripMenuItem,
            this.tss01,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.tss02,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.tss03,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(69, 23);
            this.fileToolStripMenuItem.Text = "File(&F)";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("NewToolStripMenuItem.Image")));
            this.NewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.NewToolStripMenuItem.Text = "New&N)";
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.openToolStripMenuItem.Text = "Open(&O)";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // tss01
            // 
            this.tss01.Name = "tss01";
            this.tss01.Size = new System.Drawing.Size(216, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.saveToolStripMenuItem.Text = "Save(&S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.saveAsToolStripMenuItem.Text = "Save As(&A)";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // tss02
            // 
            this.tss02.Name = "tss02";
            this.tss02.Size = new System.Drawing.Size(216, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.printToolStripMenuItem.Text = "Print(&P)";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
            this.printPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.printPreviewToolStripMenuItem.Text = "Print Preview(&V)";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // tss03
            // 
            this.tss03.Name = "tss03";
            this.tss03.Size = new System.Drawing.Size(216, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.exitToolStripMenuItem.Text = "Exit(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.tss04,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.tss05,
            this.tabOrderToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectAllSToolStripMenuItem,
            this.alignAToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(74, 23);
            this.editToolStripMenuItem.Text = "Edit(&E)";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.undoToolStripMenuItem.Text = "Undo(&U)";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.redoToolStripMenuItem.Text = "Re do";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // tss04
            // 
            this.tss04.Name = "tss04";
            this.tss04.Size = new System.Drawing.Size(271, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.cutToolStripMenuItem.Text = "Cut(&T)";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.copyToolStripMenuItem.Text = "Copy(&C)";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.pasteToolStripMenuItem.Text = "Paste(&P)";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // tss05
            // 
            this.tss05.Name = "tss05";
            this.tss05.Size = new System.Drawing.Size(271, 6);
            // 
            // tabOrderToolStripMenuItem
            // 
            this.tabOrderToolStripMenuItem.Name = "tabOrderToolStripMenuItem";
            this.tabOrderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Tab)));
            this.tabOrderToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.tabOrderToolStripMenuItem.Text = "Tab Order(&O)";
            this.tabOrderToolStripMenuItem.Click += new System.EventHandler(this.tabOrderToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.deleteToolStripMenuItem.Text = "Delete(&D)";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(271, 6);
            // 
            // selectAllSToolStripMenuItem
            // 
            this.selectAllSToolStripMenuItem.Name = "selectAllSToolStripMenuItem";
            this.selectAllSToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllSToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.selectAllSToolStripMenuItem.Text = "Select All(&S)";
            this.selectAllSToolStripMenuItem.Click += new System.EventHandler(this.selectAllSToolStripMenuItem_Click);
            // 
            // alignAToolStripMenuItem
            // 
            this.alignAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftLToolStripMenuItem,
            this.centerCToolStripMenuItem,
            this.rightRToolStripMenuItem,
            this.topTToolStripMenuItem,
            this.middleMToolStripMenuItem,
            this.bottomBToolStripMenuItem});
            this.alignAToolStripMenuItem.Name = "alignAToolStripMenuItem";
            this.alignAToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.alignAToolStripMenuItem.Text = "Align(&A)";
            // 
            // leftLToolStripMenuItem
            // 
            this.leftLToolStripMenuItem.Name = "leftLToolStripMenuItem";
            this.leftLToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.leftLToolStripMenuItem.Text = "Left(&L)";
            this.leftLToolStripMenuItem.Click += new System.EventHandler(this.leftLToolStripMenuItem_Click);
            // 
            // centerCToolStripMenuItem
            // 
            this.centerCToolStripMenuItem.Name = "centerCToolStripMenuItem";
            this.centerCToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.centerCToolStripMenuItem.Text = "Center(&C)";
            this.centerCToolStripMenuItem.Click += new System.EventHandler(this.centerCToolStripMenuItem_Click);
            // 
            // rightRToolStripMenuItem
            // 
            this.rightRToolStripMenuItem.Name = "rightRToolStripMenuItem";
            this.rightRToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.rightRToolStripMenuItem.Text = "Right(&R)";
            this.rightRToolStripMenuItem.Click += new System.EventHandler(this.rightRToolStripMenuItem_Click);
            // 
            // topTToolStripMenuItem
            // 
            this.topTToolStripMenuItem.Name = "topTToolStripMenuItem";
            this.topTToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.topTToolStripMenuItem.Text = "Top(&T)";
            this.topTToolStripMenuItem.Click += new System.EventHandler(this.topTToolStripMenuItem_Click);
            // 
            // middleMToolStripMenuItem
            // 
            this.middleMToolStripMenuItem.Name = "middleMToolStripMenuItem";
            this.middleMToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.middleMToolStripMenuItem.Text = "Middle(&M)";
            this.middleMToolStripMenuItem.Click += new System.EventHandler(this.middleMToolStripMenuItem_Click);
            // 
            // bottomBToolStripMenuItem
            // 
            this.bottomBToolStripMenuItem.Name = "bottomBToolStripMenuItem";
            this.bottomBToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.bottomBToolStripMenuItem.Text = "Bottom(&B)";
            this.bottomBToolStripMenuItem.Click += new System.EventHandler(this.bottomBToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.toolToolStripMenuItem.Enabled = false;
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(79, 23);
            this.toolToolStripMenuItem.Text = "Tool(&T)";
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.customizeToolStripMenuItem.Text = "Customize(&C)";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.optionsToolStripMenuItem.Text = "Options(&O)";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentToolStripMenuItem,
            this.IndexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.tss06,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Enabled = false;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(84, 23);
            this.helpToolStripMenuItem.Text = "Help(&H)";
            // 
            // contentToolStripMenuItem
            // 
            this.contentToolStripMenuItem.Name = "contentToolStripMenuItem";
            this.contentToolStripMenuItem.Size = new System.Drawing.Size(173, 26);
            this.contentToolStripMenuItem.Text = "Content(&C)";
            // 
            // IndexToolStripMenuItem
            // 
            this.IndexToolStripMenuItem.Name = "IndexToolStripMenuItem";
            this.IndexToolStripMenuItem.Size = new System.Drawing.Size(173, 26);
            this.IndexToolStripMenuItem.Text = "Index(&I)";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(173, 26);
            this.searchToolStripMenuItem.Text = "Search(&S)";
            // 
            // tss06
            // 
            this.tss06.Name = "tss06";
            this.tss06.Size = new System.Drawing.Size(170, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(173, 26);
            this.aboutToolStripMenuItem.Text = "About(&A)...";
            // 
            // tsmi_priceBillboards
            // 
            this.tsmi_priceBillboards.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downLoadToolStripMenuItem});
            this.tsmi_priceBillboards.Enabled = false;
            this.tsmi_priceBillboards.Name = "tsmi_priceBillboards";
            this.tsmi_priceBillboards.Size = new System.Drawing.Size(163, 23);
            this.tsmi_priceBillboards.Text = "PriceBillboards(&B)";
            // 
            // downLoadToolStripMenuItem
            // 
            this.downLoadToolStripMenuItem.Name = "downLoadToolStripMenuItem";
            this.downLoadToolStripMenuItem.Size = new System.Drawing.Size(197, 26);
            this.downLoadToolStripMenuItem.Text = "DownLoad(&D)";
            this.downLoadToolStripMenuItem.Click += new System.EventHandler(this.downLoadToolStripMenuItem_Click);
            // 
            // ssr1
            // 
            this.ssr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.ssr1.Font = new System.Drawing.Font("等线", 10.6F);
            this.ssr1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ssr1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.ssr1.Location = new System.Drawing.Point(0, 752);
            this.ssr1.Name = "ssr1";
            this.ssr1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.ssr1.Size = new System.Drawing.Size(1344, 24);
            this.ssr1.TabIndex = 121;
            this.ssr1.Text = "Ready";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 19);
            this.toolStripStatusLabel1.Text = "Ready";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("等线", 10F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new System.Drawing.Point(0, 98);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(157, 634);
            this.listBox1.TabIndex = 122;
            this.listBox1.Visible = false;
            // 
            // pnl_Designer
            // 
            this.pnl_Designer.BackColor = System.Drawing.Color.White;
            this.pnl_Designer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Designer.Location = new System.Drawing.Point(0, 81);
            this.pnl_Designer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnl_Designer.Name = "pnl_Designer";
            this.pnl_Designer.Size = new System.Drawing.Size(1344, 671);
            this.pnl_Designer.TabIndex = 123;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.newToolStripButton.Text = "New(&N)";
            this.newToolStripButton.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.openToolStripButton.Text = "Open(&O)";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveToolStripButton.Text = "Save(&S)";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.printToolStripButton.Text = "Print(&P)";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // tss11
            // 
            this.tss11.Name = "tss11";
            this.tss11.Size = new System.Drawing.Size(6, 27);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.cutToolStripButton.Text = "Cut(&U)";
            this.cutToolStripButton.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.copyToolStripButton.Text = "Copy(&C)";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.pasteToolStripButton.Text = "Paste(&P)";
            this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // tss12
            // 
            this.tss12.Name = "tss12";
            this.tss12.Size = new System.Drawing.Size(6, 27);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Enabled = false;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.helpToolStripButton.Text = "Help(&L)";
            // 
            // tss13
            // 
            this.tss13.Name = "tss13";
            this.tss13.Size = new System.Drawing.Size(6, 27);
            // 
            // downLoadtoolStripButton
            // 
            this.downLoadtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downLoadtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("downLoadtoolStripButton.Image")));
            this.downLoadtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downLoadtoolStripButton.Name = "downLoadtoolStripButton";
            this.downLoadtoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.downLoadtoolStripButton.Text = "DownLoad(&D)";
            this.downLoadtoolStripButton.Click += new System.EventHandler(this.downLoadToolStripMenuItem_Click);
            // 
            // tsr1
            // 
            this.tsr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.tsr1.Font = new System.Drawing.Font("等线", 11.25F);
            this.tsr1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsr1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.tss11,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.tss12,
            this.helpToolStripButton,
            this.tss13,
            this.BringToFronttoolStripButton,
            this.SendToBacktoolStripButton,
            this.tss14,
            this.tslbl_DisplaySize,
            this.tscbo_DisplaySize,
            this.tslbl_Currency,
            this.tscbo_Currency,
            this.tss15,
            this.downLoadtoolStripButton,
            this.toolStripSeparator2,
            this.addPagetoolStripButton,
            this.deletePagetoolStripButton});
            this.tsr1.Location = new System.Drawing.Point(0, 27);
            this.tsr1.Name = "tsr1";
            this.tsr1.Size = new System.Drawing.Size(1344, 27);
            this.tsr1.TabIndex = 108;
            this.tsr1.Text = "toolStrip2";
            // 
            // BringToFronttoolStripButton
            // 
            this.BringToFronttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BringToFronttoolStripButton.Enabled = false;
            this.BringToFronttoolStripButton.Image = global::MelvoRio.Properties.Resources.BringToFront;
            this.BringToFronttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BringToFronttoolStripButton.Name = "BringToFronttoolStripButton";
            this.BringToFronttoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.BringToFronttoolStripButton.Text = "BringToFront";
            this.BringToFronttoolStripButton.Visible = false;
            // 
            // SendToBacktoolStripButton
            // 
            this.SendToBacktoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SendToBacktoolStripButton.Enabled = false;
            this.SendToBacktoolStripButton.Image = global::MelvoRio.Properties.Resources.SendToBack;
            this.SendToBacktoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SendToBacktoolStripButton.Name = "SendToBacktoolStripButton";
            this.SendToBacktoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.SendToBacktoolStripButton.Text = "SendToBack";
            this.SendToBacktoolStripButton.Visible = false;
            // 
            // tss14
            // 
            this.tss14.Name = "tss14";
            this.tss14.Size = new System.Drawing.Size(6, 27);
            this.tss14.Visible = false;
            // 
            // tslbl_DisplaySize
            // 
            this.tslbl_DisplaySize.Name = "tslbl_DisplaySize";
            this.tslbl_DisplaySize.Size = new System.Drawing.Size(106, 24);
            this.tslbl_DisplaySize.Text = "Display Size";
            // 
            // tscbo_DisplaySize
            // 
            this.tscbo_DisplaySize.Font = new System.Drawing.Font("等线", 10.5F);
            this.tscbo_DisplaySize.Items.AddRange(new object[] {
            "800×640",
            "1024×768",
            "1280×960",
            "1280×1024",
            "1280×800",
            "1280×720",
            "1400×1050",
            "1440×900",
            "1440×810",
            "1600×1200",
            "1680×1050",
            "1680×945",
            "1920×1200",
            "1920×1080",
            "2048×1536"});
            this.tscbo_DisplaySize.Name = "tscbo_DisplaySize";
            this.tscbo_DisplaySize.Size = new System.Drawing.Size(160, 27);
            this.tscbo_DisplaySize.Text = "1024×768";
            // 
            // tslbl_Currency
            // 
            this.tslbl_Currency.Name = "tslbl_Currency";
            this.tslbl_Currency.Size = new System.Drawing.Size(81, 24);
            this.tslbl_Currency.Text = "Currency";
            // 
            // tscbo_Currency
            // 
            this.tscbo_Currency.Font = new System.Drawing.Font("等线", 10.5F);
            this.tscbo_Currency.Items.AddRange(new object[] {
            "$",
            "RMB",
            "￥",
            "€",
            "￡",
            "¤"});
            this.tscbo_Currency.Name = "tscbo_Currency";
            this.tscbo_Currency.Size = new System.Drawing.Size(160, 27);
            this.tscbo_Currency.Text = "$";
            // 
            // tss15
            // 
            this.tss15.Name = "tss15";
            this.tss15.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // addPagetoolStripButton
            // 
            this.addPagetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addPagetoolStripButton.Image = global::MelvoRio.Properties.Resources.addPage;
            this.addPagetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addPagetoolStripButton.Name = "addPagetoolStripButton";
            this.addPagetoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.addPagetoolStripButton.Text = "Add Page";
            this.addPagetoolStripButton.Click += new System.EventHandler(this.addPagetoolStripButton_Click);
            // 
            // deletePagetoolStripButton
            // 
            this.deletePagetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deletePagetoolStripButton.Image = global::MelvoRio.Properties.Resources.delPage;
            this.deletePagetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletePagetoolStripButton.Name = "deletePagetoolStripButton";
            this.deletePagetoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.deletePagetoolStripButton.Text = "Delete Page";
            this.deletePagetoolStripButton.Click += new System.EventHandler(this.deletePagetoolStripButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // ll1
            // 
            this.ll1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ll1.ImageStream")));
            this.ll1.TransparentColor = System.Drawing.Color.Transparent;
            this.ll1.Images.SetKeyName(0, "Add1.png");
            // 
            // chk_Android
            // 
            this.chk_Android.AutoSize = true;
            this.chk_Android.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.chk_Android.Font = new System.Drawing.Font("等线", 11.25F);
            this.chk_Android.Location = new System.Drawing.Point(833, 69);
            this.chk_Android.Margin = new System.Windows.Forms.Padding(4);
            this.chk_Android.Name = "chk_Android";
            this.chk_Android.Size = new System.Drawing.Size(157, 23);
            this.chk_Android.TabIndex = 124;
            this.chk_Android.Text = "Android M-Box";
            this.chk_Android.UseVisualStyleBackColor = false;
            this.chk_Android.CheckedChanged += new System.EventHandler(this.chk_Android_CheckedChanged);
            // 
            // Frm_Price_Billboards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(57)))), ((int)(((byte)(86)))));
            this.ClientSize = new System.Drawing.Size(1344, 776);
            this.Controls.Add(this.chk_Android);
            this.Controls.Add(this.pnl_Designer);
            this.Controls.Add(this.ssr1);
            this.Controls.Add(this.tsr2);
            this.Controls.Add(this.tsr1);
            this.Controls.Add(this.mns1);
            this.Controls.Add(this.listBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_Price_Billboards";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "P 1.0 (Beta)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Price_Billboards_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Price_Billboards_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Price_Billboards_Load);
            this.tsr2.ResumeLayout(false);
            this.tsr2.PerformLayout();
            this.mns1.ResumeLayout(false);
            this.mns1.PerformLayout();
            this.ssr1.ResumeLayout(false);
            this.ssr1.PerformLayout();
            this.tsr1.ResumeLayout(false);
            this.tsr1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tsr2;
        private System.Windows.Forms.ToolStripButton texttoolStripButton;
        private System.Windows.Forms.ToolStripButton imagetoolStripButton;
        private System.Windows.Forms.MenuStrip mns1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss01;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss02;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss03;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss06;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_priceBillboards;
        private System.Windows.Forms.ToolStripMenuItem downLoadToolStripMenuItem;
        private System.Windows.Forms.StatusStrip ssr1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Hidden list that the designer uses as its toolbox. The constructor adds the pointer item
        /// and hands the list to IDesignerCore.Toolbox.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Docked to fill the space between the toolbars and the status strip. The constructor
        /// makes it the designer's parent, so every page surface appears inside it.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Designer;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss11;
        private System.Windows.Forms.ToolStripButton cutToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss12;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss13;
        private System.Windows.Forms.ToolStripButton downLoadtoolStripButton;
        private System.Windows.Forms.ToolStrip tsr1;
        private System.Windows.Forms.ToolStripDropDownButton variabletoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem productNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss14;
        private System.Windows.Forms.ToolStripButton BringToFronttoolStripButton;
        private System.Windows.Forms.ToolStripButton SendToBacktoolStripButton;
        private System.Windows.Forms.ToolStripLabel tslbl_DisplaySize;
        /// <summary>
        /// Currency symbol saved in column 8 of each Page row. NewPage overwrites it on every call,
        /// including with the empty string.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox tscbo_Currency;
        private System.Windows.Forms.ToolStripSeparator tss15;
        private System.Windows.Forms.ToolStripSeparator tss16;
        private System.Windows.Forms.ToolStripLabel tslbl_PresetTemplate;
        /// <summary>
        /// Preset names offered for templates. The chosen text is the resource key that NewTemplate
        /// uses for the panel background.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox tscbo_PresetTemplate;
        private System.Windows.Forms.ToolStripButton AddtoolStripButton;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ToolStripSeparator tss17;
        private System.Windows.Forms.ToolStripButton PLUtoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem productNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss21;
        private System.Windows.Forms.ToolStripButton tsbtn_Left;
        private System.Windows.Forms.ToolStripButton tsbtn_Right;
        private System.Windows.Forms.ToolStripButton tsbtn_Top;
        private System.Windows.Forms.ToolStripButton tsbtn_bottom;
        private System.Windows.Forms.ToolStripButton tsbtn_Center;
        private System.Windows.Forms.ImageList ll1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss04;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss05;
        private System.Windows.Forms.ToolStripMenuItem tabOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem selectAllSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centerCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton addPagetoolStripButton;
        private System.Windows.Forms.ToolStripButton deletePagetoolStripButton;
        private System.Windows.Forms.ToolStripButton videotoolStripButton;
        /// <summary>
        /// Display size in the form "width×height". MakeString splits the text on '×', so typed
        /// text must keep that character.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox tscbo_DisplaySize;
        private System.Windows.Forms.ToolStripLabel tslbl_Currency;
        private System.Windows.Forms.CheckBox chk_Android;
        #endregion

    }
}
