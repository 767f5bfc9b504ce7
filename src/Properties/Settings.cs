/*
 * Keeps two user-scoped values between runs, the interface language and the disclaimer flag,
 * behind one shared Settings.Default instance. The assembly attribute lets the test assembly reach
 * internal members.
 */
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Programa_ELUt.Tests")]

namespace Programa_ELUt.Properties
{
    /// <summary>
    /// As definições do utilizador, guardadas entre execuções: o idioma e se os termos de
    /// utilização já foram lidos.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance that Default hands to every caller.
        /// </summary>
        private static Settings defaultInstance =
            (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Defaults to "pt" when no value has been saved for the user.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("pt")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// Starts as true for a user with no saved value.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool IsDisclaimerNotRead
        {
            get { return (bool)this["IsDisclaimerNotRead"]; }
            set { this["IsDisclaimerNotRead"] = value; }
        }
    }
}
