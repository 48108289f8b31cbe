/*
 * Makes a string property offer a fixed drop-down in a property grid. Standard values are both
 * supported and exclusive, so only entries from GlobalVars3.List31 can be chosen.
 */
using System.ComponentModel;

namespace MelvoRio.MyControl
{
    public class stringConverter31 : StringConverter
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
            // The collection is built from GlobalVars3.List31 each time the values are requested.
            return new StandardValuesCollection(GlobalVars3.List31);
        }
    }
}
