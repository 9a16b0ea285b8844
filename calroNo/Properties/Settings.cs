/*
 * Holds two user-scoped strings, empty by default, reached through one shared Default instance;
 * the base class stores values by property name, and changes persist only when Save is called on
 * it.
 */
namespace calroNo.Properties {

    /// <summary>
    /// User settings: the bidder's company name and the id that tells this installation apart.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads take a
        /// lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyName {
            get {
                // The key must equal the property name; a mismatch throws
                // SettingsPropertyNotFoundException.
                return ((string)(this["CompanyName"]));
            }
            set {
                this["CompanyName"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyNameId {
            get {
                return ((string)(this["CompanyNameId"]));
            }
            set {
                this["CompanyNameId"] = value;
            }
        }
    }
}
