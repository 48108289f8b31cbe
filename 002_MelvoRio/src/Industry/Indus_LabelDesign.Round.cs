/*
 * Round is a control nested in Indus_LabelDesign, built on ShapeControl.CustomControl and set up
 * as an ellipse with a black border and empty text. It implements ICustomTypeDescriptor so that a
 * property grid only sees properties whose names are not in a static filter table. All other
 * descriptor queries pass straight through to TypeDescriptor for the runtime type. DashStyle and
 * LineWidth forward to the hidden BorderStyle and BorderWidth, so those two settings stay editable
 * under new names. Setting TabIndex also moves the control in the z-order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;

namespace MelvoRio.Industry
{
    public partial class Indus_LabelDesign : ClassLabel
    {
        #region Form

        public class Round : ShapeControl.CustomControl, ICustomTypeDescriptor
        {
            /// <summary>
            /// Shared by every Round instance. Only the keys matter and every value is null. Each
            /// constructor replaces the table with a fresh one holding the same keys.
            /// </summary>
            private static System.Collections.Hashtable FilterredPropertyNames = null;
            public Round()
            {
                // A new table is built before adding, so Hashtable.Add never sees an existing key
                // and does not throw when a second Round is created. A name that matches no
                // property has no effect.
                FilterredPropertyNames = new System.Collections.Hashtable();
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
                // Besides the shape-specific settings, the filter also hides standard Control
                // layout, accessibility, appearance and behaviour properties.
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

                // Shape and BorderColor are filtered out, so these defaults cannot be changed from
                // the property grid.
                this.Shape = MelvoRio.ShapeControl.ShapeType.Ellipse;
                this.BorderColor = System.Drawing.Color.Black;

                this.Text = "";
            }
            /// <summary>
            /// Size is redeclared with new only so that it carries its own Browsable and
            /// display-name attributes. It is not in the filter table, so it stays visible.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new System.Drawing.Size Size
            {
                get
                {
                    return base.Size;
                }
                set
                {
                    base.Size = value;
                }
            }
            /// <summary>
            /// BorderStyle itself is filtered, so the border dash pattern is edited through this
            /// alias. Get and set go straight to it.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("DashStyle")]
            public System.Drawing.Drawing2D.DashStyle DashStyle
            {
                get
                {
                    return this.BorderStyle;
                }
                set
                {
                    this.BorderStyle = value;
                }
            }
            /// <summary>
            /// Same aliasing as DashStyle: reads and writes go to the filtered BorderWidth.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("LineWidth")]
            public int LineWidth
            {
                get
                {
                    return this.BorderWidth;
                }
                set
                {
                    this.BorderWidth = value;
                }
            }
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    // The new value is compared with the current one before it is stored. Raising
                    // the value, say from 2 to 5, brings the control to the very front of its
                    // parent. Lowering it sends the control to the very back. An equal value
                    // leaves the z-order unchanged.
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
            /// These pass-through members query TypeDescriptor by this.GetType(), so a derived
            /// class gets its own metadata.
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
            /// The attribute overload first narrows by attributes such as Browsable, then
            /// FilterProperties removes names in the table. Passing the Type rather than the
            /// instance reads the type's metadata directly, so these methods are not re-entered.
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
            /// Returning this makes every descriptor read and write this instance, including the
            /// forwarding properties.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
            {
                return this;
            }
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                // Descriptors are copied in their original order, skipping each one whose name is
                // a key in the table. For example, an input of Size, BorderWidth and LineWidth
                // yields Size and LineWidth.
                List<PropertyDescriptor> propsList = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor prop in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(prop.Name))
                    {
                        propsList.Add(prop);
                    }
                }
                // The true argument makes the returned collection read-only. An empty input gives
                // an empty collection.
                return new PropertyDescriptorCollection(propsList.ToArray(), true);
            }




        }

        #endregion
    }
}
