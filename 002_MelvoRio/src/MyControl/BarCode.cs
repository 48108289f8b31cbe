/*
 * Shows a barcode in a PictureBox. Assigning Text renders it through ZXing's BarcodeWriter and
 * puts the result in Image, and the class acts as its own ICustomTypeDescriptor so the property
 * grid hides the names listed in a shared table. A rendering Text assignment pads the value, turns
 * the control upright, sizes its width from the text length, picks a ZXing format from
 * barCodeType, writes the bitmap, optionally moves the readable digits above the bars, then turns
 * the image back to the saved rotation. The rotate setter turns the current Image by the
 * difference from the angle already applied and swaps Width and Height to match. Other settings
 * show only once Text is set again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ZXing;
using ZXing.Common;

namespace MelvoRio.MyControl
{
    [Designer(typeof(BarCodeDesigner))]
    [ToolboxBitmap("BarCode.bmp")]
    public class BarCode : PictureBox, ICustomTypeDescriptor
    {
        /// <summary>
        /// Names hidden from the property grid; only the keys are read and the values stay null. It
        /// is static, yet every constructor builds a new table and replaces it, so all instances
        /// share the one built last.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;
        public enum Alignment { BOTTOM_CENTER, TOP_CENTER, NONE }
        /// <summary>
        /// Members start at 1, so the unset _LineLevel field holds 0, which matches no member,
        /// until SizeLevel is assigned.
        /// </summary>
        public enum BarSize { _Line1 = 1, _Line2, _Line3 };
        /// <summary>
        /// Each name is an underscore followed by an angle. AppliedAngle parses that number out of
        /// the name, so a renamed member would make int.Parse throw.
        /// </summary>
        public enum Rotate { _0, _90, _180, _270 };
        /// <summary>
        /// The Text setter strips underscores from these names before comparing. That makes _0
        /// match as "0" and E30_ZULTEC as "E30ZULTEC", which has no case and renders as CODE_128.
        /// Only E30 gets the narrower width estimate.
        /// </summary>
        public enum BarCodeType { UA0, E80, E30, _3, _1, _1C, K, _2, E18, EANC, EAN, EAN8, ITF, ITF25, _0, EAN128, UPCA, UPCE, CODE39, CODE93, CODABAR, E30_ZULTEC, E30_JALMENIX };
        public enum CheckSum { CS_STANDARD, CS_CUSTOMIZED, CS_ATRON };

        //===========================================================//
        public static Image RotateImg(Image img, float angle)
        {
            // Returns a new bitmap sized to the bounding box of the rotated image and leaves the
            // input alone. Turning 150x50 by 90 degrees gives a 50x150 bitmap. A null input
            // returns null.
            if (img == null) return null;
            int width = img.Width;
            int height = img.Height;

            Matrix m = new Matrix();
            // This matrix only measures the rotated rectangle; the drawing below applies its own
            // transform. width / 2 is integer division, so a 151-pixel width pivots at 75.
            m.RotateAt(angle, new PointF((float)(width / 2), (float)(height / 2)), MatrixOrder.Append);

            GraphicsPath gp = new GraphicsPath();
            gp.AddRectangle(new RectangleF(0f, 0f, (float)width, (float)height));

            // The bounds are cast to int below, which truncates any fraction, as happens for
            // angles that are not multiples of 90.
            RectangleF rf = gp.GetBounds(m);

            Bitmap dstBmp = new Bitmap((int)rf.Width, (int)rf.Height);
            Graphics g = Graphics.FromImage(dstBmp);
            g.InterpolationMode = InterpolationMode.Bilinear;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // Offsets that centre the unturned image on the new canvas; they go negative on the
            // shrinking axis. For 150x50 turned 90 degrees, rf is 50x150, diff is (-50, 50) and
            // rec is (-50, 50, 150, 50). Its centre (25, 75) is the canvas centre.
            Point diff = new Point((int)(rf.Width - width) / 2, (int)(rf.Height - height) / 2);

            Rectangle rec = new Rectangle(diff.X, diff.Y, width, height);
            Point center = new Point(rec.X + rec.Width / 2, rec.Y + rec.Height / 2);

            // Translating, rotating and translating back turns the drawing about rec's centre, so
            // the image lands inside the canvas instead of swinging around the origin.
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-center.X, -center.Y);
            g.DrawImage(img, rec);
            g.ResetTransform();
            g.Save();
            g.Dispose();
            gp.Dispose();
            return dstBmp;
        }
        //===========================================================//

        public BarCodeType _barCodeType = BarCodeType.E30;
        /// <summary>
        /// Public fields that back the properties below. Writing _Rotate directly skips the image
        /// turn and size swap done by the rotate setter, and AppliedAngle then reports that angle
        /// for an image not turned to it.
        /// </summary>
        public Rotate _Rotate = Rotate._0;
        public Alignment _Alignment = Alignment.BOTTOM_CENTER;
        public CheckSum _CheckSum = CheckSum.CS_STANDARD;
        /// <summary>
        /// Scratch value for swapping Width and Height in the rotate setter; in the Text setter a
        /// local of the same name hides it.
        /// </summary>
        public int temp = 0;
        /// <summary>
        /// Kept only through Code; rendering reads Text, not this field.
        /// </summary>
        private string _Code;
        private BarSize _LineLevel;
        /// <summary>
        /// Latest ZXing output; unless hrAlignment is TOP_CENTER, this same bitmap becomes Image.
        /// </summary>
        private Bitmap bitmap;

        /// <summary>
        /// Both are rebuilt on every rendering Text assignment.
        /// </summary>
        EncodingOptions options = null;
        BarcodeWriter writer = null;

        /// <summary>
        /// Rebuilds the shared table on each construction, then sets a starting width that the
        /// first rendering Text assignment replaces.
        /// </summary>
        public BarCode()
        {
            // Visual Studio에서 호출되는 변수를 제외합니다.
            FilterredPropertyNames = new Hashtable();
            // Hashtable.Add throws ArgumentException on a duplicate key, so each name may appear
            // only once in this list.
            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("BackgroundImage", null);
            FilterredPropertyNames.Add("BackgroundImageLayout", null);
            FilterredPropertyNames.Add("ContextMenuStrip", null);
            FilterredPropertyNames.Add("Cursor", null);
            FilterredPropertyNames.Add("Enabled", null);
            FilterredPropertyNames.Add("ErrorImage", null);
            FilterredPropertyNames.Add("GenerateMember", null);
            FilterredPropertyNames.Add("ImageLocation", null);
            FilterredPropertyNames.Add("InitialImage", null);
            FilterredPropertyNames.Add("Margin", null);
            FilterredPropertyNames.Add("Modifiers", null);
            FilterredPropertyNames.Add("Padding", null);
            FilterredPropertyNames.Add("Tag", null);
            FilterredPropertyNames.Add("UseWaitCursor", null);
            FilterredPropertyNames.Add("Visible", null);
            FilterredPropertyNames.Add("WaitOnLoad", null);

            // Barcode Control에서 제외하는 변수
            FilterredPropertyNames.Add("Dock", null);               // 기본적으로 포함되어 있으므로 DockStyle을 삭제함
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("BackColor", null);
            FilterredPropertyNames.Add("SizeMode", null);
            // Image is hidden because the Text and rotate setters write it themselves.
            FilterredPropertyNames.Add("Image", null);

            this.Width = 150;
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        [Browsable(true)]
        [DefaultValue(Rotate._0)]
        public Rotate rotate
        {
            get { return _Rotate; }
            // The turn angle is the target's base angle minus the base angle of the current
            // _Rotate. For example, _0 to _270 turns 90 degrees. A null Image stays null.
            set
            {
                // Targets _0 and _180 leave the control landscape, with Width at least Height; _90
                // and _270 leave it portrait. Even a zero-degree turn goes through RotateImg and
                // replaces Image with a new bitmap.
                if (value == Rotate._0)
                {
                    this.Image = RotateImg(this.Image, 0 - AppliedAngle());
                    if (this.Width < this.Height)
                    {
                        temp = this.Width;
                        this.Width = this.Height;
                        this.Height = temp;
                    }
                }
                else if (value == Rotate._270)
                {
                    this.Image = RotateImg(this.Image, 90 - AppliedAngle());
                    if (this.Width > this.Height)
                    {
                        temp = this.Width;
                        this.Width = this.Height;
                        this.Height = temp;
                    }
                }
                else if (value == Rotate._180)
                {
                    this.Image = RotateImg(this.Image, 180 - AppliedAngle());
                    if (this.Width < this.Height)
                    {
                        temp = this.Width;
                        this.Width = this.Height;
                        this.Height = temp;
                    }
                }
                else if (value == Rotate._90)
                {
                    // From _0 this turns 270 degrees; from _270, whose base is 90, it turns 180.
                    this.Image = RotateImg(this.Image, 270 - AppliedAngle());
                    if (this.Width > this.Height)
                    {
                        temp = this.Width;
                        this.Width = this.Height;
                        this.Height = temp;
                    }
                }
                // Stored last because every branch above reads the old value through AppliedAngle.
                _Rotate = value;
            }
        }

        // Base angle already applied for _Rotate: _90 was turned 270 and _270 was turned 90.
        private int AppliedAngle()
        {
            // Strips the underscore and parses the number. "_90" gives (360 - 90) % 360 = 270, and
            // for "_0" the modulo turns 360 into 0.
            return (360 - int.Parse(_Rotate.ToString().Replace("_", ""))) % 360;
        }

        [Browsable(false)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// Setting the type does not redraw; it takes effect on the next Text assignment, as
        /// hrAlignment below does.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(BarCodeType.E30)]
        public BarCodeType barCodeType
        {
            get { return _barCodeType; }
            set { _barCodeType = value; }
        }

        [Browsable(true)]
        [DefaultValue(Alignment.BOTTOM_CENTER)]
        [DisplayName("HR Alignment")]
        public Alignment hrAlignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }

        [Browsable(false)]
        [DefaultValue(BarSize._Line1)]
        public BarSize SizeLevel
        {
            get { return _LineLevel; }
            // Text = Text re-runs the rendering with the current settings. The stored text is
            // already padded, so padding it again leaves it unchanged.
            set { _LineLevel = value; Text = Text; }
        }

        [Browsable(false)]
        [DefaultValue(CheckSum.CS_STANDARD)]
        [DisplayName("Checksum Mode")]
        public CheckSum CheckSumMode
        {
            get { return _CheckSum; }
            set { _CheckSum = value; }
        }

        [Browsable(false)]
        public override Font Font { get { return base.Font; } set { base.Font = value; } }

        [Browsable(true)]
        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // The raw value is stored first, so null, empty, or text containing "BarCode" such
                // as "BarCode1" is kept without drawing anything.
                base.Text = value;

                // Any failure below, including a ZXing encoding error, is caught at the end and
                // shown in a message box, so this setter does not throw to its caller.
                try
                {
                    if (value != null &&
                        value != string.Empty &&
                        value.Contains("BarCode") == false)
                    {
                        string contents = "";
                        // Lengths 7 and 8 pass unchanged; anything else is left-padded with '0' to
                        // 12. "12345" becomes "000000012345", while 12 or more characters stay as
                        // they are.
                        if (value.Length == 7 || value.Length == 8)
                            contents = value;
                        else
                            contents = value.PadLeft(12, '0');

                        // Text now reads back the padded form, which is also what gets encoded.
                        base.Text = contents;
                        // Saves the rotation so the image can be built upright and turned back at
                        // the end; this local hides the field temp.
                        BarCode.Rotate temp = rotate;

                        if (rotate != Rotate._0)
                        {
                            // Turning upright also makes Width at least Height, so the width set
                            // below is the long side.
                            rotate = Rotate._0;
                        }

                        string barcode = this.barCodeType.ToString().Replace("_", "");

                        //UPC는 한 칸당 7.38px, 나머지 13.54px
                        int vx = 0;
                        if (barcode == "E30")
                        {
                            // The estimate uses the unpadded value's length. For E30, "12345"
                            // gives 5 * 7.38 = 36.9, which rounds to 37 and doubles to 74 pixels.
                            // Another type with 13 characters gives 13 * 13.54 = 176.02, so 176.
                            // Convert.ToInt16 throws OverflowException past 32767, and the catch
                            // reports it.
                            vx = Convert.ToInt16(value.Length * 7.38) * 2;
                        }
                        else
                        {
                            vx = Convert.ToInt16(value.Length * 13.54);
                        }

                        // Resized before the options read Width and Height, so the writer is asked
                        // for a bitmap of the new size.
                        this.Size = new System.Drawing.Size(vx, this.Height);

                        options = new EncodingOptions
                        {
                            Width = Width,
                            Height = Height,
                            Margin = 0
                        };

                        bool istop = false;

                        // With PureBarcode false the writer prints the digits under the bars, and
                        // NONE leaves them out. TOP_CENTER prints them below, then istop moves
                        // them up.
                        switch (hrAlignment)
                        {
                            case Alignment.BOTTOM_CENTER:
                                options.PureBarcode = false;
                                break;
                            case Alignment.NONE:
                                options.PureBarcode = true;
                                break;
                            case Alignment.TOP_CENTER:
                                options.PureBarcode = false;
                                istop = true;
                                break;
                        }

                        writer = new BarcodeWriter();

                        // Names with no case here, such as UPCA, CODE93 or E30ZULTEC, fall to the
                        // default CODE_128.
                        switch (barCodeType.ToString().Replace("_", ""))
                        {
                            case "0":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "1C":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "1":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "2":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "ITF25":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "3":
                                writer.Format = ZXing.BarcodeFormat.CODE_39;
                                break;

                            case "E30":
                                writer.Format = ZXing.BarcodeFormat.EAN_13;
                                break;

                            case "E18":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "EANC":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "EAN128":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "EAN":
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;

                            case "E80":
                                writer.Format = ZXing.BarcodeFormat.EAN_8;
                                break;

                            case "K":
                                writer.Format = ZXing.BarcodeFormat.CODABAR;
                                value = "*" + value + "*";
                                break;

                            case "UA0":
                                writer.Format = ZXing.BarcodeFormat.CODE_39;
                                break;

                            default:
                                writer.Format = ZXing.BarcodeFormat.CODE_128;
                                break;
                        }

                        writer.Options = options;

                        // Encodes contents, the padded text, with the chosen format and size
                        // hints.
                        bitmap = writer.Write(contents);

                      
                        if (istop)
                        {
                            lock (bitmap)
                            {
                                // New canvas of the same size, cleared to white so rows not copied
                                // below stay white.
                                Bitmap moveBmp = new Bitmap(bitmap.Width, bitmap.Height);
                                Graphics moveGraphic = Graphics.FromImage(moveBmp);

                                moveGraphic.FillRectangle(
                                    new SolidBrush(Color.White),
                                    new Rectangle(0, 0, bitmap.Width, bitmap.Height)
                                );

                                // Copies the top Height - 18 rows, the bars, down by 18 pixels to
                                // free the top strip. For a 100-pixel-high bitmap, rows 0-81 land
                                // at 18-99.
                                moveGraphic.DrawImage(bitmap, 0, 18,
                                    new Rectangle(0, 0, bitmap.Width, bitmap.Height - 18 > 0 ? bitmap.Height - 18 : 0),
                                    System.Drawing.GraphicsUnit.Pixel);
                                // Copies the bottom 16 rows, where the writer put the digits, to
                                // the top. With a height of 100, rows 84-99 go to 0-15 and rows
                                // 16-17 stay white.
                                moveGraphic.DrawImage(bitmap, 0, 0,
                                     new Rectangle(0, bitmap.Height - 16 > 0 ? bitmap.Height - 16 : 0, bitmap.Width, 16),
                                     System.Drawing.GraphicsUnit.Pixel);

                                // The Image gets its own copy of the bitmap, so
                                // moveBmp can be disposed afterwards.
                                Image bgTop = new Bitmap(moveBmp);

                                this.Image = bgTop;
                          
                                moveBmp.Dispose();
                                moveGraphic.Dispose();
                            }
                        }
                        else
                        {
                            // The same object also stays in the bitmap field.
                            this.Image = bitmap;
                        }

                        // Setting rotate back turns the upright image to the saved angle. Since
                        // _Rotate is _0 here, the turn is the target's full base angle.
                        rotate = temp;
                    }
                }
                catch (Exception e)
                {
                    // Only the message is shown; base.Text keeps whatever was stored before the
                    // failure.
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Every member except GetProperties and GetPropertyOwner delegates to TypeDescriptor for
        /// the type, so attributes, events, converter and editor are the class defaults.
        /// </summary>
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return TypeDescriptor.GetAttributes(GetType());
        }
        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(GetType());
        }
        string ICustomTypeDescriptor.GetComponentName()
        {
            return TypeDescriptor.GetComponentName(GetType());
        }
        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return TypeDescriptor.GetConverter(GetType());
        }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(GetType());
        }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(GetType());
        }
        object ICustomTypeDescriptor.GetEditor(Type type)
        {
            return TypeDescriptor.GetEditor(GetType(), type);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(GetType(), attributes);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(GetType());
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            // Asking TypeDescriptor about the Type, not this instance, keeps it from calling back
            // into this descriptor; the result is then filtered.
            return FilterProperties(TypeDescriptor.GetProperties(GetType(), attributes));
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(GetType()));
        }
        /// <summary>
        /// Returns the control, so descriptors taken from the type read and write this instance.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            return this;
        }
        /// <summary>
        /// Keeps the incoming order and drops any property whose name is a key in the shared table.
        /// The table is non-null here because constructing any instance builds it.
        /// </summary>
        private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
        {
            List<PropertyDescriptor> newProperties = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor oldProperty in properties)
            {
                if (FilterredPropertyNames.ContainsKey(oldProperty.Name) == false)
                {
                    newProperties.Add(oldProperty);
                }
            }

            // The true argument makes the returned collection read-only.
            return new PropertyDescriptorCollection(newProperties.ToArray(), true);
        }
    }
}
