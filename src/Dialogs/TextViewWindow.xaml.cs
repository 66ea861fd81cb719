using System.ComponentModel;
using System.Windows;
using Brivivia.Application.Gui.Common;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// The window of the <see cref="TextViewDialog"/>, which is its data context.
    /// </summary>
    public partial class TextViewWindow : AcclDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextViewWindow"/> class.
        /// </summary>
        public TextViewWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hides the window instead of closing it when it is dismissed, so that the next
        /// <c>ShowModal</c> shows it again. Hiding ends the <see cref="Window.ShowDialog"/> call.
        /// When the application shuts down or the owner closes, WPF closes the window anyway.
        /// </summary>
        /// <param name="e">The event data, whose close is cancelled.</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = true;
            this.Hide();
        }
    }
}
