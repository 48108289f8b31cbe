/*
 * Maps a price-unit display text to its unit name using the fixed unit entries on ToolProduct, and
 * holds one shared log4net logger. Text that matches no entry falls back on the weight type.
 */
using log4net;
using ScaleLibrary;
using System;

namespace TorraVex
{
    class CommonHelper
    {
        public static readonly ILog AppLogger = LogManager.GetLogger("AppLogger");

        public CommonHelper()
        {
        }
        public static String GetPriceUnitName(String text, int weightType)
        {
            // Entries are tried in order (pcs, g, 100g, 500g, lb, 025lb, oz) and the first exact,
            // case-sensitive match wins. The kg entry is reached only through the fallback below.
            if (ToolProduct.C_PriceUnit_pcs._text == text)
                return ToolProduct.C_PriceUnit_pcs._name;
            else if (ToolProduct.C_PriceUnit_g._text == text)
                return ToolProduct.C_PriceUnit_g._name;
            else if (ToolProduct.C_PriceUnit_100g._text == text)
                return ToolProduct.C_PriceUnit_100g._name;
            else if (ToolProduct.C_PriceUnit_500g._text == text)
                return ToolProduct.C_PriceUnit_500g._name;
            else if (ToolProduct.C_PriceUnit_lb._text == text)
                return ToolProduct.C_PriceUnit_lb._name;
            else if (ToolProduct.C_PriceUnit_025lb._text == text)
                return ToolProduct.C_PriceUnit_025lb._name;
            else if (ToolProduct.C_PriceUnit_oz._text == text)
                return ToolProduct.C_PriceUnit_oz._name;
            else
            {
                // A weightType of 1 yields pcs; any other value, such as 0 or 2, yields kg.
                if (weightType == 1)
                    return ToolProduct.C_PriceUnit_pcs._name;
                else
                    return ToolProduct.C_PriceUnit_kg._name;
            }
        }
    }
}
