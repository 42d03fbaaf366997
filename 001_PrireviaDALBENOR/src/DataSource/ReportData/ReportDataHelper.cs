/*
 * Applies a reporting scale to a number, either by rewriting its format string or by shifting the
 * decimal point in its text value. AdjustToScale chooses the path, and the two private methods
 * work purely on strings.
 */
using System;
using System.Text.RegularExpressions;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    public class ReportDataHelper
    {
        #region processFormatPattern and scale
        private const string szFormat = @"((?<=;|^)(?<before>(\[[^\]]*\]|[^[;0.]+)*(0|.)[0-9.]*)(?<after>[^;]*)(?=;|$))";

        /// <summary>
        /// Format: http://msdn.microsoft.com/en-us/library/0c899ak8(v=vs.80).aspx#ZeroPlaceholder
        /// </summary>
        private static System.Text.RegularExpressions.Regex reFormat = new System.Text.RegularExpressions.Regex(@"((?<=;|^)(?<before>(\[[^\]]*\]|[^[;0.]+)*(0|.)[0-9.]*)(?<after>[^;]*)(?=;|$))",System.Text.RegularExpressions.RegexOptions.Compiled);
        /// <summary>
        /// A positive multiple of three adds one comma per thousand to the format and leaves the
        /// value alone. Any other nonzero scale, including negative multiples of three, moves the
        /// decimal point instead, and zero changes nothing.
        /// </summary>
        public static void AdjustToScale(int scale, ref string format, ref string value) {
            if (scale > 0 && scale%3 == 0) {
                format = AddFormatCommas(scale/3, format);
            } else if (scale != 0) {
                value = MoveDecimal(scale, value);
            }

        }

        /// <summary>
        /// Each semicolon-separated section is split after its first digit run, and the commas go
        /// between the two halves. For example, num 2 turns "0.00" into "0.00,,". A null or empty
        /// format is returned unchanged.
        /// </summary>
        private static string AddFormatCommas(int num, string format) {
            return string.IsNullOrEmpty(format) ? format : reFormat.Replace(format, 
                "${before}"+String.Empty.PadRight(num, ',')+"${after}");
        }

        /// <summary>
        /// Divides by ten to the power of scale by moving the point in the digit string. "1234.5"
        /// with scale 2 gives "12.345", "12" with 5 gives ".00012", and "123" with -2 gives
        /// "12300.". A leading minus is stripped first and restored at the end.
        /// </summary>
        private static string MoveDecimal(int scale, string value) {
            if (value == null || value.Equals("")) {
                return value;
            }

            bool isNegative = false;
            if (value.StartsWith("-")) {
                value = value.Substring(1);
                isNegative = true;
            }

            int pos = value.IndexOf(".");
            if (pos < 0) {
                value = value + ".";
                pos = value.IndexOf(".");
            }
            value = value.Substring(0, pos) + value.Substring(pos+1);
            int newPos = pos - scale;
            if (newPos < 0) {
                for (; newPos < 0; newPos++) {
                    value = "0" + value;
                }
                value = "." + value;
            } else if (newPos >= value.Length) {
                for (int i = newPos - value.Length; i > 0; --i) {
                    value = value + "0";
                }
                value = value + ".";
            } else {
                value = value.Substring(0, newPos) + "." + value.Substring(newPos);
            }

            if (isNegative) {
                value = "-" + value;
            }

            return value;
        }
        #endregion
    }
}
