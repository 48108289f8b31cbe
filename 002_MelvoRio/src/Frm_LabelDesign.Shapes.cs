/*
 * Defines two shape controls for the label designer, built on ShapeControl.CustomControl: one
 * draws a rectangle and one an ellipse. Each implements ICustomTypeDescriptor. When a property
 * browser asks for properties, it gets the reflected list with a fixed set of names removed. Those
 * names are held in a static table per class. What remains includes Size, DashStyle, LineWidth and
 * TabIndex. DashStyle and LineWidth forward to the hidden BorderStyle and BorderWidth under new
 * names, and setting TabIndex also changes z-order. The other descriptor queries go straight to
 * TypeDescriptor for the runtime type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : System.Windows.Forms.Form
    {


        #region 类

        // 矩形
        public class Rectangle : ShapeControl.CustomControl, ICustomTypeDescriptor
        {
            /// <summary>
            /// Static, so every Rectangle shares this table; only the keys matter (values are
            /// null), and FilterProperties matches them exactly and case-sensitively against
            /// property names.
            /// </summary>
            private static Hashtable FilterredPropertyNames = null;

            public Rectangle()
            {
                // Each constructor replaces the shared table with a fresh one holding the same
                // names, so the set of hidden properties stays the same whichever instance was
                // built last. Hashtable.Add throws ArgumentException on a duplicate key, so
                // listing a name twice would make every construction fail.
                FilterredPropertyNames = new Hashtable();

                FilterredPropertyNames.Add("AnimateBorder", null);

                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("Blink", null);
                FilterredPropertyNames.Add("BorderColor", null);
                // BorderStyle and BorderWidth are hidden here but stay editable through DashStyle
                // and LineWidth, whose accessors forward to them.
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("BorderWidth", null);
                FilterredPropertyNames.Add("CenterColor", null);
                FilterredPropertyNames.Add("Connector", null);
                FilterredPropertyNames.Add("Direction", null);

                // With Shape hidden, the grid cannot change it; the constructor sets it below.
                FilterredPropertyNames.Add("Shape", null);
                FilterredPropertyNames.Add("ShapeImage", null);

                FilterredPropertyNames.Add("SurroundColor", null);

                FilterredPropertyNames.Add("Tag2", null);

                FilterredPropertyNames.Add("Text", null);

                FilterredPropertyNames.Add("UseGradient", null);
                FilterredPropertyNames.Add("Vibrate", null);
                
                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Padding", null);

                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("Locked", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);

                FilterredPropertyNames.Add("BackgroundImage", null);
                FilterredPropertyNames.Add("BackgroundImageLayout", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("ForeColor", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);

                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("ImeMode", null);
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);

                FilterredPropertyNames.Add("Outline", null);

                // These defaults are applied after the table is filled; Shape and Text are both
                // hidden from the grid, so these values hold unless code changes them.
                this.Shape = MelvoRio.ShapeControl.ShapeType.Rectangle;
                this.BorderColor = Color.Black;
                this.Text = "";
            }

            /// <summary>
            /// Redeclared with new so these attributes attach to Size; both accessors pass straight
            /// to base.Size, so layout behaviour is unchanged.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Size")]
            public new System.Drawing.Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }

            /// <summary>
            /// Holds no value of its own: reads and writes go directly to BorderStyle, so the two
            /// never differ.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("DashStyle")]
            public System.Drawing.Drawing2D.DashStyle DashStyle
            {
                get { return this.BorderStyle; }
                set { this.BorderStyle = value; }
            }

            /// <summary>
            /// Same forwarding to the hidden BorderWidth, with no separate storage.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("LineWidth")]
            public int LineWidth
            {
                get { return this.BorderWidth; }
                set { this.BorderWidth = value; }
            }

            /// <summary>
            /// Setting the tab order also restacks the control among its siblings.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // The comparison must use the old value, before the assignment below;
                    // assigning first would make both tests equal and skip restacking. For
                    // example, 3 to 5 brings the shape in front of every sibling, 3 to 1 sends it
                    // behind all of them, and 3 to 3 leaves the stacking alone.
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }

            /// <summary>
            /// Descriptor queries other than properties and owner are answered from the runtime
            /// type, so attributes, converters, editors and events are the reflected ones. Asking
            /// by Type rather than by this instance keeps TypeDescriptor from calling back into
            /// this implementation.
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
            /// Both GetProperties overloads go through FilterProperties, so the hidden names stay
            /// hidden whichever overload a browser calls.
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
            /// Returns the control itself, so every property descriptor reads and writes on this
            /// instance.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
            {
                return this;
            }

            /// <summary>
            /// Walks the reflected descriptors in order and drops any whose Name is a key in the
            /// table, building a new read-only collection (the true argument) and leaving the input
            /// untouched. Example: given Size, BorderWidth and LineWidth, only Size and LineWidth
            /// come back. An empty input gives an empty collection.
            /// </summary>
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();

                foreach (PropertyDescriptor item in properties)
                {
                    if (FilterredPropertyNames.ContainsKey(item.Name))
                        continue;
                    list.Add(item);
                }
                return new PropertyDescriptorCollection(list.ToArray(), true);
            }
        }

        /// <summary>
        /// Ellipse counterpart of Rectangle, with the same hidden-name table contents, aliases,
        /// tab-order behaviour and descriptor methods; the only difference is the Shape its
        /// constructor sets.
        /// </summary>
        public class Round : ShapeControl.CustomControl, ICustomTypeDescriptor
        {
            /// <summary>
            /// A separate static table from Rectangle's, shared by all Round instances and rebuilt
            /// by each Round constructor.
            /// </summary>
            private static Hashtable FilterredPropertyNames = null;

            public Round()
            {
                FilterredPropertyNames = new Hashtable();

                FilterredPropertyNames.Add("AnimateBorder", null);

                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("Blink", null);
                FilterredPropertyNames.Add("BorderColor", null);
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("BorderWidth", null);
                FilterredPropertyNames.Add("CenterColor", null);
                FilterredPropertyNames.Add("Connector", null);
                FilterredPropertyNames.Add("Direction", null);

                FilterredPropertyNames.Add("Shape", null);
                FilterredPropertyNames.Add("ShapeImage", null);

                FilterredPropertyNames.Add("SurroundColor", null);

                FilterredPropertyNames.Add("Tag2", null);

                FilterredPropertyNames.Add("Text", null);

                FilterredPropertyNames.Add("UseGradient", null);
                FilterredPropertyNames.Add("Vibrate", null);

                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Padding", null);

                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("Locked", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);

                FilterredPropertyNames.Add("BackgroundImage", null);
                FilterredPropertyNames.Add("BackgroundImageLayout", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("ForeColor", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);

                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("ImeMode", null);
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);

                FilterredPropertyNames.Add("Outline", null);

                // Ellipse is what sets Round apart from Rectangle; because Shape is hidden, the
                // grid cannot switch it.
                this.Shape = MelvoRio.ShapeControl.ShapeType.Ellipse;
                this.BorderColor = Color.Black;
                this.Text = "";
            }

            [Browsable(true), LocalizedDisplayName("Size")]
            public new System.Drawing.Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }

            [Browsable(true), LocalizedDisplayName("DashStyle")]
            public System.Drawing.Drawing2D.DashStyle DashStyle
            {
                get { return this.BorderStyle; }
                set { this.BorderStyle = value; }
            }

            [Browsable(true), LocalizedDisplayName("LineWidth")]
            public int LineWidth
            {
                get { return this.BorderWidth; }
                set { this.BorderWidth = value; }
            }

            [Browsable(true), LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    // Same restacking as Rectangle: compared against the old value first, with no
                    // change when the value is equal.
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }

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
                // Both overloads are filtered here as well, so Round hides the same names as
                // Rectangle.
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
            }

            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
            {
                return this;
            }

            /// <summary>
            /// Same filtering as Rectangle.FilterProperties, but it reads Round's own static table.
            /// </summary>
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();

                foreach (PropertyDescriptor item in properties)
                {
                    if (FilterredPropertyNames.ContainsKey(item.Name))
                        continue;
                    list.Add(item);
                }
                return new PropertyDescriptorCollection(list.ToArray(), true);
            }
        }
        #endregion
    }
}
