using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Brivivia.Application.Gui.ViewModels;
using Brivivia.Application.Properties;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// A dialog box that displays product version and copyright information.
    /// </summary>
    public class AboutBox : ViewModelBase
    {
        /// <summary>
        /// The support command view model.
        /// </summary>
        public static HyperlinkCommandViewModel SupportCommand { get; private set; }

        /// <summary>
        /// Exposes the named controls of the dialog's window so calling code can read or adjust
        /// them directly. Every member reads through the parent's window, so the controls stay
        /// those of the single window the parent creates.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public class AboutBoxUIElements
        {
            private AboutBox _parent;

            internal AboutBoxUIElements(AboutBox parent)
            {
                _parent = parent;
            }

            public System.Windows.Window Window
            {
                get
                {
                    // The parent's window is created in its constructor, so this is non-null from
                    // the moment the parent exists.
                    return _parent._view;
                }
            }

            public System.Windows.Controls.Image ApplicationImage
            {
                get
                {
                    return _parent._view._applicationImage;
                }
            }

            public System.Windows.Controls.TextBlock ApplicationNameTextBlock
            {
                get
                {
                    return _parent._view._nameTextBlock;
                }
            }

            public System.Windows.Controls.TextBlock ApplicationNameSubtitle
            {
                get
                {
                    return _parent._view._subtitleTextBlock;
                }
            }

            public System.Windows.Controls.StackPanel CommandLinksStackPanel
            {
                get
                {
                    return _parent._view._commandLinksStackPanel;
                }
            }

            public System.Windows.Controls.TextBlock ApplicationLicenseInformationTextBlock
            {
                get
                {
                    return _parent._view._licenseTextBlock;
                }
            }

            public System.Windows.Controls.Grid MainGrid
            {
                get
                {
                    return _parent._view._mainGrid;
                }
            }

            public System.Windows.Controls.TextBlock OptionsLabel
            {
                get
                {
                    return _parent._view._optionsLabel;
                }
            }

            public System.Windows.Controls.ListBox OptionsListBox
            {
                get
                {
                    return _parent._view._optionsListBox;
                }
            }

            public System.Windows.Controls.StackPanel OptionsStackPanel
            {
                get
                {
                    return _parent._view._optionsStackPanel;
                }
            }

            public System.Windows.Controls.TextBlock AdditionalInformationTextBlock
            {
                get
                {
                    return _parent._view._additionalInfoTextBlock;
                }
            }
        } // AboutBoxUIElements

        /// <summary>
        /// One window is created per AboutBox and reused by every ShowModal call. The property
        /// setters below write visibility straight into its controls, so it must exist before any
        /// of them run.
        /// </summary>
        readonly AboutBoxWindow _view;

        Uri _applicationImageUri;
        string _applicationName;
        string _applicationNameSubtitle;
        string _applicationVersionInformation;
        string _applicationLicenseInformation;
        string _additionalInformation;
        string _copyrightDates;
        string _optionsLabelText;
        bool _isOptionsVisible;
        bool _hasHelpButton;
        int _optionsMaxLines;

        /// <summary>
        /// Static initializer. 
        /// </summary>
        static AboutBox()
        {
            // Set the default support command.
            // The Uri constructor throws if this setting is not an absolute URI. Because this runs
            // in the static initializer, that failure surfaces as a TypeInitializationException on
            // first use of AboutBox.
            string supportUri = Properties.Settings.Default.KeysightSupportUri;
            // A single static command is shared by every AboutBox instance. Changing its text or
            // tooltip changes it for all dialogs.
            SupportCommand = new HyperlinkCommandViewModel(Resources.AboutBoxSupportCommandText, new Uri(supportUri));
            SupportCommand.ToolTipText = supportUri;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationName">The name of the application to be contained in the dialog.</param>
        /// <param name="version">The version associated with the application.</param>
        /// <param name="copyrightDates">The copyright dates as a string.</param>
        /// <param name="applicationImageUri">The Uri to the images that goes in the dialog.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "I am checking vars for null before calling Trim().")]
        public AboutBox(string applicationName, string version, string copyrightDates, Uri applicationImageUri)
        {
            // Validation runs before any field is set, so a bad argument leaves no partly built
            // instance.
            ValidateConstructorArguments(applicationName, version, copyrightDates);

            _applicationName = applicationName;
            // The subtitle field is assigned directly, bypassing the property setter. This means
            // the subtitle text block's visibility is not updated here; it keeps whatever the
            // window defines until ApplicationNameSubtitle is set.
            _applicationNameSubtitle = "Oscilloscope";
            _applicationVersionInformation = version;
            _applicationImageUri = applicationImageUri;
            _copyrightDates = copyrightDates;
            _optionsLabelText = Resources.AboutBoxOptionsLabel;

            UIElements = new AboutBoxUIElements(this);
            // The shared support command is always the first entry; callers may add further
            // commands after it.
            Commands = new ObservableCollection<CommandViewModel>() { SupportCommand };
            Options = new ObservableCollection<String>();
            int maxLines = Properties.Settings.Default.AboutBoxOptionsMaxLines;
            // A missing or non-positive setting falls back to 4 lines. This keeps the value
            // acceptable to the OptionsMaxLines setter, which throws on 0 or less.
            OptionsMaxLines = (maxLines > 0) ? maxLines : 4;
            // The window is created last. Setters that touch _view, such as
            // ApplicationNameSubtitle or IsOptionsVisible, must not be called from earlier in this
            // constructor.
            _view = new AboutBoxWindow();
        }

        #region Helper Methods

        /// <summary>
        /// Validates the constructor arguments for the <see cref="AboutBox"/> class.
        /// </summary>
        /// <param name="applicationName">The name of the application to be contained in the dialog.</param>
        /// <param name="version">The version associated with the application.</param>
        /// <param name="copyrightDates">The copyright dates as a string.</param>
        private static void ValidateConstructorArguments(string applicationName, string version, string copyrightDates)
        {
            // Whitespace-only input is rejected as well as null and empty. For example, "  " fails
            // here even though it is not empty.
            if (String.IsNullOrWhiteSpace(applicationName))
            {
                throw new ArgumentException("Parameter can't be null, empty or only whitespace", nameof(applicationName));
            }

            if (String.IsNullOrWhiteSpace(version))
            {
                throw new ArgumentException("Parameter can't be null, empty or only whitespace", nameof(version));
            }

            if (String.IsNullOrWhiteSpace(copyrightDates))
            {
                throw new ArgumentException("Parameter can't be null, empty or only whitespace", nameof(copyrightDates));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the view model for all commands in this view model.
        /// </summary>
        public ObservableCollection<CommandViewModel> Commands { get; private set; }

        /// <summary>
        /// Gets the text for the title bar of the AboutBox.
        /// </summary>
        public string TitleText
        {
            get
            {
                // Derived from ApplicationName but never raised when that property changes, so a
                // bound title shows the name from when binding occurred.
                return String.Format(Resources.AboutBoxTitleBarTextFormatString_F1, ApplicationName);
            }
        }

        /// <summary>
        /// Gets the options to be displayed in the AboutBox dialog.
        /// </summary>
        public ObservableCollection<String> Options { get; private set; }

        /// <summary>
        /// Gets various UI elements which are a part of this <see cref="AboutBox"/> dialog.
        /// </summary>
        public AboutBoxUIElements UIElements { get; private set; }

        #region Properties used to initialize the dialog

        /// <summary>
        /// Gets or sets the Uri to the location of images to be used within the dialog.
        /// </summary>
        public Uri ApplicationImageUri
        {
            get { return _applicationImageUri; }
            set
            {
                if (value != _applicationImageUri)
                {
                    _applicationImageUri = value;
                    OnPropertyChanged("ApplicationImageUri");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the application parmeterized to accomodate different applications.
        /// </summary>
        public string ApplicationName
        {
            get { return _applicationName; }
            set
            {
                if (value != _applicationName)
                {
                    _applicationName = value;
                    OnPropertyChanged("ApplicationName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subtitle to be displayed with the name of the application parmeterized to accommodate different applications.
        /// e.g. "Flex-Dca Module or Custom Oscilloscope"
        /// </summary>
        public string ApplicationNameSubtitle
        {
            get { return _applicationNameSubtitle; }
            set
            {
                if (value != _applicationNameSubtitle)
                {
                    // Visibility is decided before the value is stored. A null or empty subtitle
                    // collapses its text block so it takes no space in the layout.
                    _view._subtitleTextBlock.Visibility = String.IsNullOrEmpty(value) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
                    _applicationNameSubtitle = value;
                    OnPropertyChanged("ApplicationNameSubtitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the version of the product.
        /// </summary>
        public string ApplicationVersionInformation
        {
            get { return _applicationVersionInformation; }
            set
            {
                if (value != _applicationVersionInformation)
                {
                    _applicationVersionInformation = value;
                    OnPropertyChanged("ApplicationVersionInformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the license information displayed on the dialog box. 
        /// </summary>
        public string ApplicationLicenseInformation
        {
            get { return _applicationLicenseInformation; }
            set
            {
                if (value != _applicationLicenseInformation)
                {
                    // An empty or null licence string hides the licence block entirely instead of
                    // leaving a blank line.
                    _view._licenseTextBlock.Visibility = String.IsNullOrEmpty(value) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
                    _applicationLicenseInformation = value;
                    OnPropertyChanged("ApplicationLicenseInformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets additional information to display on the dialog. 
        /// </summary>
        public string AdditionalInformation
        {
            get { return _additionalInformation; }
            set
            {
                if (value != _additionalInformation)
                {
                    // An empty or null value collapses the additional-information block.
                    _view._additionalInfoTextBlock.Visibility = String.IsNullOrEmpty(value) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
                    _additionalInformation = value;
                    OnPropertyChanged("AdditionalInformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the copyright dates as a string, used to dynamically build the copyright string.
        /// </summary>
        public string CopyrightDates
        {
            get { return _copyrightDates; }
            set
            {
                if (value != _copyrightDates)
                {
                    _copyrightDates = value;
                    OnPropertyChanged("CopyrightDates");
                }
            }
        }

        /// <summary>
        /// Gets the copyright string.
        /// </summary>
        public string Copyright
        {
            get
            {
                return String.Format("© Keysight Technologies {0}", _copyrightDates);
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of lines to show for options text before scrolling.
        /// </summary>
        /// <exception cref="ArgumentException">Occurs when arguments are illegal.
        ///     AboutBox.OptionsMaxLine must be > 0
        /// </exception>
        public int OptionsMaxLines
        {
            get { return _optionsMaxLines; }
            set
            {
                // Zero or negative throws even when it equals the current value, because this
                // check comes before the equality test.
                if (value <= 0)
                {
                    throw new ArgumentException("AboutBox.OptionsMaxLine new value must be > 0");
                }

                if (value != _optionsMaxLines)
                {
                    _optionsMaxLines = value;
                    OnPropertyChanged("OptionsMaxLines");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether options should be visible in the dialog or not.
        /// </summary>
        public bool IsOptionsVisible
        {
            get
            {
                return _isOptionsVisible;
            }
            set
            {
                if (value != _isOptionsVisible)
                {
                    _isOptionsVisible = value;
                    // The options panel is collapsed by default until this is set true, since the
                    // field starts false and the window is only changed here.
                    _view._optionsStackPanel.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    OnPropertyChanged("IsOptionsVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text to be displayed next to the options list box.
        /// </summary>
        public string OptionsLabelText
        {
            get
            {
                return _optionsLabelText;
            }
            set
            {
                if (value != _optionsLabelText)
                {
                    _optionsLabelText = value;
                    OnPropertyChanged("OptionsLabelText");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether a view help button should be shown, revealing the support link.
        /// </summary>
        public bool HasHelpButton
        {
            get
            {
                return _hasHelpButton;
            }
            set
            {
                if (value != _hasHelpButton)
                {
                    _hasHelpButton = value;
                    // The window's own help-button state is kept in step so the button appears or
                    // disappears immediately.
                    _view.HasHelpButton = value;
                    OnPropertyChanged("HasHelpButton");
                }
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the Help button is clicked, as displayed by the AboutBox boolean property <see cref="HasHelpButton"/>.
        /// </summary>
        /// <remarks>The help button is displayed around the top-right corner of the ApplicationImage.</remarks>
        public event EventHandler<EventArgs> DialogHelpInvoked
        {
            add
            {
                // Handlers attach straight to the window's event, so they are raised by the
                // window's button and not by this class.
                _view.HelpButtonClicked += value;
            }
            remove
            {
                _view.HelpButtonClicked -= value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Displays the dialog with <see cref="TitleText"/> title centered on the specified owner.
        /// </summary>
        /// <param name="owner">Parent window to center dialog around</param>
        public void ShowModal(System.Windows.Window owner)
        {
            _view.Owner = owner;
            _view.DataContext = this;
            // The line limit is copied at show time. Changes to OptionsMaxLines after the dialog
            // opens do not reach the window.
            _view.OptionsMaxLines = OptionsMaxLines;

            // Calling this method synchronsly tells the calling code
            // not to take action until the dialog has been dismissed.
            _view.ShowDialog();
        }

        #endregion
    }
}
