using System.Text;
using CaltaRa.Revit.FramingExtensions4D.Forms.RP;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// One nogging row of a framing tab. Index is the row's place, 0 for the first row.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// The suffix that keeps nogging rows apart: "" for the first row (index 0), otherwise a
        /// space and the Roman numeral of the row number, e.g. index 1 gives " II".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            return " " + ToRoman(index + 1);
        }

        private static string ToRoman(int number)
        {
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    sb.Append(numerals[i]);
                    number -= values[i];
                }
            }
            return sb.ToString();
        }
    }
}
