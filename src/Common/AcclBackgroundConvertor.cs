using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Brivivia.Application.Gui.Common
{
    /// <summary>
    /// Convert tis used for setting up even and odd row background brushes for
    /// use with listviews.  It will first attempt to use access-abilty brushes,
    /// then if the resource is not found, use LightGray and Gray for even
    /// and odd rows.
    /// </summary>
    public sealed class AcclBackgroundConvertor : IValueConverter
    {
        private Brush EvenRowBrush;
        private Brush OddRowBrush;
        private bool Initialize = true;

        #region IValueConverter Members

        private void InitializeBrushes()
        {
            // Resources are looked up once, from the application, on the first conversion. A
            // resource that is missing or is not a Brush falls back to the stock brushes.
            this.EvenRowBrush = System.Windows.Application.Current.TryFindResource("AcclActiveCaptionBrush") as Brush;
            if (this.EvenRowBrush == null)
            {
                this.EvenRowBrush = Brushes.LightGray;
            }

            this.OddRowBrush = System.Windows.Application.Current.TryFindResource("AcclInactiveCaptionBrush") as Brush;
            if (this.OddRowBrush == null)
            {
                this.OddRowBrush = Brushes.Gray;
            }

            // After this point the brushes are never looked up again, so later theme resource
            // changes are not picked up by this converter instance.
            this.Initialize = false;

        }

        /// <summary>
        /// Used to convert a listviewitem to either an Even row color or an odd row color.  This is
        /// based on the index of the listviewitem.
        /// </summary>
        /// <param name="value">The ListViewItem to get the index from.</param>
        /// <param name="targetType">The type of object WPF is looking convert the data too.  This should be brush.</param>
        /// <param name="parameter">User data; not used.</param>
        /// <param name="culture">The globalization culture info to use for the even and odd row colors.</param>
        /// <returns>
        /// An object containing either the Even Row brushes or the Odd Row brushes.  This Should
        /// always be a brush unless someone has passed a different value through the xaml.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (this.Initialize)
            {
                this.InitializeBrushes();
            }

            // The direct cast requires a ListViewItem and throws otherwise. The item's container
            // must belong to a ListView for lv to be non-null.
            ListViewItem lvitem = (ListViewItem) value;
            ListView lv = ItemsControl.ItemsControlFromItemContainer(lvitem) as ListView;
            int index = lv.ItemContainerGenerator.IndexFromContainer(lvitem);
            // Index 0 is even. IndexFromContainer returns -1 for a container that is not
            // generated, and -1 % 2 is -1, so such rows get the odd brush.
            if (index%2 == 0)
            {
                return this.EvenRowBrush;
            }
            return this.OddRowBrush;
        }

        /// <summary>
        /// Must be implemented for IValueConverter, but is currently not supported as
        /// you cannot convert an Even/Odd row color to a LIstViewItem.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
