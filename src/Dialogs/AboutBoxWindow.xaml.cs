using System;
using System.ComponentModel;
using System.Windows;
using Brivivia.Application.Gui.Common;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// The window of the <see cref="AboutBox"/>, which is its data context.
    /// </summary>
    public partial class AboutBoxWindow : AcclDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AboutBoxWindow"/> class.
        /// </summary>
        public AboutBoxWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Occurs when the help button is clicked.
        /// </summary>
        public event EventHandler<EventArgs> HelpButtonClicked;

        /// <summary>
        /// Gets or sets whether the help button beside the application image is shown.
        /// </summary>
        public bool HasHelpButton
        {
            get { return this._helpButton.Visibility == Visibility.Visible; }
            set { this._helpButton.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Gets or sets the number of lines the options list shows before it scrolls.
        /// </summary>
        public int OptionsMaxLines
        {
            get
            {
                return this._optionsMaxLines;
            }
            set
            {
                this._optionsMaxLines = value;
                var listBox = this._optionsListBox;
                var lineHeight = listBox.FontFamily.LineSpacing * listBox.FontSize;
                listBox.MaxHeight = value * lineHeight
                    + listBox.BorderThickness.Top + listBox.BorderThickness.Bottom
                    + listBox.Padding.Top + listBox.Padding.Bottom;
            }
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

        private int _optionsMaxLines;

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            var handler = this.HelpButtonClicked;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
