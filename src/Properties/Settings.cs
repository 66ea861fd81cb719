using System.Configuration;

namespace Brivivia.Application.Properties
{
    /// <summary>
    /// The application-scoped settings of the library, read from the application's configuration
    /// file, with the defaults below where it has none.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Gets the shared settings instance.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Gets the absolute URI of the support site that the about box links to.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://www.keysight.com")]
        public string KeysightSupportUri
        {
            get { return (string)this["KeysightSupportUri"]; }
        }

        /// <summary>
        /// Gets the number of option lines the about box shows before it scrolls.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("4")]
        public int AboutBoxOptionsMaxLines
        {
            get { return (int)this["AboutBoxOptionsMaxLines"]; }
        }
    }
}
