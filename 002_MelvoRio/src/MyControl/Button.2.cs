/*
 * Defines a WinForms button that hides many standard properties from the designer and always
 * builds its font from one fixed family at a chosen size. Each ICustomTypeDescriptor member
 * answers from the control's type through TypeDescriptor. Both GetProperties overloads then pass
 * the result through FilterProperties, which drops every property whose name is in the static
 * FilterredPropertyNames table. The constructor fills that table, so filtering needs at least one
 * constructed Button.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace MelvoRio.MyControl
{
    [Designer(typeof(ButtonDesigner)), ToolboxBitmap("Button.bmp")]
    public class Button : System.Windows.Forms.Button, ICustomTypeDescriptor
    {
        /// <summary>
        /// Only the keys are read; the null values never are. Each constructor call builds a fresh
        /// table and replaces this shared reference, so every Button filters with the table built
        /// last.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;

        /// <summary>
        /// Holds the size last passed to FontSize, which can differ from Font.Size if Font is later
        /// assigned directly.
        /// </summary>
        private float _FontSize;

        public Button()
            : base()
        {
            // Names match PropertyDescriptor.Name exactly and case-sensitively. Hashtable.Add
            // throws ArgumentException on a duplicate key, so listing a name twice makes
            // construction fail.
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("AllowDrop", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("AutoEllipsis", null);
            FilterredPropertyNames.Add("AutoSizeMode", null);
            FilterredPropertyNames.Add("CausesValidation", null);
            FilterredPropertyNames.Add("ContextMenuStrip", null);
            FilterredPropertyNames.Add("Cursor", null);
            FilterredPropertyNames.Add("DialogResult", null);
            FilterredPropertyNames.Add("Enabled", null);
            FilterredPropertyNames.Add("FlatAppearance", null);
            FilterredPropertyNames.Add("FlatStyle", null);
            FilterredPropertyNames.Add("Image", null);
            FilterredPropertyNames.Add("ImageAlign", null);
            FilterredPropertyNames.Add("ImageIndex", null);
            FilterredPropertyNames.Add("ImageKey", null);
            FilterredPropertyNames.Add("ImageList", null);
            FilterredPropertyNames.Add("Margin", null);
            FilterredPropertyNames.Add("Padding", null);
            FilterredPropertyNames.Add("RightToLeft", null);
            FilterredPropertyNames.Add("TabStop", null);
            FilterredPropertyNames.Add("Tag", null);
            FilterredPropertyNames.Add("TextImageRelation", null);
            FilterredPropertyNames.Add("UseCompatibleTextRendering", null);
            FilterredPropertyNames.Add("UseMnemonic", null);
            FilterredPropertyNames.Add("UseVisualStyleBackColor", null);
            FilterredPropertyNames.Add("UseWaitCursor", null);
            FilterredPropertyNames.Add("Visible", null);
            FilterredPropertyNames.Add("BackgroundImage", null);
            FilterredPropertyNames.Add("BackgroundImageLayout", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("Font", null);

            // FontSize's setter copies this.Font.Style, so the style of this font carries into the
            // font the setter builds next.
            this.Font = new Font("等线", 10f);
            this.FontSize = 10;
        }

        /// <summary>
        /// Setting a size replaces Font with a new font in the fixed family and keeps the current
        /// style: a bold 10pt font set to 14 becomes bold 14pt, and any other family assigned
        /// earlier is lost. With Font hidden, this is the grid's only way to change text size.
        /// </summary>
        [DefaultValue(10)]
        public float FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                _FontSize = value;

                this.Font = new Font("等线", value, this.Font.Style);
            }
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            // Every lookup passes the Type rather than this instance, so TypeDescriptor answers
            // from type metadata instead of calling back into these explicit implementations.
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
            // Both overloads filter, so the trimmed list is returned whether or not the caller
            // passes attribute filters.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            // Returns this control for any descriptor, so property reads and writes apply to the
            // Button itself.
            return this;
        }

        /// <summary>
        /// Copies each descriptor whose name is absent from the table and keeps the incoming order.
        /// An empty input gives an empty collection.
        /// </summary>
        private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
        {
            List<PropertyDescriptor> filteredProperties = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor property in properties)
            {
                if (!FilterredPropertyNames.ContainsKey(property.Name))
                {
                    filteredProperties.Add(property);
                }
            }

            // The true argument makes the returned collection read-only, so callers cannot add or
            // remove descriptors in it.
            return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
        }
    }
}
