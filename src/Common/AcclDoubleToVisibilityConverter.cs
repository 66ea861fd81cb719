using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Brivivia.Application.Gui.Common
{
    /// <summary>
    /// Converts 2 double values and a margin to a visibility value.  This is used
    /// to determine if the gripper glyph in the GridViewColumnHeader for the listview
    /// needs to be visible or not.
    /// </summary>
    public sealed class AcclDoubleToVisibilityConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Takes in two doubles from binding, as well as parameter that should contain
        /// a double with a margin.
        /// </summary>
        /// <param name="values">The values to work on.</param>
        /// <param name="targetType">The target type to convert to.</param>
        /// <param name="parameter">Used as the margin for when to collapse the glyph.</param>
        /// <param name="culture">The global information for the current culture.</param>
        /// <returns>Visible or collapsed visibility information.</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            if (values.Length < 2)
            {
                throw new ArgumentException("The values array argument must contain two doubles.");
            }

            if (!(values[0] is double))
            {
                throw new ArgumentException("The values array argument can only accept a double as the type of the first binding");
            }

            if (!(values[1] is double))
            {
                throw new ArgumentException("The values array argument can only accept a double as the type of the second binding");
            }

            double actual = (double)values[0];
            double desired = (double)values[1];

            // A binding with no ConverterParameter uses a 14-unit margin.
            if (null == parameter)
            {
                // in this case, we have to set default values
                // instead of throwing exceptions
                parameter = (double)14;
            }
            else if (parameter is string)
            {
                //WPF just passes in default values as strings, written in XAML's invariant form, so we need to parse it out correctly
                parameter = System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
            }

            if (!(parameter is double))
            {
                throw new ArgumentException("Can only accept a double as the type of the parameter. This is used as the margin to trigger removal of the gripper glyph");
            }

            double margin = (double)parameter;

            // decide whether to hide the gripper thumb
            return (actual < (desired + margin)) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Not used or currently implemented.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
