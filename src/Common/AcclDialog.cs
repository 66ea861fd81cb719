using System.Windows;

namespace Brivivia.Application.Gui.Common
{
    /// <summary>
    /// The base window of the library's dialogs. A dialog takes <see cref="DefaultMaxSize"/> as
    /// its maximum size when it is made, so it cannot grow beyond the usable screen.
    /// </summary>
    public class AcclDialog : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AcclDialog"/> class.
        /// </summary>
        public AcclDialog()
        {
            this.MaxWidth = DefaultMaxSize.Width;
            this.MaxHeight = DefaultMaxSize.Height;
        }

        /// <summary>
        /// Gets or sets the screen area that dialogs are sized to, as set by
        /// <see cref="GuiUtils.UpdateVirtualDesktopRect"/>.
        /// </summary>
        public static Rect ScreenWorkingArea { get; set; }

        /// <summary>
        /// Gets or sets the maximum size of a dialog made from now on. It is unbounded until
        /// <see cref="GuiUtils.UpdateVirtualDesktopRect"/> sets it.
        /// </summary>
        public static Size DefaultMaxSize { get; set; } = new Size(double.PositiveInfinity, double.PositiveInfinity);
    }
}
