/*
 * Type converters that turn a string property into a fixed drop-down. Both report standard values
 * as supported and exclusive, so only listed entries can be chosen, and each reads its entries
 * from a GlobalVars3 list.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;


namespace MelvoRio.MyControl
{
    /// <summary>
    /// These static lists start out null, so each one must be assigned before the property grid
    /// asks a converter for values.
    /// </summary>
    class GlobalVars3
    {
        internal static List<string> List3;
        internal static List<string> ListParaValue;
        internal static List<string> ListAlignment;
        internal static List<string> List31;
        internal static List<string> ListParaValue31;
    }

    public class stringConverter3 : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The field is read on every call, so reassigning the list takes effect at the next
            // request.
            return new StandardValuesCollection(GlobalVars3.List3);
        }
    }

    public class stringConverterAlignment : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(GlobalVars3.ListAlignment);
        }
    }
}
