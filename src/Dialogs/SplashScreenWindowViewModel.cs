using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Brivivia.Application.Gui.Commands;
using Brivivia.Application.Properties;
using Brivivia.Application.Gui.ViewModels;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// Implements the ViewModel of the SplashScreenWindow.
    /// </summary>
    internal class SplashScreenWindowViewModel : ViewModelBase, ISplashScreen, IDisposable
    {
        private string _productname = "Product Name";
        private Brush _productnamefontcolor = new SolidColorBrush(Color.FromArgb(255, 144, 114, 5));
        private string _productid;
        private Brush _productidfontcolor = Brushes.Black;
        private string _copyrightdate = string.Empty;
        private string _additionalproductinfo = string.Empty;
        private Brush _additionalproductinfofontcolor = Brushes.Black;
        private string _warningtext = string.Empty;
        private Uri _producturl = new Uri("http://www.keysight.com");
        private Brush _producturlfontcolor = Brushes.Black;
        private Brush _producturlhoverfontcolor = Brushes.Blue;
        private HyperlinkCommandViewModel _hyperlinkNavigateRequestedCommand;
        private string statusmessage = string.Empty;
        private double progressbarpercentage;
        private event EventHandler _cancelrequested;
        private object content;
        private SplashScreenWindow splashScreenWindow;

        /// <summary>
        /// Initializes a new instance of the <see cref="SplashScreenWindowViewModel" /> class.
        /// </summary>
        /// <param name="contentType">Type of the content.</param>
        /// <param name="productName">Name of the product.</param>
        /// <param name="copyrightDate">The copyright date.</param>
        public SplashScreenWindowViewModel(Type contentType, string productName, string copyrightDate)
        {
            // The dispatcher of the thread that builds this view model is captured. All window
            // work below is marshalled to it, and Dispose shuts it down.
            this.Dispatcher = Dispatcher.CurrentDispatcher;
            // The content object is created through the dispatcher before any other field is set.
            // The content type needs a public parameterless constructor, or Activator throws.
            this.SetContentObject(contentType);
            this._productname = productName;
            this._copyrightdate = copyrightDate;
            // The cancel button stays hidden until a CancelRequested handler is added.
            this.CancelButtonVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Gets the Hyperlink Navigate Requested Command.
        /// </summary>
        public HyperlinkCommandViewModel HyperlinkNavigateRequestedCommand
        {
            get
            {
                return this._hyperlinkNavigateRequestedCommand;
            }
        }

        /// <summary>
        /// Gets the cancel Requested command.
        /// </summary>
        public ICommand CancelRequestedCommand
        {
            get
            {
                // A new command is created on every read, so bindings do not share one instance.
                return new DelegateCommand<object>(_ =>
                {
                    // The window is closed without fading before the handlers run, so cancel is
                    // immediate.
                    this.CloseSplashScreen(false);
                    // With no subscribers, _cancelrequested is null and GetInvocationList throws.
                    var handlers = this._cancelrequested.GetInvocationList();
                    foreach (EventHandler handler in handlers)
                    {
                        handler?.Invoke(this, null);
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the status message.
        /// </summary>
        /// <value>
        /// The status message.
        /// </value>
        public string StatusMessage
        {
            get
            {
                return statusmessage;
            }
            set
            {
                if (statusmessage == value)
                    return;
                statusmessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// Gets or sets the cancel button visibility.
        /// </summary>
        /// <value>
        /// The cancel button visibility.
        /// </value>
        public Visibility CancelButtonVisibility { get; set; }

        /// <summary>
        /// Gets or sets the dispatcher.
        /// </summary>
        /// <value>
        /// The dispatcher.
        /// </value>
        public Dispatcher Dispatcher { get; set; }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        public object Content
        {
            get
            {
                return content;
            }
            set
            {
                if (content == value)
                    return;
                content = value;
                OnPropertyChanged("Content");
            }
        }

        /// <summary>
        /// Creates the specified splashscreen window.
        /// </summary>
        public void CreateSplashScreenWindow()
        {
            // Must run before ShowSplashScreen or CloseSplashScreen, because both use the window
            // created here.
            this.Dispatcher.Invoke(() =>
            {
                this.splashScreenWindow = new SplashScreenWindow();
                this.splashScreenWindow.DataContext = this;
            });
        }

        /// <summary>
        /// Sets the content object.
        /// </summary>
        /// <param name="contentType">Type of the content.</param>
        protected void SetContentObject(Type contentType)
        {
            this.Dispatcher.Invoke(new Action<Type>((input) =>
            {
                this.Content = Activator.CreateInstance(input);
            }), contentType);
        }

        /// <summary>
        /// Disposes object and closes application.
        /// </summary>
        public void Dispose()
        {
            // Fields are cleared directly, so no property-changed notifications are raised during
            // teardown.
            this.content = null;
            this._hyperlinkNavigateRequestedCommand = null;

            if (this.splashScreenWindow != null)
            {
                // The window is closed before its DataContext is cleared, so bindings are not left
                // pointing at a null source while it is still open.
                this.splashScreenWindow.Close();
                this.splashScreenWindow.DataContext = null;
                this.splashScreenWindow = null;
            }

            // When debugging after Dispose() gets called, some method downstream appears to try to dereference Dispatcher
            // and throw an exception.  Declining to set Dispatcher = null when using a debugger attached fixes this problem.
            if (this.Dispatcher != null && !Debugger.IsAttached)
            {
                // InvokeShutdown stops the captured dispatcher. Nothing may be marshalled through
                // Dispatcher after this point.
                this.Dispatcher.InvokeShutdown();
                this.Dispatcher = null;
            }
        }

        /// <summary>
        /// Scrolls the Status Message Window to the end.
        /// </summary>
        public void ScrollStatusWindow()
        {
            if (this.splashScreenWindow != null)
            {
                // The update is done directly only when both the window's and the status box's
                // dispatchers belong to this thread. Otherwise it is marshalled synchronously to
                // the status box's dispatcher.
                if (this.splashScreenWindow.Dispatcher != null && this.splashScreenWindow.Dispatcher.CheckAccess() && this.splashScreenWindow.StatusWindow != null && this.splashScreenWindow.StatusWindow.Dispatcher != null && this.splashScreenWindow.StatusWindow.Dispatcher.CheckAccess())
                    this.splashScreenWindow.StatusWindow.ScrollToEnd();
                else
                    this.splashScreenWindow.StatusWindow.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => this.splashScreenWindow.StatusWindow.ScrollToEnd()));
            }
        }

        /// <summary>
        /// Shows the splash screen.
        /// </summary>
        public void ShowSplashScreen()
        {
            this.Dispatcher.Invoke(() =>
            {
                // Show splash screen
                this.splashScreenWindow.Show();
            });
        }

        /// <summary>
        /// Closes the splash screen.
        /// </summary>
        /// <param name="fadeout">The fadeout.</param>
        public void CloseSplashScreen(bool fadeout = true)
        {
            // After a cancel or an earlier close, Dispose has already closed the window and
            // cleared Dispatcher (kept, shut down, under a debugger), so there is nothing left to close.
            this.Dispatcher?.Invoke(() =>
            {
                if (fadeout)
                {
                    // The window is closed and disposed once the one-second fade from 1 to 0 ends.
                    Storyboard sb = new Storyboard();

                    // the initial value of Opacity
                    DoubleAnimation anim = new DoubleAnimation
                                               {
                                                   From = 1,
                                                   To = 0,
                                                   Duration = new Duration(TimeSpan.FromSeconds(1))
                                               };

                    // we want to change the Opacity property
                    Storyboard.SetTarget(anim, this.splashScreenWindow);
                    Storyboard.SetTargetProperty(anim, new PropertyPath(UIElement.OpacityProperty));

                    // stick the animation into the storyboard
                    sb.Children.Add(anim);
                    sb.Completed += (sender, e) => this.Dispose();

                    // Start Animation
                    sb.Begin();
                }
                else
                {
                    // Close and dispose
                    this.Dispose();
                }
            });
        }

        /// <summary>
        /// Appends the status message to current stream.
        /// </summary>
        /// <param name="message">The message.</param>
        public void AppendStatusMessage(string message)
        {
            // Each append adds a newline first. Starting from an empty message, appending "A"
            // gives "\nA".
            this.StatusMessage = this.StatusMessage + "\n" + message;
        }

        /// <summary>
        /// Sets the status message by replacing current stream.
        /// </summary>
        /// <param name="message">The message.</param>
        public void SetStatusMessage(string message)
        {
            this.StatusMessage = message;
        }

        /// <summary>
        /// Gets or sets the progress bar percentage.
        /// </summary>
        /// <value>
        /// The progress bar percentage.
        /// </value>
        public double ProgressBarPercentage
        {
            get
            {
                return this.progressbarpercentage;
            }
            set
            {
                if (this.progressbarpercentage == value)
                    return;
                this.progressbarpercentage = value;
                this.OnPropertyChanged("ProgressBarPercentage");
            }
        }
                
        /// <summary>
        /// Occurs when [cancel is requested].
        /// </summary>
        public event EventHandler CancelRequested
        {
            add
            {
                this._cancelrequested += value;
                // Adding any handler makes the cancel button visible. Because
                // CancelButtonVisibility is a plain auto-property, the change is raised here by hand.
                this.CancelButtonVisibility = Visibility.Visible;
                OnPropertyChanged("CancelButtonVisibility");
            }

            remove
            {
                this._cancelrequested -= value;
                // When the last handler is removed, the delegate becomes null, so the null test is
                // what hides the button in that case.
                if (this._cancelrequested == null || this._cancelrequested.GetInvocationList().Length == 0)
                {
                    this.CancelButtonVisibility = Visibility.Collapsed;
                    OnPropertyChanged("CancelButtonVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the copyrightdate to be displayed in the splash screen.
        /// </summary>
        public string CopyrightDate
        {
            get
            {
                return this._copyrightdate;
            }
            set
            {
                if (this.CopyrightDate == value)
                    return;
                this._copyrightdate = value;
                this.OnPropertyChanged("CopyrightDate");
            }
        }

        /// <summary>
        /// Gets or sets the name of Product to be displayed in the splash screen.
        /// </summary>
        public string ProductName
        {
            get
            {
                return this._productname;
            }
            set
            {
                if (this._productname == value)
                    return;
                this._productname = value;
                this.OnPropertyChanged("ProductName");
            }
        }

        /// <summary>
        /// Gets or sets the color of the ProductName font color.
        /// </summary>
        public System.Windows.Media.Brush ProductNameFontColor
        {
            get
            {
                return this._productnamefontcolor;
            }
            set
            {
                if (this._productnamefontcolor == value)
                    return;
                this._productnamefontcolor = value;
                this.OnPropertyChanged("ProductNameFontColor");
            }
        }

        /// <summary>
        /// Gets or sets the product_id to be displayed in the splash screen.
        /// </summary>
        public string ProductId
        {
            get
            {
                return this._productid;
            }
            set
            {
                if (this._productid == value)
                    return;
                this._productid = value;
                this.OnPropertyChanged("ProductId");
            }
        }

        /// <summary>
        /// Gets or sets the color of the ProductId font color.
        /// </summary>
        public System.Windows.Media.Brush ProductIdFontColor
        {
            get
            {
                return this._productidfontcolor;
            }
            set
            {
                if (this._productidfontcolor == value)
                    return;
                this._productidfontcolor = value;
                this.OnPropertyChanged("ProductIdFontColor");
            }
        }

        /// <summary>
        /// Gets or sets the additional product info to be displayed in the splash screen.
        /// </summary>
        public string AdditionalProductInfo
        {
            get
            {
                return this._additionalproductinfo;
            }
            set
            {
                if (this._additionalproductinfo == value)
                    return;
                this._additionalproductinfo = value;
                this.OnPropertyChanged("AdditionalProductInfo");
            }
        }

        /// <summary>
        /// Gets or sets the color of the AdditionalProductInfo font.
        /// </summary>
        public System.Windows.Media.Brush AdditionalProductInfoFontColor
        {
            get
            {
                return this._additionalproductinfofontcolor;
            }
            set
            {
                if (this._additionalproductinfofontcolor == value)
                    return;
                this._additionalproductinfofontcolor = value;
                this.OnPropertyChanged("AdditionalProductInfoFontColor");
            }
        }

        /// <summary>
        /// Gets or sets the warning text to be displayed in the splash screen.
        /// </summary>
        public string WarningText
        {
            get
            {
                return this._warningtext;
            }
            set
            {
                if (this._warningtext == value)
                    return;
                this._warningtext = value;
                this.OnPropertyChanged("WarningText");
            }
        }

        /// <summary>
        /// Shows the warning text.
        /// </summary>
        /// <param name="text">The text.</param>
        public void ShowWarningText(string text)
        {
            this.WarningText = text;
        }

        /// <summary>
        /// Gets or sets the product URL.
        /// </summary>
        public Uri ProductUrl
        {
            get
            {
                return this._producturl;
            }
            set
            {
                // Null or empty URIs are ignored, so the previous URL and hyperlink are kept.
                if (value != null && !String.IsNullOrEmpty(value.OriginalString))
                {
                    if (this._producturl == value)
                        return;
                    this._producturl = value;
                    string url = this._producturl.ToString().Replace("http://", "");
                    // The hyperlink command exists only after ProductUrl is set to a new value.
                    // Until then, HyperlinkNavigateRequestedCommand returns null.
                    this._hyperlinkNavigateRequestedCommand = new HyperlinkCommandViewModel(url, this._producturl);
                    this.OnPropertyChanged("ProductUrl");
                    this.OnPropertyChanged("HyperlinkNavigateRequestedCommand");
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the product URL font.
        /// </summary>
        public System.Windows.Media.Brush ProductUrlFontColor
        {
            get
            {
                return this._producturlfontcolor;
            }
            set
            {
                if (this._producturlfontcolor == value)
                    return;
                this._producturlfontcolor = value;
                this.OnPropertyChanged("ProductUrlFontColor");
            }
        }

        /// <summary>
        /// Gets or sets the color of the product URL hover font.
        /// </summary>
        public System.Windows.Media.Brush ProductUrlHoverFontColor
        {
            get
            {
                return this._producturlhoverfontcolor;
            }
            set
            {
                if (this._producturlhoverfontcolor == value)
                    return;
                this._producturlhoverfontcolor = value;
                this.OnPropertyChanged("ProductUrlHoverFontColor");
            }
        }
    }
}
