using System.Text.RegularExpressions;

namespace MelvoRio.Common
{
    /// <summary>
    /// Text checks used before a cell or imported value is taken as a number.
    /// </summary>
    public static class ValidateData
    {
        /// <summary>
        /// A signed number with an optional fraction: "12", "-3", "1.5".
        /// </summary>
        public static bool IsValidDecimal(string input)
        {
            return input != null && Regex.IsMatch(input, @"^[+-]?[0-9]+(\.[0-9]+)?$");
        }

        /// <summary>
        /// Digits with an optional decimal point: "12", "12.345".
        /// </summary>
        public static bool IsValidDigit(string input)
        {
            return input != null && Regex.IsMatch(input, @"^[0-9]+(\.[0-9]+)?$");
        }
    }
}
