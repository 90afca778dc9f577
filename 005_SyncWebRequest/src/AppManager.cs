/*
 * Central static settings store for the web request app. It holds fixed constants such as titles,
 * date patterns and page sizes, plus mutable values loaded from an XML config file. LoadConfigFile
 * finds that file through the "path" appSetting and walks the appSettings children. It assigns
 * each recognised key through the matching property. Most mutable setters write both the local
 * field and the same-named property of TADataReaderBAL.Global. The login, role and company name
 * values and ConnectionString stay local. LoadConfigFile must run before ServerName, DatabaseName
 * and similar values are read, or they remain empty.
 */
using System;

using System.Configuration;
using System.IO;
using System.Xml;
using System.Web;

using Conversion;
using TADataReaderBAL;


namespace Sync_WebRequest
{
    public class AppManager
    {
        /// <summary>
        /// Feeds Version, ServiceTimerVersion and VersionNo.
        /// </summary>
        private static string version = "1.0.0";
        /// <summary>
        /// Public, so code can write it directly as well as through ConnectionString; a "CS" config
        /// entry replaces this default.
        /// </summary>
        public static string connectionString = @"Data Source=E:\CalveLixApplication\CalveLix\TADB.sdf;Password=YOUR_DB_PASSWORD";
        private static string loginuserrole = "";
        private static string loginuserrolename = "";
        private static string companyname = "";
        private static string dbDateTimeFormat = "";
        private static string dbDateandTimeFormat = "";
        private static int companyid = 0;
        private static string serverName = "";
        private static string dBProvider = "";
        private static string currentDatabase = "";
        private static string databaseName = "";
        private static string dbUser = "";
        private static string dbPass = "";
        private static string altConnString = "";
        private static string proxy = "";
        private static bool multiDatabase = false;
        private static string loginusername = "";
        private static string loginuserpassword = "";


        public AppManager()
        {

        }

        /// <summary>
        /// Unlike most setters here, this one does not update Global.
        /// </summary>
        public static string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }


        /// <summary>
        /// The database that holds tbl_EventLog: the same one the service writes its events to.
        /// </summary>
        public static string ConnectionString_Event
        {
            // Returns the same field as ConnectionString, so changing ConnectionString or loading
            // a "CS" entry also moves the event connection.
            get { return connectionString; }
        }

        public static string ApplicationTitle
        {
            get { return "Time & Attendance"; }
        }

        public static string ServiceTimerVersion
        {
            get { return AppManager.version; }
        }

        public static string AppName
        {
            get { return "TADataReaderUtility.Web"; }
        }

        public static string AppVersionID
        {
            get { return "TADataReaderUtility.Web"; }
        }

        public static string NewLine
        {
            get { return " "; }
        }

        public static string Version
        {
            get { return AppManager.version; }
        }

        public static int VersionNo
        {
            // Strips the dots and converts the rest with the Int extension: "1.0.0" becomes "100".
            // Different versions can yield the same digits, e.g. "1.10.0" and "11.0.0" both give
            // "1100".
            get { return AppManager.version.Replace(".", "").Int(); }
        }

        public static string DateFormat
        {
            get { return "dd-MM-yyyy"; }
        }

        public static string GridDateFormat
        {
            // A composite format string with a {0:...} placeholder, for String.Format or grid
            // binding; DateFormat holds the bare pattern.
            get { return "{0:dd-MM-yyyy}"; }
        }
        public static string GridTimeSpan
        {
            // Gives a 12-hour hour, minutes and AM/PM designator separated by spaces; 14:05
            // renders as "02 05 PM".
            get { return "{0:hh mm tt}"; }
        }

        public static string Seperator
        {
            get { return "-"; }
        }

        public static string DbDateFormat
        {
            get { return "yyyy-MM-dd"; }

        }

        /// <summary>
        /// The login, role and company name properties are local only and never mirrored to Global.
        /// </summary>
        public static string LoginUserRole
        {
            get { return AppManager.loginuserrole; }
            set { AppManager.loginuserrole = value; }
        }

        public static string LoginUserRoleName
        {
            get { return AppManager.loginuserrolename; }
            set { AppManager.loginuserrolename = value; }
        }

        public static string CompanyName
        {
            get { return AppManager.companyname; }
            set { AppManager.companyname = value; }
        }




        public static string DbDateTimeFormat
        {
            get
            { return AppManager.dbDateTimeFormat; }
            set
            {
                // The getter reads only the local field, so a value written straight to
                // Global.DbDateTimeFormat is not seen here.
                Global.DbDateTimeFormat = value;
                AppManager.dbDateTimeFormat = value;
            }
        }

        public static string DbDateAndTimeFormat
        {
            get
            { return "yyyy-MM-dd hh:mm:ss tt"; }
            set
            {
                TADataReaderBAL.Global.DbDateAndTimeFormat = value;
                AppManager.dbDateandTimeFormat = value;
            }
        }






        /// <summary>
        /// This property holds the default company code
        /// </summary>
        public static int CompanyID
        {
            // Stays 0 until assigned; LoadConfigFile does not set it.
            get { return AppManager.companyid; }
            set
            {
                Global.CompanyID = value;
                AppManager.companyid = value;
            }
        }

        public static int RecordCount
        {
            get { return 25; }
        }

        public static int PreviewItemCount
        {
            get { return 10; }
        }


        public static string ServerName
        {
            get { return AppManager.serverName; }
            set
            {
                Global.ServerName = value;
                AppManager.serverName = value;
            }
        }


        public static string DBProvider
        {
            get { return AppManager.dBProvider; }
            set
            {
                Global.DBProvider = value;
                AppManager.dBProvider = value;
            }
        }


        public static string CurrentDatabase
        {
            get { return AppManager.currentDatabase; }
            set
            {
                Global.CurrentDatabase = value;
                AppManager.currentDatabase = value;
            }
        }



        public static string DatabaseName
        {
            get { return AppManager.databaseName; }
            set
            {
                Global.DatabaseName = value;
                AppManager.databaseName = value;
            }
        }

        public static string DbUser
        {
            get { return AppManager.dbUser; }
            set
            {
                Global.DbUser = value;
                AppManager.dbUser = value;
            }
        }

        public static string DbPass
        {
            get { return AppManager.dbPass; }
            set
            {
                Global.DbPass = value;
                AppManager.dbPass = value;
            }
        }


        public static string AltConnString
        {
            get { return AppManager.altConnString; }
            set
            {
                Global.AltConnString = value;
                AppManager.altConnString = value;
            }
        }



        public static string Proxy
        {
            get { return AppManager.proxy; }
            set
            {
                Global.Proxy = value;
                AppManager.proxy = value;
            }
        }


        public static bool MultiDatabase
        {
            get { return AppManager.multiDatabase; }
            set
            {
                Global.MultiDatabase = value;
                AppManager.multiDatabase = value;
            }
        }

        public static string LoginUserName
        {
            get { return AppManager.loginusername; }
            set { AppManager.loginusername = value; }
        }

        public static string LoginUserPassword
        {
            get { return AppManager.loginuserpassword; }
            set { AppManager.loginuserpassword = value; }
        }

        public static string PreviewNoDataMsg
        {
            get
            {
                return "No data for display.";
            }
        }

        #region Load config file

        /// <summary>
        /// Throws if the "path" setting leads to no file. If the document has no appSettings
        /// element, SelectSingleNode returns null and the loop fails on node.ChildNodes.
        /// </summary>
        public static void LoadConfigFile()
        {
            XmlDocument doc = loadConfigDocument();
            // The "//" XPath matches appSettings at any depth; only the first match is read.
            XmlNode node = doc.SelectSingleNode("//appSettings");
            // Defaults for uid and pwd; entries in the file replace them.
            DbUser = "sa";
            DbPass = "YOUR_DB_PASSWORD";

            // Each child must have the key first and the value second; a child with no attributes,
            // such as an XML comment, is skipped.
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                if (node.ChildNodes[i].Attributes == null || node.ChildNodes[i].Attributes.Count == 0)
                {
                    continue;
                }
                // Keys must match exactly, including case; unknown keys are ignored, and a
                // repeated key overwrites the earlier value because each match simply assigns
                // again.
                if (node.ChildNodes[i].Attributes[0].Value.Str() == "server")
                {
                    ServerName = node.ChildNodes[i].Attributes[1].Value.Str();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "DB")
                {
                    DBProvider = node.ChildNodes[i].Attributes[1].Value.Str();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "database")
                {
                    DatabaseName = node.ChildNodes[i].Attributes[1].Value.Str();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "uid")
                {
                    DbUser = node.ChildNodes[i].Attributes[1].Value.Str().Encrypt().Decrypt();

                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "pwd")
                {
                    DbPass = node.ChildNodes[i].Attributes[1].Value.Str().Encrypt().Decrypt();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "CS")
                {
                    // Assignment runs right to left: AltConnString (and Global.AltConnString) is
                    // set first, then ConnectionString gets the same value, which
                    // ConnectionString_Event also returns.
                    ConnectionString = AltConnString = node.ChildNodes[i].Attributes[1].Value.Str();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "Proxy")
                {
                    Proxy = node.ChildNodes[i].Attributes[1].Value.Str();
                }
                else if (node.ChildNodes[i].Attributes[0].Value.Str() == "multidatabase")
                {
                    // Unlike server or database, this value goes through Decrypt before the Bool
                    // conversion, so the file must hold it in the form Decrypt accepts.
                    MultiDatabase = node.ChildNodes[i].Attributes[1].Value.Str().Decrypt().Bool();
                }

            }
            // No config key sets this; it is always overwritten after the loop, which also updates
            // Global.DbDateTimeFormat.
            DbDateTimeFormat = "yyyy-MM-dd hh:mm:ss tt";

           
        }

        private static XmlDocument loadConfigDocument()
        {
            XmlDocument doc = null;
            try
            {

                doc = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the file are not
                // fetched during Load.
                doc.XmlResolver = null;
                doc.Load(getConfigFilePath());
                return doc;
            }
            catch (System.IO.FileNotFoundException e)
            {
                throw new Exception("No configuration file found.", e);
            }
        }

        private static string getConfigFilePath()
        {
            // The "path" appSetting names a folder, not a file; a path of D:\cfg gives
            // D:\cfg\app.config.
            return ConfigurationSettings.AppSettings["path"].Str() + @"\app.config";
        }

        #endregion






    }
}
