/*
 * Defines a WinForms label that hides many standard properties from the designer and sets text
 * size through a FontSize property in one fixed family. A designer strips Locked and
 * DoubleBuffered from the grid. ICustomTypeDescriptor members answer by type through
 * TypeDescriptor, and both GetProperties overloads filter the result against a static name table
 * that the constructor fills.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Collections;
using System.Collections.Generic;

namespace MelvoRio.MyControl
{
    public class LabelDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// Removing the two entries before the base call hides them from the grid for controls that
        /// use this designer.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");

            base.PostFilterProperties(properties);
        }
    }

    [Designer(typeof(LabelDesigner)), ToolboxBitmap("Label.bmp")]
    public class Label : System.Windows.Forms.Label, ICustomTypeDescriptor
    {
        /// <summary>
        /// Labels share this table, and each constructor call rebuilds it; only its keys are
        /// consulted.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;

        /// <summary>
        /// Tracks only what FontSize last received, not later direct assignments to Font.
        /// </summary>
        private float _FontSize;

        public Label()
            : base()
        {
            // Names are compared exactly and case-sensitively with PropertyDescriptor.Name. A
            // duplicate name would make Hashtable.Add throw during construction.
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("AllowDrop", null);
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("AutoEllipsis", null);
            FilterredPropertyNames.Add("BorderStyle", null);
            FilterredPropertyNames.Add("CausesValidation", null);
            FilterredPropertyNames.Add("ContextMenuStrip", null);
            FilterredPropertyNames.Add("Cursor", null);
            FilterredPropertyNames.Add("Enabled", null);
            FilterredPropertyNames.Add("FlatStyle", null);
            FilterredPropertyNames.Add("GenerateMember", null);
            FilterredPropertyNames.Add("Image", null);
            FilterredPropertyNames.Add("ImageAlign", null);
            FilterredPropertyNames.Add("ImageIndex", null);
            FilterredPropertyNames.Add("ImageKey", null);
            FilterredPropertyNames.Add("ImageList", null);
            FilterredPropertyNames.Add("RightToLeft", null);
            FilterredPropertyNames.Add("UseCompatibleTextRendering", null);
            FilterredPropertyNames.Add("UseMnemonic", null);
            FilterredPropertyNames.Add("UseWaitCursor", null);
            FilterredPropertyNames.Add("Visible", null);
            FilterredPropertyNames.Add("Margin", null);
            FilterredPropertyNames.Add("Padding", null);
            FilterredPropertyNames.Add("Tag", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("Font", null);

            // The starting size is 120 by 27 pixels. MaximumSize and MinimumSize are hidden, so
            // the grid offers no bounds for it.
            this.Width = 120;
            this.Height = 27;
            // No font is assigned before this call, so the setter keeps the style of the inherited
            // default font and switches to the fixed family at 10pt.
            FontSize = 10;
        }

        /// <summary>
        /// A new size rebuilds Font in the fixed family and keeps the current style: an italic 10pt
        /// font set to 12 becomes italic 12pt.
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
            // Type-based lookups avoid calling back into this instance's descriptor methods.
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
            // Both overloads filter, so attribute-filtered requests are trimmed too.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            // Every descriptor resolves to this label as its owner.
            return this;
        }

        /// <summary>
        /// Keeps descriptors whose names are not listed, in the original order; an empty input
        /// gives an empty result.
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

            // The true argument returns a read-only collection.
            return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
        }
    }
}
