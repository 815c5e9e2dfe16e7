// Stand-in for CodeTecLib.CodeTecNumbers from the maker's CodeTecLib library (not served): numbers read from
// objects or text (also as extension methods), and a KeyPress filter for number boxes.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CodeTecLib
{
    public static class CodeTecNumbers
    {
        /// <summary>
        /// The value as an integer, 0 when it is empty or not a number. A decimal value is rounded to the nearest
        /// integer when <paramref name="round"/> is true, otherwise its fraction is dropped.
        /// </summary>
        public static int GetIntegerNumber(this object value, bool round = true)
        {
            var number = GetDoubleNumber(value);
            number = round ? Math.Round(number, MidpointRounding.AwayFromZero) : Math.Truncate(number);
            return number < int.MinValue || number > int.MaxValue ? 0 : (int)number;
        }

        /// <summary>The value as a double (text read with "." or the current culture's separator), 0 when it is empty or not a number.</summary>
        public static double GetDoubleNumber(this object value)
        {
            if (value == null || value is DBNull) return 0;
            if (!(value is string) && value is IConvertible convertible)
            {
                try { return convertible.ToDouble(CultureInfo.InvariantCulture); }
                catch (InvalidCastException) { }
            }
            var text = value.ToString().Trim();
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var result)
                   || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out result)
                ? result
                : 0;
        }

        /// <summary>KeyPress handler: lets through digits, control keys and one dot.</summary>
        public static void SetOnlyDigitWithDot(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == '.' && !((sender as Control)?.Text.Contains(".") ?? false)) return;
            e.Handled = true;
        }
    }
}
