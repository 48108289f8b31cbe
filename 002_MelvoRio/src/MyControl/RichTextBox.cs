/*
 * Defines a RichTextBox whose property grid shows far fewer entries. It implements
 * ICustomTypeDescriptor and hands each member to TypeDescriptor for its own type, except that both
 * GetProperties overloads drop every name held in the static FilterredPropertyNames table. The
 * constructor builds that table, then sets a 120 by 27 size, a FontSize of 10 and no scroll bars.
 * Font is among the hidden names, so FontSize is the grid's way to change text size; its setter
 * rebuilds Font in a fixed family at the new size. RichTextBoxDesigner, named in the Designer
 * attribute, removes Locked and DoubleBuffered at design time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing;
namespace MelvoRio.MyControl
{
    [System.ComponentModel.Designer(typeof(RichTextBoxDesigner))]
    [ToolboxBitmap("RichTextBox.bmp")]
    public class RichTextBox : System.Windows.Forms.RichTextBox, ICustomTypeDescriptor
    {
        /// <summary>
        /// Static and shared by all instances. Each constructor replaces it with a new table
        /// holding the same names, so Add never meets a duplicate key.
        /// </summary>
        static Hashtable FilterredPropertyNames = null;

        public RichTextBox()
        {
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("Margin", null);
            FilterredPropertyNames.Add("CausesValidation", null);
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
            FilterredPropertyNames.Add("BackColor", null); 
            FilterredPropertyNames.Add("ForeColor", null); 
            this.Width = 120;
            this.Height = 27;
            // This goes through the setter below, so Font is rebuilt here at 10 points in the
            // setter's family, keeping the style the Font already had.
            this.FontSize = 10;
            // ScrollBars is in the hidden list, so this None setting cannot be changed in the
            // grid.
            this.ScrollBars = RichTextBoxScrollBars.None;
        }

        /// <summary>
        /// Holds the last size given to FontSize. The Font itself is rebuilt only by the setter.
        /// </summary>
        float _FontSize;
        [System.ComponentModel.DefaultValue(10)]
        public float FontSize
        {
            get { return _FontSize; }
            // Each set builds a new Font from the value and the current Font.Style. For example,
            // setting 12 on a bold font gives a bold 12-point font in the named family.
            set { _FontSize = value; Font = new Font("等线", value, Font.Style); }
        }

        #region ICustomTypeDescriptor 成员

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
            // Properties are read for the type, not the instance, which keeps TypeDescriptor from
            // calling back into this descriptor. The result is then filtered.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        /// <summary>
        /// The control owns every descriptor it hands out.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            return this;
        }
         
        /// <summary>
        /// Builds a read-only collection of the descriptors whose names are not table keys, in
        /// their original order. Font and Dock are dropped, while FontSize and Text stay.
        /// </summary>
        PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
        { 
            System.Collections.Generic.List<PropertyDescriptor> propertyList = new System.Collections.Generic.List<PropertyDescriptor>();
            foreach (PropertyDescriptor item in properties)
            {
                if (!FilterredPropertyNames.ContainsKey(item.Name))
                    propertyList.Add(item);
            }
            return new PropertyDescriptorCollection(propertyList.ToArray(), true); 
        }
        #endregion
    }
}
