/*
 * Holds process-wide settings for the data reader layer in static fields, each behind a plain
 * get/set property with no checks. Values start as empty strings, zero or false and stay that way
 * until a caller assigns them. Most of AppManager's setters also write the matching property here,
 * so config values loaded by AppManager.LoadConfigFile land in this class too. Because everything
 * is static, every caller in the process shares one copy.
 */
namespace TADataReaderBAL
{
    public class Global
    {
        #region Config Varaible

        private static string serverName = "";
        public static string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        /// <summary>
        /// Stays 0 until a caller sets it; AppManager.LoadConfigFile never sets it.
        /// </summary>
        private static int companyid = 0;
        public static int CompanyID
        {
            get { return companyid; }
            set { companyid = value; }
        }

        /// <summary>
        /// This field and DbDateTimeFormat below are separate values with no link between them;
        /// setting one leaves the other unchanged.
        /// </summary>
        private static string dbDateAndTimeFormat = "";
        public static string DbDateAndTimeFormat
        {
            get { return dbDateAndTimeFormat; }
            set { dbDateAndTimeFormat = value; }
        }

        /// <summary>
        /// AppManager.LoadConfigFile sets this to "yyyy-MM-dd hh:mm:ss tt" after reading the config
        /// file.
        /// </summary>
        private static string dbDateTimeFormat = "";
        public static string DbDateTimeFormat
        {
            get { return dbDateTimeFormat; }
            set { dbDateTimeFormat = value; }
        }


        private static string dBProvider = "";
        public static string DBProvider
        {
            get { return dBProvider; }
            set { dBProvider = value; }
        }


        private static string databaseName = "";
        public static string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        private static string dbUser = "";
        public static string DbUser
        {
            get { return dbUser; }
            set { dbUser = value; }
        }

        private static string dbPass = "";
        public static string DbPass
        {
            get { return dbPass; }
            set { dbPass = value; }
        }

        /// <summary>
        /// Receives the "CS" config entry through AppManager, which copies the same value into
        /// AppManager.ConnectionString.
        /// </summary>
        private static string altConnString = "";
        public static string AltConnString
        {
            get { return altConnString; }
            set { altConnString = value; }
        }
        private static string proxy = "";
        public static string Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }

        /// <summary>
        /// Set from the "multidatabase" config entry by AppManager.LoadConfigFile; false until
        /// then.
        /// </summary>
        private static bool multiDatabase = false;
        public static bool MultiDatabase
        {
            get { return multiDatabase; }
            set { multiDatabase = value; }
        }

        /// <summary>
        /// Only written through AppManager.CurrentDatabase; LoadConfigFile does not set it.
        /// </summary>
        private static string currentDatabase = "";
        public static string CurrentDatabase
        {
            get { return currentDatabase; }
            set { currentDatabase = value; }
        }
        #endregion
    }
}
