/*
 * Shape is a Label that hides a fixed set of inherited properties from designers and property
 * grids. Through ICustomTypeDescriptor, every query except the two property ones is passed
 * straight to TypeDescriptor for the runtime type. Both GetProperties overloads run the standard
 * list through FilterProperties, which drops any property whose name is in a static table filled
 * by the constructor. Events, attributes, editors and converters are therefore reported unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Collections;

namespace MelvoRio.MyControl
{
    /// <summary>
    /// ShapeDesigner is attached as the design-time designer, and the toolbox icon is named by the
    /// file Shape.bmp.
    /// </summary>
    [Designer(typeof(ShapeDesigner))]
    [ToolboxBitmap("Shape.bmp")]
    public class Shape : Label, ICustomTypeDescriptor
    {
        /// <summary>
        /// Only the keys matter; every value is null. The table is static, so all Shape instances
        /// share one set of hidden names.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;
        public Shape()
        {
            // Each new Shape replaces the shared table with a fresh one before filling it, so the
            // Add calls below never meet an existing key; adding the same name twice in this list
            // would throw.
            FilterredPropertyNames = new Hashtable();

            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("AllowDrop", null);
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
            FilterredPropertyNames.Add("AutoSize", null);
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("BackColor", null);
            FilterredPropertyNames.Add("TextAlign", null);

        }




        /// <summary>
        /// Passing the Type rather than this keeps TypeDescriptor from calling back into these same
        /// interface methods.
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
            // When attributes are given, the standard list is first narrowed to properties
            // matching them, for example Browsable(true) from a property grid, and the name filter
            // then runs on that result.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        /// <summary>
        /// Every descriptor is reported as owned by this Shape, so edits made through them apply to
        /// this instance.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            return this;
        }

        /// <summary>
        /// Builds a new list instead of removing from the input, and the kept descriptors stay in
        /// input order.
        /// </summary>
        private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
        {
            List<PropertyDescriptor> filteredProperties = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                // Matching is by exact, case-sensitive name, so Text stays visible while TextAlign
                // is removed.
                if (!FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
                {
                    filteredProperties.Add(propertyDescriptor);
                }
            }

            // The true flag makes the returned collection read-only, so callers cannot add hidden
            // properties back to it.
            return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
        }


    }
}
