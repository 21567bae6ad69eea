/*
 * Binding converter that shows any bound value as text translated by AppParams.GetLangText; the
 * reverse direction turns true into "yes" and anything else into "no".
 */
using System;
using System.Windows.Data;

namespace WpfSecondDisplay
{
    public class LangConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value yields empty text; ToString would throw on it.
            if (value == null)
                return string.Empty;
            return AppParams.GetLangText(value.ToString());
        }

        /// <summary>
        /// Every value that is not a bool, null included, converts back to "no".
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                if ((bool)value)
                    return "yes";
                else
                    return "no";
            }
            else
                return "no";
        }
    }
}
