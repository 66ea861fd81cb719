using System.Resources;

namespace Brivivia.Application.Properties
{
    /// <summary>
    /// The strongly typed strings of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Brivivia.Application.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Gets the label beside the about box's options list.
        /// </summary>
        internal static string AboutBoxOptionsLabel
        {
            get { return resourceManager.GetString("AboutBoxOptionsLabel"); }
        }

        /// <summary>
        /// Gets the text of the about box's support link.
        /// </summary>
        internal static string AboutBoxSupportCommandText
        {
            get { return resourceManager.GetString("AboutBoxSupportCommandText"); }
        }

        /// <summary>
        /// Gets the about box's title bar format, where {0} is the application name.
        /// </summary>
        internal static string AboutBoxTitleBarTextFormatString_F1
        {
            get { return resourceManager.GetString("AboutBoxTitleBarTextFormatString_F1"); }
        }

        /// <summary>
        /// Gets the message of the exception thrown when a command is given no delegate.
        /// </summary>
        internal static string DelegateCommandDelegatesCannotBeNull
        {
            get { return resourceManager.GetString("DelegateCommandDelegatesCannotBeNull"); }
        }
    }
}
