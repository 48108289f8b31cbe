/*
 * Builds the column maps that other code uses to list product fields, reading each entry from the
 * _name and _text members of ModelProducts column descriptors. GetPrint and GetPrint_VTS return
 * dictionaries whose key and value are both a column's _text, GetPrint with 21 entries and
 * GetPrint_VTS with a 12-entry subset. GetField keys each entry by the column's _name and maps it
 * to its _text. Which entries it adds depends on its itype argument and on which application user
 * frm_Main.TTCUser holds. Each call builds a new dictionary, so a caller can change its copy
 * without touching any other caller's result.
 */
using MelvoRio.IP20.Model;
using System.Collections.Generic;

namespace MelvoRio.IP20.Data
{
    public class CommData
    {
        /// <summary>
        /// Adds 21 entries, C_PriceUnit through C_ExtraText9, with the _text value as both key and
        /// value. Dictionary.Add throws ArgumentException on a repeated key, so if two of these
        /// descriptors carried the same _text this call would throw instead of skipping one.
        /// </summary>
        public static Dictionary<string, string> GetPrint()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(ModelProducts.C_PriceUnit._text, ModelProducts.C_PriceUnit._text);
            dic.Add(ModelProducts.C_Pcs._text, ModelProducts.C_Pcs._text);
            dic.Add(ModelProducts.C_Weight1._text, ModelProducts.C_Weight1._text);
            dic.Add(ModelProducts.C_Tolerance1._text, ModelProducts.C_Tolerance1._text);
            dic.Add(ModelProducts.C_GradPrice1._text, ModelProducts.C_GradPrice1._text);
            dic.Add(ModelProducts.C_Weight2._text, ModelProducts.C_Weight2._text);
            dic.Add(ModelProducts.C_Tolerance2._text, ModelProducts.C_Tolerance2._text);
            dic.Add(ModelProducts.C_GradPrice2._text, ModelProducts.C_GradPrice2._text);
            dic.Add(ModelProducts.C_WeightUnit._text, ModelProducts.C_WeightUnit._text);
            dic.Add(ModelProducts.C_Group._text, ModelProducts.C_Group._text);
            dic.Add(ModelProducts.C_TaxCode._text, ModelProducts.C_TaxCode._text);
            dic.Add(ModelProducts.C_PrintFormat._text, ModelProducts.C_PrintFormat._text);
            dic.Add(ModelProducts.C_ExtraText1._text, ModelProducts.C_ExtraText1._text);
            dic.Add(ModelProducts.C_ExtraText2._text, ModelProducts.C_ExtraText2._text);
            dic.Add(ModelProducts.C_ExtraText3._text, ModelProducts.C_ExtraText3._text);
            dic.Add(ModelProducts.C_ExtraText4._text, ModelProducts.C_ExtraText4._text);
            dic.Add(ModelProducts.C_ExtraText5._text, ModelProducts.C_ExtraText5._text);
            dic.Add(ModelProducts.C_ExtraText6._text, ModelProducts.C_ExtraText6._text);
            dic.Add(ModelProducts.C_ExtraText7._text, ModelProducts.C_ExtraText7._text);
            dic.Add(ModelProducts.C_ExtraText8._text, ModelProducts.C_ExtraText8._text);
            dic.Add(ModelProducts.C_ExtraText9._text, ModelProducts.C_ExtraText9._text);
            return dic;
        }

        /// <summary>
        /// Same shape as GetPrint but with 12 entries. It leaves out the Weight, Tolerance and
        /// GradPrice pairs and C_ExtraText7 to C_ExtraText9, so a consumer that needs those keys
        /// must use GetPrint.
        /// </summary>
        public static Dictionary<string, string> GetPrint_VTS()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(ModelProducts.C_PriceUnit._text, ModelProducts.C_PriceUnit._text);
            dic.Add(ModelProducts.C_Pcs._text, ModelProducts.C_Pcs._text);
            dic.Add(ModelProducts.C_WeightUnit._text, ModelProducts.C_WeightUnit._text);
            dic.Add(ModelProducts.C_Group._text, ModelProducts.C_Group._text);
            dic.Add(ModelProducts.C_TaxCode._text, ModelProducts.C_TaxCode._text);
            dic.Add(ModelProducts.C_PrintFormat._text, ModelProducts.C_PrintFormat._text);
            dic.Add(ModelProducts.C_ExtraText1._text, ModelProducts.C_ExtraText1._text);
            dic.Add(ModelProducts.C_ExtraText2._text, ModelProducts.C_ExtraText2._text);
            dic.Add(ModelProducts.C_ExtraText3._text, ModelProducts.C_ExtraText3._text);
            dic.Add(ModelProducts.C_ExtraText4._text, ModelProducts.C_ExtraText4._text);
            dic.Add(ModelProducts.C_ExtraText5._text, ModelProducts.C_ExtraText5._text);
            dic.Add(ModelProducts.C_ExtraText6._text, ModelProducts.C_ExtraText6._text);
            return dic;
        }

        /// <summary>
        /// Unlike the print maps, keys here are the descriptors' _name values and values their
        /// _text. itype 0, the default, gives the full set. Any other value, negative included,
        /// drops Price and Tare and swaps the nine production, packed and use-by entries for three
        /// fixed keys. Worked counts: itype 0 gives 41 entries and any other itype 33. When
        /// frm_Main.TTCUser equals AU_ZALVETIX or AU_SY_Telnotec, five more are added, giving 46 or
        /// 38.
        /// </summary>
        public static Dictionary<string, string> GetField(int itype = 0)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(ModelProducts.C_ProductNumber._name, ModelProducts.C_ProductNumber._text);
            dic.Add(ModelProducts.C_Code._name, ModelProducts.C_Code._text);
            dic.Add(ModelProducts.C_Name1._name, ModelProducts.C_Name1._text);
            dic.Add(ModelProducts.C_Type._name, ModelProducts.C_Type._text);
            // Price appears only in the itype 0 map.
            if (itype == 0)
                dic.Add(ModelProducts.C_Price._name, ModelProducts.C_Price._text);
            dic.Add(ModelProducts.C_SalePrice._name, ModelProducts.C_SalePrice._text);
            dic.Add(ModelProducts.C_PriceUnit._name, ModelProducts.C_PriceUnit._text);
            dic.Add(ModelProducts.C_Pcs._name, ModelProducts.C_Pcs._text);
            dic.Add(ModelProducts.C_Weight1._name, ModelProducts.C_Weight1._text);
            dic.Add(ModelProducts.C_Tolerance1._name, ModelProducts.C_Tolerance1._text);
            dic.Add(ModelProducts.C_GradPrice1._name, ModelProducts.C_GradPrice1._text);
            dic.Add(ModelProducts.C_Weight2._name, ModelProducts.C_Weight2._text);
            dic.Add(ModelProducts.C_Tolerance2._name, ModelProducts.C_Tolerance2._text);
            dic.Add(ModelProducts.C_GradPrice2._name, ModelProducts.C_GradPrice2._text);
            dic.Add(ModelProducts.C_WeightUnit._name, ModelProducts.C_WeightUnit._text);
            dic.Add(ModelProducts.C_Category._name, ModelProducts.C_Category._text);
            dic.Add(ModelProducts.C_Group._name, ModelProducts.C_Group._text);
            if (itype == 0) 
                dic.Add(ModelProducts.C_Tare._name, ModelProducts.C_Tare._text);
            dic.Add(ModelProducts.C_PrintFormat._name, ModelProducts.C_PrintFormat._text);
            dic.Add(ModelProducts.C_PrintFormat2._name, ModelProducts.C_PrintFormat2._text);
            dic.Add(ModelProducts.C_Image._name, ModelProducts.C_Image._text);
            dic.Add(ModelProducts.C_Image2._name, ModelProducts.C_Image2._text);
            dic.Add(ModelProducts.C_Image3._name, ModelProducts.C_Image3._text);
            // Image4 is added only for these two user values; the identical test further down
            // gates C_ExtraText7 to C_ExtraText10, so the two tests decide together which
            // user-specific columns appear.
            if (Common.APPUSER.AU_ZALVETIX == frm_Main.TTCUser || Common.APPUSER.AU_SY_Telnotec == frm_Main.TTCUser)
            {
                dic.Add(ModelProducts.C_Image4._name, ModelProducts.C_Image4._text);
            }
            // For itype 0 this adds ID, date and day-count entries for production, packing and
            // use-by, nine in all.
            if (itype == 0)
            {
                dic.Add(ModelProducts.C_ProductionDaysID._name, ModelProducts.C_ProductionDaysID._text);
                dic.Add(ModelProducts.C_ProductionDate._name, ModelProducts.C_ProductionDate._text);
                dic.Add(ModelProducts.C_ProductionDays._name, ModelProducts.C_ProductionDays._text);
                dic.Add(ModelProducts.C_PackedDaysID._name, ModelProducts.C_PackedDaysID._text);
                dic.Add(ModelProducts.C_PackedDate._name, ModelProducts.C_PackedDate._text);
                dic.Add(ModelProducts.C_PackedDays._name, ModelProducts.C_PackedDays._text);
                dic.Add(ModelProducts.C_UseByDaysID._name, ModelProducts.C_UseByDaysID._text);
                dic.Add(ModelProducts.C_UseByDate._name, ModelProducts.C_UseByDate._text);
                dic.Add(ModelProducts.C_UseByDays._name, ModelProducts.C_UseByDays._text);
            }
            else
            {
                // These three keys are literal strings mapped to themselves rather than descriptor
                // names, so code reading a nonzero-itype map must look them up by exactly these
                // spellings.
                dic.Add("PackedDate", "PackedDate");
                dic.Add("SellByDate", "SellByDate");
                dic.Add("ProducedDate", "ProducedDate");
            }

            // From here every itype gets the same nine entries: ExtraText1 to ExtraText4, TaxCode,
            // Name2, Name3, ExtraText5 and ExtraText6.
            dic.Add(ModelProducts.C_ExtraText1._name, ModelProducts.C_ExtraText1._text);
            dic.Add(ModelProducts.C_ExtraText2._name, ModelProducts.C_ExtraText2._text);
            dic.Add(ModelProducts.C_ExtraText3._name, ModelProducts.C_ExtraText3._text);
            dic.Add(ModelProducts.C_ExtraText4._name, ModelProducts.C_ExtraText4._text);
            dic.Add(ModelProducts.C_TaxCode._name, ModelProducts.C_TaxCode._text);
            dic.Add(ModelProducts.C_Name2._name, ModelProducts.C_Name2._text);
            dic.Add(ModelProducts.C_Name3._name, ModelProducts.C_Name3._text);
            dic.Add(ModelProducts.C_ExtraText5._name, ModelProducts.C_ExtraText5._text);
            dic.Add(ModelProducts.C_ExtraText6._name, ModelProducts.C_ExtraText6._text);
            if (Common.APPUSER.AU_ZALVETIX == frm_Main.TTCUser || Common.APPUSER.AU_SY_Telnotec == frm_Main.TTCUser)
            {
                dic.Add(ModelProducts.C_ExtraText7._name, ModelProducts.C_ExtraText7._text);
                dic.Add(ModelProducts.C_ExtraText8._name, ModelProducts.C_ExtraText8._text);
                dic.Add(ModelProducts.C_ExtraText9._name, ModelProducts.C_ExtraText9._text);
                dic.Add(ModelProducts.C_ExtraText10._name, ModelProducts.C_ExtraText10._text);
            }

            return dic;
        }
    }
}
