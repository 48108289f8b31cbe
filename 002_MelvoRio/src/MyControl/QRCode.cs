/*
 * Defines a PictureBox that stands for a QR code on a form, along with two string converters for
 * drop-down choices and a descriptor that hides most inherited properties from the property grid.
 * The constructor fills the static hidden-name table and fixes the size at 150 by 150. It then
 * builds a QR BarcodeWriter whose options copy that size, and shows a stock resource image
 * stretched to fit. The ICustomTypeDescriptor members hand off to TypeDescriptor for the QRCode
 * type, and both GetProperties overloads pass through FilterProperties. Font, Text and barCodeType
 * are kept but marked non-browsable, so they can still be set in code but do not appear in the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using ZXing;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace MelvoRio.MyControl
{
    /// <summary>
    /// Offers only the strings in GlobalVars4.List4, read fresh on each request.
    /// </summary>
    public class stringConverter4 : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new System.ComponentModel.TypeConverter.StandardValuesCollection((ICollection)GlobalVars4.List4);
        }
    }
    /// <summary>
    /// Same as stringConverter4 but reads GlobalVars4.List5.
    /// </summary>
    public class stringConverter5 : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new System.ComponentModel.TypeConverter.StandardValuesCollection((ICollection)GlobalVars4.List5);
        }
    }
    class GlobalVars4
    {
        /// <summary>
        /// List4 has no initializer. List5 starts as an empty list, so its drop-down begins with no
        /// choices.
        /// </summary>
        internal static List<string> List4;
        internal static List<string> List5 = new List<string>();
    }
    [Designer(typeof(QRCodeDesigner))]
    [ToolboxBitmap("QRCode.bmp")]
    public class QRCode : PictureBox, ICustomTypeDescriptor
    {
        /// <summary>
        /// Shared by all QRCode instances and rebuilt by every constructor call. It includes
        /// SizeMode and Image, so the values the constructor sets for these cannot be changed in
        /// the grid.
        /// </summary>
        static Hashtable FilterredPropertyNames = null;
        private Bitmap bitmap;
        private EncodingOptions options = null;
        private BarcodeWriter writer = null;
        public enum BarCodeType { _0, _1, _2, _3, _9, _1E, _2C, _2D, _2G, _2U, _3C, A30, E30, E32, E35, E80, E82, E85, K, L, P, UA0, UA2, UA5, UE0, UE2, UE5, QR_Code };
        private BarCodeType _barCodeType = BarCodeType.QR_Code;
        public QRCode()
        {
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("BackgroundImage", null);
            FilterredPropertyNames.Add("BackgroundImageLayout", null);
            FilterredPropertyNames.Add("BorderStyle", null);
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
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("BackColor", null);
            FilterredPropertyNames.Add("SizeMode", null); 
            FilterredPropertyNames.Add("Image", null);

            // Width and Height are set before the options are built, so the encoder options read
            // 150 for both. Resizing the control later does not change those numbers.
            this.Width = 150;
            this.Height = 150;
            this.Text = "123456789";

            options = new QrCodeEncodingOptions
            {
                DisableECI = true,
                CharacterSet = "UTF-8",//编码
                Width = this.Width,
                Height = this.Height
            };
            // Margin is set on the same QrCodeEncodingOptions object built above, through its
            // EncodingOptions base type.
            options.Margin = 0;
            writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = options;
            // StretchImage scales whatever Image holds to the control's full size; here that is
            // the resource set on the next line.
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            Image = Properties.Resources.qrcode1;

        }

        /// <summary>
        /// Hidden from the grid, with a default of QR_Code, which is also the value the field
        /// starts with.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(BarCodeType.QR_Code)]
        public BarCodeType barCodeType { get { return _barCodeType; } set { _barCodeType = value; } }


        /// <summary>
        /// Both overrides just forward to the base property. Their only change is the
        /// Browsable(false) attribute, which keeps them out of the grid.
        /// </summary>
        [Browsable(false)]
        public override Font Font { get { return base.Font; } set { base.Font = value; } }

        [Browsable(false)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }



        #region ICustomTypeDescriptor 成员

        /// <summary>
        /// These members describe the QRCode type as a whole and do not consult the instance.
        /// </summary>
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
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

        object ICustomTypeDescriptor.GetEditor(Type type)
        {
            return TypeDescriptor.GetEditor(this.GetType(), type);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this.GetType(), attributes);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this.GetType());
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            // Queried by type rather than by instance, so TypeDescriptor does not call back into
            // this descriptor and recurse. The result is then filtered.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }



        /// <summary>
        /// The QRCode owns every descriptor it returns.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {

            return this;
        }
        /// <summary>
        /// Drops each descriptor whose exact name is a key in FilterredPropertyNames. For example,
        /// Image and Dock are removed while Size remains. The result is read-only and keeps the
        /// original order.
        /// </summary>
        PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
        {
            System.Collections.Generic.List<PropertyDescriptor> propertyList = new System.Collections.Generic.List<PropertyDescriptor>();
            foreach(PropertyDescriptor item in properties)
            {
                if (!FilterredPropertyNames.ContainsKey(item.Name))
                    propertyList.Add(item);
            }
            return new PropertyDescriptorCollection(propertyList.ToArray(),true); 
        }
        #endregion
    }
}
