/*
 * Translates ContrastEnhancementMethod values to display strings for WPF bindings, and back again.
 * Convert maps Fast, Slow and None to "Diff", "Phase" and "None", and returns an empty string for
 * null or non-enum input. ConvertBack reverses the mapping using the same three fields, and
 * unrecognised values throw in either direction.
 */
using Rendario.Applications.Perseus.Plugin.LA.Manager;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Rendario.Applications.Perseus.Plugin.LA.Views.Converters
{
    [ValueConversion(typeof(ContrastEnhancementMethod), typeof(String))]
    public class TLContrastModeConverter : IValueConverter
    {
        /// <summary>
        /// Both directions read these fields, so editing one changes both the displayed text and
        /// the only string accepted back.
        /// </summary>
        private static string FastValue = "Diff";
        private static string SlowValue = "Phase";
        private static string NoneValue = "None";

        public object Convert(object value, System.Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            if (value is ContrastEnhancementMethod mode)
            {
                switch (mode)
                {
                    case ContrastEnhancementMethod.Fast:
                        return FastValue;
                    case ContrastEnhancementMethod.Slow:
                        return SlowValue;
                    case ContrastEnhancementMethod.None:
                        return NoneValue;
                    default:
                        // Any value outside the three named cases, such as an integer cast to the
                        // enum, throws here instead of showing blank.
                        throw new System.NotImplementedException("Missing converter value for Contrast Enhancement Method " + mode.ToString());
                }
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Non-string input, including null, falls through to None rather than throwing.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string method)
            {
                // string.Equals is ordinal and case-sensitive, so "diff" matches nothing and
                // throws below.
                if (method.Equals(FastValue))
                    return Manager.ContrastEnhancementMethod.Fast;
                else if (method.Equals(SlowValue))
                    return Manager.ContrastEnhancementMethod.Slow;
                else if (method.Equals(NoneValue))
                    return Manager.ContrastEnhancementMethod.None;
                else
                    throw new System.NotImplementedException("Missing converter value for Contrast Enhancement Method " + method);
            }
            else
                return Manager.ContrastEnhancementMethod.None;
        }
    }
}
