using System;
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
