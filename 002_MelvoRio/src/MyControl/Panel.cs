/*
 * Defines a Panel that hides a fixed set of properties from the property grid, plus two string
 * converters that offer drop-down choices from static lists. Panel implements
 * ICustomTypeDescriptor, and each member hands off to TypeDescriptor for the Panel type. The
 * exception is that both GetProperties overloads pass their result through FilterProperties, which
 * drops every name held in the static FilterredPropertyNames table. The constructor fills that
 * table, so it exists before any instance can be asked for its properties. PanelDesigner, named in
 * the Designer attribute, also removes Locked and DoubleBuffered at design time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing;
namespace MelvoRio.MyControl
{
    /// <summary>
    /// These are the backing lists for stringConverter1 and stringConverter2. Neither has an
    /// initializer, so each holds whatever list is assigned to it.
    /// </summary>
    class GlobalVars1
    {
        internal static List<string> List;
    }

    class GlobalVars2
    {
        internal static List<string> List;
    }

    /// <summary>
    /// Works like stringConverter but reads GlobalVars1.List: the values are offered as choices,
    /// and only they may be chosen.
    /// </summary>
    public class stringConverter1 : StringConverter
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
            return new System.ComponentModel.TypeConverter.StandardValuesCollection((ICollection)GlobalVars1.List);
        }
    }

    /// <summary>
    /// Identical to stringConverter1 except that it reads GlobalVars2.List.
    /// </summary>
    public class stringConverter2 : StringConverter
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
            return new System.ComponentModel.TypeConverter.StandardValuesCollection((ICollection)GlobalVars2.List);
        }
    }

    /// <summary>
    /// The ToolboxBitmap attribute names a bitmap file to use as the toolbox icon.
    /// </summary>
    [System.ComponentModel.Designer(typeof(PanelDesigner))]
    [ToolboxBitmap("Panel.bmp")]
    public class Panel : System.Windows.Forms.Panel, ICustomTypeDescriptor
    {
        /// <summary>
        /// This field is static, so all Panel instances share one table. Each constructor call
        /// replaces it with a freshly built table holding the same names.
        /// </summary>
        static Hashtable FilterredPropertyNames = null;

        public Panel()
        {
            // A new Hashtable is built before the Adds, so a second Panel never adds into the old
            // table and cannot hit the duplicate-key exception that Add raises.
            FilterredPropertyNames = new Hashtable();
            FilterredPropertyNames.Add("AutoScroll", null);
            FilterredPropertyNames.Add("AutoScrollMargin", null);
            FilterredPropertyNames.Add("Margin", null);
            FilterredPropertyNames.Add("Padding", null);
            FilterredPropertyNames.Add("CausesValidation", null);
            FilterredPropertyNames.Add("AccessibleDescription", null);
            FilterredPropertyNames.Add("AccessibleName", null);
            FilterredPropertyNames.Add("AccessibleRole", null);
            FilterredPropertyNames.Add("DrawGrid", null);
            FilterredPropertyNames.Add("DataBindings", null);
            FilterredPropertyNames.Add("Tag", null);
            FilterredPropertyNames.Add("BackColor", null);
            FilterredPropertyNames.Add("BackgroundImage", null);
            FilterredPropertyNames.Add("BackgroundImageLayout", null);
            FilterredPropertyNames.Add("Cursor", null);
            FilterredPropertyNames.Add("Anchor", null);
            FilterredPropertyNames.Add("ForeColor", null);
            FilterredPropertyNames.Add("RightToLeft", null);
            FilterredPropertyNames.Add("UseWaitCursor", null);
            FilterredPropertyNames.Add("AllowDrop", null);
            FilterredPropertyNames.Add("ContextMenuStrip", null);
            FilterredPropertyNames.Add("Enabled", null);
            FilterredPropertyNames.Add("ImeMode", null);
            FilterredPropertyNames.Add("AutoSize", null);
            FilterredPropertyNames.Add("AutoSizeMode", null);
            FilterredPropertyNames.Add("Dock", null);
            FilterredPropertyNames.Add("MaximumSize", null);
            FilterredPropertyNames.Add("MinimumSize", null);
            FilterredPropertyNames.Add("BorderStyle", null);
            FilterredPropertyNames.Add("TabIndex", null);
            FilterredPropertyNames.Add("Visible", null);
            FilterredPropertyNames.Add("AutoScrollMinSize", null);
            FilterredPropertyNames.Add("TabStop", null);
        }

        #region ICustomTypeDescriptor 成员

        /// <summary>
        /// These descriptor members all answer for the Panel type as a whole and do not consult the
        /// instance.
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
            // The lookup is by type, not by this instance. Asking TypeDescriptor about the
            // instance would call back into this ICustomTypeDescriptor and recurse.
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
        }

        /// <summary>
        /// The panel itself owns every property descriptor, whether or not it was filtered.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor proerty)
        {
            return this;
        }

        /// <summary>
        /// Keeps descriptors in their original order and skips any whose name is a key in the
        /// table. Keys must match exactly, so given Dock, Text and Size, only Text and Size
        /// survive.
        /// </summary>
        PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
        {
            System.Collections.Generic.List<PropertyDescriptor> propertyList = new System.Collections.Generic.List<PropertyDescriptor>();
            foreach (PropertyDescriptor item in properties)
            {
                if (!FilterredPropertyNames.ContainsKey(item.Name))
                    propertyList.Add(item);
            }
            // The true flag makes the returned collection read-only.
            return new PropertyDescriptorCollection(propertyList.ToArray(), true);
        }
        #endregion
    }

}
