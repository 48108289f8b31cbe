/*
 * Converts a product record into the PLU byte layout. BytesConvert parses each string field into a
 * PluData, measures five text fields with StringUtility.getLength using gb2312, and returns
 * PluData.toBytes. Several numeric fields treat an empty string as zero, while others are parsed
 * directly and throw on empty text. The final PluSize is PLU_HEADER_SIZE plus the summed text
 * lengths, and TraceOfs is set to the same value.
 */
using System;

namespace MelvoRio.IP20.Protocal
{
    using IPCommon = MelvoRio.Industry.IndusCommon;
    public class PEL
    {
        private static int PLU_HEADER_SIZE = 96;
        private static int SKIP_SIZE = 2;
        private static int ETX_SIZE = 4;//文字需要两个字符，字符结束符。
        private static int TEXT_EXT_SIZE = 4;

        public PEL()
        { }

        /// <summary>
        /// Builds a PluData from a product record and returns its bytes. Any parse failure is
        /// passed on to the caller, and no bytes are returned.
        /// </summary>
        public byte[] BytesConvert(IP20.Model.IP20_Product data)
        {
            PluData pluData = new PluData();
            try
			{
                // Int16.Parse throws on an empty or non-numeric number, so the conversion fails
                // and no record is returned.
                pluData.PluNumber = Int16.Parse(data.ProductNumber);
                // Reassigned further down from the header size plus the text lengths.
                pluData.PluSize = 100;
                // Type "0" gives status 0, and any other value, including empty or null, gives 1.
                // The status is stored as the 4 bytes of an Int32.
                if(data.ProductType=="0")
					pluData.PluStatus = System.BitConverter.GetBytes((int)0);
				else
				    pluData.PluStatus = System.BitConverter.GetBytes((int)1);

                // Only the empty string defaults here. A null value goes to Convert.ToInt16, which
                // returns 0 for null, and non-numeric text throws.
                if (data.TaxPercent == "")
                    pluData.TaxPercent = Convert.ToInt16(0);
                else
                    pluData.TaxPercent = Convert.ToInt16(data.TaxPercent);

                // Price must be an integer string, so "12.5" throws FormatException, while an
                // empty string gives 0.
                pluData.UnitPrice = data.Price == "" ? 0 : Convert.ToInt32(data.Price);
                pluData.LabFormatA = Convert.ToByte(data.LabFormatA == "" ? "0" : data.LabFormatA);
                pluData.LabFormatB = Convert.ToByte(data.LabFormatB == "" ? "0" : data.LabFormatB);

                // PriceUnit and PlaceOfOrigin have no empty-string default: empty text throws
                // FormatException, null gives 0, and values above 255 overflow.
                pluData.PriceUnit = Convert.ToByte(data.PriceUnit);
                pluData.PlaceNumber = Convert.ToByte(data.PlaceOfOrigin);

                // Tare accepts decimals and is rounded to the nearest integer, with ties going to
                // even. For example, "1.6" becomes 2 and "2.5" becomes 2.
                pluData.PluTare = Convert.ToInt16(float.Parse(data.Tare == "" ? "0" : data.Tare));
                pluData.Quantity = Convert.ToInt16(data.Quantity == "" ? "0" : data.Quantity);

                pluData.MGNumber = Convert.ToInt16(data.CategoryID == "" ? "0" : data.CategoryID);

                // An empty or null value writes "0" back into the caller's record before
                // conversion. PadRight then widens the text to 8 characters, for example "7" to
                // "70000000".
                if (data.SellByDate == null || data.SellByDate == "")
                    data.SellByDate = "0";
                pluData.SellByDate = Convert.ToInt32(data.SellByDate);
                pluData.SellByDateFormat = data.SellByDate.PadRight(8, '0');
				 
                // UsedByTime, PackedByDate and SalesPrice have no empty check. A null PackedByDate
                // converts to 0 but then throws at PadRight.
                pluData.UsedByTime = Convert.ToInt16(data.UsedByTime);

                pluData.PackedDate = Convert.ToInt32(data.PackedByDate);
                pluData.PackedDateFormat = data.PackedByDate.PadRight(8, '0');
				  
                pluData.SalesPrice = Convert.ToInt32(data.SalesPrice);
                // These stored lengths pass ETX_SIZE (4) as getLength's third argument, while the
                // size sum below passes 2 for the same texts.
                pluData.CommodityLen = Convert.ToInt16(IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName, ETX_SIZE));
                pluData.IngredientLen = Convert.ToInt16(IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.Ingredient, ETX_SIZE));
                pluData.SpecMessageLen = Convert.ToInt16(IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.SpecMessage, ETX_SIZE));
                pluData.CommodityLen1 = Convert.ToInt16(IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName2, ETX_SIZE));
                pluData.CommodityLen2 = Convert.ToInt16(IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName3, ETX_SIZE));
                pluData.ProducedDate = Convert.ToInt16(data.ProducedDate == "" ? "0" : data.ProducedDate);
                pluData.SuggestDate = Convert.ToInt16(data.SuggestDate == "" ? "0" : data.SuggestDate);
                 

                pluData.Commodity = data.ProductName;
                pluData.Ingredient = data.Ingredient;
                pluData.SpecMessage = data.SpecMessage;
                pluData.Commodity2 = data.ProductName2;
                pluData.Commodity3 = data.ProductName3;


                // The same five texts are measured with 2 as the third argument. For example,
                // lengths 10, 6, 0, 20 and 4 sum to 40, giving PluSize 96 + 40 = 136.
                // Convert.ToInt16 throws if the sum passes 32767.
                int l1 = IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName, 2);
                int l2 = IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName2, 2);
                int l3 = IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.ProductName3, 2);
                int l4 = IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.Ingredient, 2);
                int l5 = IPCommon.ToolUtilities.StringUtility.getLength("gb2312", data.SpecMessage, 2);
                
                int textLen = l1 + l4 + l5 + l2 + l3;
                pluData.PluSize = Convert.ToInt16(PLU_HEADER_SIZE + textLen);

                // TraceOfs takes the final PluSize, so it must come after the size is computed.
                pluData.TraceOfs = pluData.PluSize;


                // Zeroes the first 8 bytes of BarCode and 32 of Bar128. Array.Clear throws if
                // either array is shorter.
                Array.Clear(pluData.BarCode, 0, 8);
                Array.Clear(pluData.Bar128, 0, 32);
            }
            catch (Exception)
            {
                throw;
            }
            return pluData.toBytes();
        }
    }
}
