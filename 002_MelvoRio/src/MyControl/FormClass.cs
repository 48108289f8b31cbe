/*
 * Provides a borderless, double-buffered form and a designer that strips two design-time entries.
 * The form answers ICustomTypeDescriptor queries by type through TypeDescriptor. Both
 * GetProperties overloads run the result through FilterProperties, which checks it against a
 * static name table that the constructor fills. The constructor also fixes the form's appearance,
 * and the nested Rotate enum types a rotate value that the form stores for callers to read.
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
    public class FormDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// Removes Locked and DoubleBuffered from the finished property table before the base call,
        /// which hides them from the grid for any control that uses this designer.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");

            base.PostFilterProperties(properties);
        }
    }

    [Designer(typeof(FormDesigner)), ToolboxBitmap("Form.bmp")]
    public class Form : System.Windows.Forms.Form, ICustomTypeDescriptor
    {
        /// <summary>
        /// Because this backing field is public, code can change it without going through the
        /// rotate property.
        /// </summary>
        public Rotate _Rotate = Rotate._0;

        /// <summary>
        /// The DefaultValue attribute makes the designer treat Rotate._0 as the default, so that
        /// value is not written to designer code and Reset returns to it.
        /// </summary>
        [Browsable(true), DefaultValue(Rotate._0)]
        public Rotate rotate
        {
            get { return _Rotate; }
            // The setter only stores the value; nothing here repaints, resizes or rotates the form
            // when it changes.
            set { _Rotate = value; }
        }

        /// <summary>
        /// Every Form shares this table, and each constructor call rebuilds it. It is separate from
        /// the other controls' tables because each class declares its own static field.
        /// </summary>
        private static Hashtable FilterredPropertyNames = null;

        public Form()
            : base()
        {
            // Matching is exact and case-sensitive, so a listed name hides a property only when it
            // equals PropertyDescriptor.Name character for character. Adding a name already
            // present makes Hashtable.Add throw.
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
            FilterredPropertyNames.Add("BackColor", null);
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
            // Because Text and Size are hidden, the title and the 400 by 320 size set below cannot
            // be changed from the property grid, only from code.
            FilterredPropertyNames.Add("Text", null);
            FilterredPropertyNames.Add("Size", null);

            this.Font = new Font("等线", 10f);
            this.BackColor = Color.White;
            // With no border, the form has no title bar or system buttons of its own.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Size = new Size(400, 320);
            //双缓存
            DoubleBuffered = true;
            // With KeyPreview on, key events reach the form's handlers before the focused child
            // control receives them.
            this.KeyPreview = true;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            // Lookups use the Type, so they read type metadata and do not re-enter these explicit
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
            // Both overloads filter, so callers get the trimmed list with or without attribute
            // filters.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            // Returns this form for any descriptor, so edits land on the form itself.
            return this;
        }

        /// <summary>
        /// Keeps each descriptor whose name is absent from the table, in the incoming order. For
        /// example, an input of Text, Name and Location yields only Name, because Text and Location
        /// are listed.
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

            // The returned collection is read-only because of the true argument.
            return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
        }

        /// <summary>
        /// Each member's number times 90 gives the angle in its name; for example, _270 is 3 and 3
        /// × 90 = 270.
        /// </summary>
        public enum Rotate
        {
            _0 = 0,
            _90 = 1,
            _180 = 2,
            _270 = 3,
        }
    }
}
