/*
 * Gives the property grid a fixed drop-down of strings. The converter reports that standard values
 * exist and that only they may be chosen, and it reads them from the static GlobalVars.List each
 * time they are requested.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
namespace MelvoRio.MyControl
{
    public class stringConverter : StringConverter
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
            return new System.ComponentModel.TypeConverter.StandardValuesCollection((ICollection)GlobalVars.List);
        }
    }

    class GlobalVars
    {
        /// <summary>
        /// Every use of stringConverter shares this field, so whatever list is assigned here is
        /// what the drop-down offers.
        /// </summary>
        internal static List<string> List;
    }
}
