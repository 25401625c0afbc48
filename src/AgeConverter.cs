/*
 * Formats an integer age for WPF binding: positive values pass through, -1 becomes a fixed label,
 * and zero or other negatives become empty text; converting back is not supported.
 */
using System;
using System.Windows.Data;

namespace TreeListViewWpfApplication
{
  public  class AgeConverter : IValueConverter
    {
      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
          // The unboxing cast throws unless the bound value is a boxed int.
          int val = (int)value;
          if (val > 0)
              return val;
          else
          {
              if (val == -1)
                  return "未知";
              else
                  return string.Empty;
          }
      }

      public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo cultureInfo)
      {
          throw new NotSupportedException();
      }

 }
}
