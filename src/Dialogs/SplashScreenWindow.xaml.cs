using System.Windows;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// The window of the splash screen, whose data context is its
    /// <see cref="SplashScreenWindowViewModel"/>.
    /// </summary>
    public partial class SplashScreenWindow : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplashScreenWindow"/> class.
        /// </summary>
        public SplashScreenWindow()
        {
            this.InitializeComponent();
        }
    }
}
