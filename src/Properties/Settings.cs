/*
 * Gives typed access to the program's per-user settings through one shared instance. Each property
 * reads and writes the base class's indexer under its own name and casts the result to the
 * declared type. The DefaultSettingValue text supplies the value until one is saved.
 * TicketDatabase reads dbType and dbLocation each time it opens a connection, so a change takes
 * effect on the next query.
 */
using System.Configuration;

namespace trackIT.Properties
{
    /// <summary>
    /// The program's user settings. Each is user scoped, so Save() keeps it from run to run.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so its members can be used from several threads.
        /// It is created once, when the class is first used, and every caller of Default shares it.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>True selects the local SQLite file, false the MySQL server.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool dbType
        {
            // The default text True is converted to a bool, so without a saved value
            // TicketDatabase opens the SQLite file. False makes it use TrackListForm's MySQL
            // connection string.
            get { return (bool)this["dbType"]; }
            set { this["dbType"] = value; }
        }

        /// <summary>An SQLite file that replaces each window's own default file when set.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string dbLocation
        {
            // TicketDatabase compares this with string.Empty, so the default empty value keeps
            // trackIT.sqlite in the program's folder. Any other text is used unchanged as the file
            // path.
            get { return (string)this["dbLocation"]; }
            set { this["dbLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string trackItDbString
        {
            get { return (string)this["trackItDbString"]; }
            set { this["trackItDbString"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string currency
        {
            get { return (string)this["currency"]; }
            set { this["currency"] = value; }
        }

        /// <summary>A culture name, read by new CultureInfo(...).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("en-GB")]
        public string dateFormat
        {
            // The default en-GB is a culture name rather than a pattern, so a value that names no
            // culture makes that constructor throw.
            get { return (string)this["dateFormat"]; }
            set { this["dateFormat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool useLabel
        {
            get { return (bool)this["useLabel"]; }
            set { this["useLabel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string licenseKey
        {
            get { return (string)this["licenseKey"]; }
            set { this["licenseKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string activationKey
        {
            get { return (string)this["activationKey"]; }
            set { this["activationKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string activationHardId
        {
            get { return (string)this["activationHardId"]; }
            set { this["activationHardId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string licenseType
        {
            get { return (string)this["licenseType"]; }
            set { this["licenseType"] = value; }
        }

        /// <summary>The ticket list's hidden column names, joined with no separator.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string customColumns
        {
            get { return (string)this["customColumns"]; }
            set { this["customColumns"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string orderBy
        {
            get { return (string)this["orderBy"]; }
            set { this["orderBy"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string orderDirection
        {
            get { return (string)this["orderDirection"]; }
            set { this["orderDirection"] = value; }
        }
    }
}
