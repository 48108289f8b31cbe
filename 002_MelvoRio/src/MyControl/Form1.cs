/*
 * Hides a fixed set of inherited properties from property grids and designers, on a form that
 * starts borderless and white. The constructor fills a static table of property names and sets the
 * visual defaults. Both GetProperties overloads pass the type's normal descriptors through
 * FilterProperties, which drops any descriptor whose name is in that table. The other interface
 * members forward to TypeDescriptor for the runtime type. Filtering only changes what is reported:
 * the hidden properties still exist and can still be set in code.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace MelvoRio.MyControl
{
    [Designer(typeof(FormDesigner1))]
    [ToolboxBitmap("Form1.bmp")]
    public class Form1 : Form, ICustomTypeDescriptor
    {
        /// <summary>
        /// 构造函数，初始化基本信息
        /// </summary>
        public Form1()
        {

            // The table is static, so each new Form1 replaces the one that all instances share.
            // Only the keys matter; every value is null. Hashtable.Add throws ArgumentException
            // for a key that is already present, so each name may appear only once in this list.
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AcceptButton", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("AllowDrop", null);
            FilterredPropertyNames.Add("AutoScaleMode", null);
            FilterredPropertyNames.Add("AutoScroll", null);
            FilterredPropertyNames.Add("AutoScrollMargin", null);
            FilterredPropertyNames.Add("AutoScrollMinSize", null);
            FilterredPropertyNames.Add("AutoSize", null);
            FilterredPropertyNames.Add("AutoSizeMode", null);
            FilterredPropertyNames.Add("AutoValidate", null);
            FilterredPropertyNames.Add("BackgroundImage", null);
            FilterredPropertyNames.Add("BackgroundImageLayout", null);
            FilterredPropertyNames.Add("CancelButton", null);
            FilterredPropertyNames.Add("CausesValidation", null);
            FilterredPropertyNames.Add("ContextMenuStrip", null);
            FilterredPropertyNames.Add("ControBox", null);
            FilterredPropertyNames.Add("Cursor", null);
            FilterredPropertyNames.Add("DoubleBuffered", null);
            FilterredPropertyNames.Add("Enabled", null);
            FilterredPropertyNames.Add("Font", null);
            FilterredPropertyNames.Add("ForeColor", null);
            FilterredPropertyNames.Add("FormBorderStyle", null);
            FilterredPropertyNames.Add("HelpButton", null);
            FilterredPropertyNames.Add("Icon", null);
            FilterredPropertyNames.Add("ImeMode", null);
            FilterredPropertyNames.Add("IsMdiContatiner", null);
            FilterredPropertyNames.Add("KeyPreview", null);
            FilterredPropertyNames.Add("Language", null);
            FilterredPropertyNames.Add("Location", null);
            FilterredPropertyNames.Add("MainMenuStrip", null);
            FilterredPropertyNames.Add("MaximizeBox", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimizeBox", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("Padding", null);
            FilterredPropertyNames.Add("StartPosition", null);
            FilterredPropertyNames.Add("WindowState", null);
            FilterredPropertyNames.Add("ControlBox", null);
            FilterredPropertyNames.Add("IsMdiContainer", null);
            FilterredPropertyNames.Add("Opacity", null);
            FilterredPropertyNames.Add("ShowIcon", null);
            FilterredPropertyNames.Add("ShowInTaskbar", null);
            FilterredPropertyNames.Add("SizeGripStyle", null);
            FilterredPropertyNames.Add("TopMost", null);
            FilterredPropertyNames.Add("TransparencyKey", null);
            FilterredPropertyNames.Add("DrawGrid", null);
            FilterredPropertyNames.Add("GridSize", null);
            FilterredPropertyNames.Add("Locked", null);
            FilterredPropertyNames.Add("SnapToGrid", null);
            FilterredPropertyNames.Add("Tag", null);

            FilterredPropertyNames.Add("RightToLeft", null);
            FilterredPropertyNames.Add("RightToLeftLayout", null);
            FilterredPropertyNames.Add("UseWaitCursor", null);

            // Size is hidden here and still assigned below, because filtering affects only the
            // descriptors and not the property itself.
            FilterredPropertyNames.Add("Size", null);
            FilterredPropertyNames.Add("Text", null);

            // The defaults are applied after the filter table exists. DoubleBuffered reduces
            // flicker while the form repaints.
            this.Font = new System.Drawing.Font("等线", 10F);
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Size = new System.Drawing.Size(640, 400);
            this.DoubleBuffered = true;
        }

        #region 自定义类型描述接口 ICustomTypeDescriptor 的具体实现

        /// <summary>
        /// Each member queries TypeDescriptor with this.GetType() rather than this. The object
        /// overloads consult this instance's ICustomTypeDescriptor and would call back into these
        /// same methods.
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

        /// <summary>
        /// Both overloads filter, so a grid gets the same reduced set whether or not it passes
        /// attributes. The attribute filter is applied first, then the name filter.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        /// <summary>
        /// Every descriptor reads and writes this form directly, not a wrapped object.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            return this;
        }

        #endregion

        /// <summary>
        /// Keeps each descriptor whose Name is not a key in the table, in input order. Matching is
        /// exact and case-sensitive, because the Hashtable uses default string equality. For
        /// example, BackColor passes through and Text is removed.
        /// </summary>
        private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
        {
            ArrayList normalProps = new ArrayList();
            System.ComponentModel.PropertyDescriptorCollection pdc;
            foreach (PropertyDescriptor p in properties)
            {
                if (!FilterredPropertyNames.ContainsKey(p.Name))
                {
                    normalProps.Add(p);
                }
            }
            // ToArray with an element type returns a typed array, which is why the cast works. The
            // collection is created read-only, so callers cannot add or remove entries.
            pdc = new System.ComponentModel.PropertyDescriptorCollection((PropertyDescriptor[])normalProps.ToArray(typeof(PropertyDescriptor)), true);
            return pdc;
        }

        /// <summary>
        /// Stays null until the first Form1 is constructed, and FilterProperties calls ContainsKey
        /// on it. A descriptor query made before any construction therefore fails.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;
    }
}
