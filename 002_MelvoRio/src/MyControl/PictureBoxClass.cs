/*
 * Defines a WinForms picture box that stretches its image and hides most of its properties from
 * the designer, including every way to set an image or a size. A designer strips Locked and
 * DoubleBuffered. ICustomTypeDescriptor members answer by type through TypeDescriptor, and both
 * GetProperties overloads filter the result against a static name table that the constructor
 * fills.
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
    public class PictureBoxDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// Removes the two entries before base processing finishes, which hides them from the grid
        /// for controls that use this designer.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");

            base.PostFilterProperties(properties);
        }
    }

    [Designer(typeof(PictureBoxDesigner)), ToolboxBitmap("PictureBox.bmp")]
    public class PictureBox : System.Windows.Forms.PictureBox, ICustomTypeDescriptor
    {
        /// <summary>
        /// PictureBox instances share this table, and each constructor call replaces it; only its
        /// keys are read.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;

        public PictureBox()
            : base()
        {
            // Names must equal PropertyDescriptor.Name exactly, case included. A repeated name
            // makes Hashtable.Add throw and stops construction.
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("ApplicationSettings", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("BackColor", null);
            FilterredPropertyNames.Add("SizeMode", null);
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
            // Image, ImageLocation, ErrorImage and InitialImage are all hidden, so pictures can be
            // supplied only from code.
            FilterredPropertyNames.Add("Image", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            // With Size hidden, the grid gives no field for entering dimensions.
            FilterredPropertyNames.Add("Size", null);

            this.Font = new Font("等线", 10f);
            // StretchImage scales any assigned image to fill the box without keeping its aspect
            // ratio. SizeMode is hidden, so this mode stays unless code changes it.
            this.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            // Looking up by Type keeps TypeDescriptor from calling back into these explicit
            // implementations.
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
            // Both overloads filter, with or without attribute filters.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            // This picture box is the owner returned for every descriptor.
            return this;
        }

        /// <summary>
        /// Keeps each unlisted descriptor in its original order; for example, from Image, Name and
        /// Size only Name survives.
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

            // The true argument makes the returned collection read-only.
            return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
        }
    }
}
