/*
 * Holds process-wide settings in static fields behind static get/set properties, so any code can
 * read the connection details, date formats, proxy, database selection and debug flag without
 * passing an instance around. Nothing is validated or derived: each setter stores the value
 * exactly as given and each getter returns it unchanged. Values stay at their defaults until some
 * caller assigns them, so readers must run after that setup. The fields are shared by every thread
 * with no locking.
 */
using System;
using System.Windows.Forms;
namespace Sync_WebRequest
{
    public class Global
    {
        /// <summary>
        /// Creating an instance has no effect, because every member is static and instances carry
        /// no state.
        /// </summary>
        public Global()
        {

        }
        /// <summary>
        /// Defaults are empty strings, zero and false, so code reading a setting before it is
        /// assigned gets these values rather than null.
        /// </summary>
        private static string serverName = "";
        private static Int32 companyid = 0;
        private static string dbDateAndTimeFormat = "";
        private static string dbDateTimeFormat = "";
        private static string dBProvider = "";
        private static string databaseName = "";
        private static string dbUser = "";
        private static string dbPass = "";
        private static string altConnString = "";
        /// <summary>
        /// This field is public, unlike the others, so it can be written directly as well as
        /// through DatabaseCode; both paths change the same value.
        /// </summary>
        public static string databasecode = "";
        private static string proxy = "";
        private static bool multiDatabase = false;
        private static string currentDatabase = "";
        private static bool isdebugmode = false;

        public static string ServerName
        {
            set
            {
                serverName = value;
            }
            get
            {
                return serverName;
            }
        }
        public static Int32 CompanyID
        {
            set
            {
                companyid = value;
            }
            get
            {
                return companyid;
            }
        }


        /// <summary>
        /// DbDateAndTimeFormat and DbDateTimeFormat are stored separately, and nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public static string DbDateAndTimeFormat
        {
            set
            {
                dbDateAndTimeFormat = value;
            }
            get
            {
                return dbDateAndTimeFormat;
            }
        }
        public static string DbDateTimeFormat
        {
            set
            {
                dbDateTimeFormat = value;
            }
            get
            {
                return dbDateTimeFormat;
            }
        }
        public static string DBProvider
        {
            set
            {
                dBProvider = value;
            }
            get
            {
                return dBProvider;
            }
        }

        public static string DatabaseName
        {
            set
            {
                databaseName = value;
            }
            get
            {
                return databaseName;
            }
        }

        public static string DbUser
        {
            set
            {
                dbUser = value;
            }
            get
            {
                return dbUser;
            }
        }

        public static string DbPass
        {
            set
            {
                dbPass = value;
            }
            get
            {
                return dbPass;
            }
        }
        public static string AltConnString
        {
            set
            {
                altConnString = value;
            }
            get
            {
                return altConnString;
            }
        }

        public static string DatabaseCode
        {
            set
            {
                databasecode = value;
            }
            get
            {
                return databasecode;
            }
        }

        public static string Proxy
        {
            set
            {
                proxy = value;
            }
            get
            {
                return proxy;
            }
        }
        /// <summary>
        /// MultiDatabase and CurrentDatabase are independent; setting one never changes or checks
        /// the other.
        /// </summary>
        public static Boolean MultiDatabase
        {
            set
            {
                multiDatabase = value;
            }
            get
            {
                return multiDatabase;
            }
        }
        public static string CurrentDatabase
        {
            set
            {
                currentDatabase = value;
            }
            get
            {
                return currentDatabase;
            }
        }
        /// <summary>
        /// Stays false unless some caller sets it, so any debug-only behaviour keyed on it is off
        /// by default.
        /// </summary>
        public static Boolean IsDebugMode
        {
            set
            {
                isdebugmode = value;
            }
            get
            {
                return isdebugmode;
            }
        }
    }
}
