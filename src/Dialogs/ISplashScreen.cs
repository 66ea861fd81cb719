using System;
using System.Windows.Media;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// A splash screen that is shown on a thread of its own, as started by
    /// <see cref="SplashScreenStarter.Show"/>.
    /// </summary>
    public interface ISplashScreen
    {
        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        string ProductName { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the product.
        /// </summary>
        string ProductId { get; set; }

        /// <summary>
        /// Gets or sets the copyright date.
        /// </summary>
        string CopyrightDate { get; set; }

        /// <summary>
        /// Gets or sets additional product information.
        /// </summary>
        string AdditionalProductInfo { get; set; }

        /// <summary>
        /// Gets or sets the warning text.
        /// </summary>
        string WarningText { get; set; }

        /// <summary>
        /// Gets or sets the product URL that the product link navigates to.
        /// </summary>
        Uri ProductUrl { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the product name.
        /// </summary>
        Brush ProductNameFontColor { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the product identifier.
        /// </summary>
        Brush ProductIdFontColor { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the additional product information.
        /// </summary>
        Brush AdditionalProductInfoFontColor { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the product link.
        /// </summary>
        Brush ProductUrlFontColor { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the product link under the mouse.
        /// </summary>
        Brush ProductUrlHoverFontColor { get; set; }

        /// <summary>
        /// Gets or sets the status message.
        /// </summary>
        string StatusMessage { get; set; }

        /// <summary>
        /// Gets or sets the progress, from 0 to 100.
        /// </summary>
        double ProgressBarPercentage { get; set; }

        /// <summary>
        /// Occurs when the user cancels; while it has a handler, the Cancel button is shown.
        /// </summary>
        event EventHandler CancelRequested;

        /// <summary>
        /// Replaces the status message.
        /// </summary>
        /// <param name="message">The message.</param>
        void SetStatusMessage(string message);

        /// <summary>
        /// Appends a line to the status message.
        /// </summary>
        /// <param name="message">The message.</param>
        void AppendStatusMessage(string message);

        /// <summary>
        /// Scrolls the status message to its end.
        /// </summary>
        void ScrollStatusWindow();

        /// <summary>
        /// Shows the warning text.
        /// </summary>
        /// <param name="text">The text.</param>
        void ShowWarningText(string text);

        /// <summary>
        /// Closes the splash screen and ends its thread.
        /// </summary>
        /// <param name="fadeout">Whether to fade the window out.</param>
        void CloseSplashScreen(bool fadeout = true);
    }
}
