/*
 * Turns an enum-valued binding into a bool by comparing the value with the enum member named in
 * the converter parameter, and turns true back into that member.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LoanTest.Converter
{
   

    public class EnumToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return value == parameter;
            else
            {
               // The parameter text is parsed as a member of the value's own enum type.
               return  Enum.Parse(value.GetType(), parameter.ToString()).Equals(value);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                // Only true writes back; false leaves the source unchanged through
                // Binding.DoNothing.
                if (value.Equals(true))
                    return Enum.Parse(targetType, parameter.ToString());
                else
                    return Binding.DoNothing;
            }
            else
                return Binding.DoNothing;
        }
    }
}
