/*
 * Removes a trailing weight unit, matched case-insensitively, from a trimmed value; text with no
 * listed unit comes back only trimmed, and null gives an empty string.
 */
namespace Common
{
    public class StringHelper
    {
        /// <summary>
        /// These are checked in order, so "5kg" loses "kg" rather than only "g", which would leave
        /// "5k".
        /// </summary>
        private static readonly string[] weightUnits = { "kg", "g", "lb", "oz" };

        /// <summary>
        /// A weight value without its unit: "0.05kg" gives "0.05", "2 LB" gives "2".
        /// </summary>
        public static string WeightUnitValueConvert(string value)
        {
            if (value == null)
                return "";
            string text = value.Trim();
            foreach (string unit in weightUnits)
            {
                if (text.ToLower().EndsWith(unit))
                    return text.Substring(0, text.Length - unit.Length).Trim();
            }
            return text;
        }
    }
}
