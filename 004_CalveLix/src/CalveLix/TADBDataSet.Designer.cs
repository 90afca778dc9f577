namespace CalveLix {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class TADBDataSet : global::System.Data.DataSet {
        public partial class tbl_TA_hardwareRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareboundrateNull() {
                this[this.hardwareTable.GetBoundRateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwaretypeNull() {
                return this.IsNull(this.hardwareTable.GetHardwareTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwaretypeNull() {
                this[this.hardwareTable.GetHardwareTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarefacilitynoNull() {
                return this.IsNull(this.hardwareTable.GetFacilityNoColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarefacilitynoNull() {
                this[this.hardwareTable.GetFacilityNoColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarefacilitynameNull() {
                return this.IsNull(this.hardwareTable.GetFacilityNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarefacilitynameNull() {
                this[this.hardwareTable.GetFacilityNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islocation_fidNull() {
                return this.IsNull(this.hardwareTable.GetLocationIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlocation_fidNull() {
                this[this.hardwareTable.GetLocationIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.hardwareTable.GetCompanyIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.hardwareTable.GetCompanyIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwareportNull() {
                return this.IsNull(this.hardwareTable.GetPortColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareportNull() {
                this[this.hardwareTable.GetPortColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarevendorNull() {
                return this.IsNull(this.hardwareTable.GetVendorColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarevendorNull() {
                this[this.hardwareTable.GetVendorColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenabledisableNull() {
                return this.IsNull(this.hardwareTable.GetEnableDisableColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenabledisableNull() {
                this[this.hardwareTable.GetEnableDisableColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbl_TA_locationRow : global::System.Data.DataRow {
            
            private LocationColumns locationTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_TA_locationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.locationTable = ((LocationColumns)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int location_pid {
                get {
                    return ((int)(this[this.locationTable.GetIdColumn()]));
                }
                set {
                    this[this.locationTable.GetIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string locationcode {
                get {
                    try {
                        return ((string)(this[this.locationTable.GetCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'locationcode\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.locationTable.GetCodeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string locationname {
                get {
                    try {
                        return ((string)(this[this.locationTable.GetNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'locationname\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.locationTable.GetNameColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int branch_fid {
                get {
                    try {
                        return ((int)(this[this.locationTable.GetBranchIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'branch_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.locationTable.GetBranchIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int company_fid {
                get {
                    try {
                        return ((int)(this[this.locationTable.GetCompanyIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'company_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.locationTable.GetCompanyIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationcodeNull() {
                return this.IsNull(this.locationTable.GetCodeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationcodeNull() {
                this[this.locationTable.GetCodeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationnameNull() {
                return this.IsNull(this.locationTable.GetNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationnameNull() {
                this[this.locationTable.GetNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbranch_fidNull() {
                return this.IsNull(this.locationTable.GetBranchIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbranch_fidNull() {
                this[this.locationTable.GetBranchIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.locationTable.GetCompanyIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.locationTable.GetCompanyIdColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbl_TA_TimeLogConfigRow : global::System.Data.DataRow {
            
            private TimeLogConfigColumns timeLogConfigTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_TA_TimeLogConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.timeLogConfigTable = ((TimeLogConfigColumns)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autodownload {
                get {
                    try {
                        return ((bool)(this[this.timeLogConfigTable.GetAutoDownloadColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autodownload\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetAutoDownloadColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int schedulebyminute {
                get {
                    try {
                        return ((int)(this[this.timeLogConfigTable.GetScheduleByMinuteColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'schedulebyminute\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetScheduleByMinuteColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autosave {
                get {
                    try {
                        return ((bool)(this[this.timeLogConfigTable.GetAutoSaveColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autosave\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetAutoSaveColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autoclear {
                get {
                    try {
                        return ((bool)(this[this.timeLogConfigTable.GetAutoClearColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autoclear\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetAutoClearColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int company_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogConfigTable.GetCompanyIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'company_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetCompanyIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int timelogconfig_pid {
                get {
                    return ((int)(this[this.timeLogConfigTable.GetIdColumn()]));
                }
                set {
                    this[this.timeLogConfigTable.GetIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautodownloadNull() {
                return this.IsNull(this.timeLogConfigTable.GetAutoDownloadColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautodownloadNull() {
                this[this.timeLogConfigTable.GetAutoDownloadColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsschedulebyminuteNull() {
                return this.IsNull(this.timeLogConfigTable.GetScheduleByMinuteColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetschedulebyminuteNull() {
                this[this.timeLogConfigTable.GetScheduleByMinuteColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautosaveNull() {
                return this.IsNull(this.timeLogConfigTable.GetAutoSaveColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautosaveNull() {
                this[this.timeLogConfigTable.GetAutoSaveColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautoclearNull() {
                return this.IsNull(this.timeLogConfigTable.GetAutoClearColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautoclearNull() {
                this[this.timeLogConfigTable.GetAutoClearColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.timeLogConfigTable.GetCompanyIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.timeLogConfigTable.GetCompanyIdColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbl_TA_TimeLogRow : global::System.Data.DataRow {
            
            private TimeLogTable timeLogTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_TA_TimeLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.timeLogTable = ((TimeLogTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long timelog_pid {
                get {
                    return ((long)(this[this.timeLogTable.IdColumn()]));
                }
                set {
                    this[this.timeLogTable.IdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int company_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogTable.CompanyIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'company_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.CompanyIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int employee_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogTable.EmployeeIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'employee_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.EmployeeIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string employeedevicecode {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.DeviceCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'employeedevicecode\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.DeviceCodeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime logtime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.timeLogTable.LogTimeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'logtime\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.LogTimeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string logIP {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.LogIPColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'logIP\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.LogIPColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int log_hardware_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogTable.HardwareIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'log_hardware_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.HardwareIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime downloadtime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.timeLogTable.DownloadTimeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'downloadtime\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.DownloadTimeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string recordtype {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.RecordTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'recordtype\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.RecordTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool uploded {
                get {
                    try {
                        return ((bool)(this[this.timeLogTable.UploadedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'uploded\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.UploadedColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.timeLogTable.CompanyIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.timeLogTable.CompanyIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isemployee_fidNull() {
                return this.IsNull(this.timeLogTable.EmployeeIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setemployee_fidNull() {
                this[this.timeLogTable.EmployeeIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemployeedevicecodeNull() {
                return this.IsNull(this.timeLogTable.DeviceCodeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemployeedevicecodeNull() {
                this[this.timeLogTable.DeviceCodeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogtimeNull() {
                return this.IsNull(this.timeLogTable.LogTimeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogtimeNull() {
                this[this.timeLogTable.LogTimeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogIPNull() {
                return this.IsNull(this.timeLogTable.LogIPColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogIPNull() {
                this[this.timeLogTable.LogIPColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islog_hardware_fidNull() {
                return this.IsNull(this.timeLogTable.HardwareIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlog_hardware_fidNull() {
                this[this.timeLogTable.HardwareIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdownloadtimeNull() {
                return this.IsNull(this.timeLogTable.DownloadTimeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdownloadtimeNull() {
                this[this.timeLogTable.DownloadTimeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrecordtypeNull() {
                return this.IsNull(this.timeLogTable.RecordTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrecordtypeNull() {
                this[this.timeLogTable.RecordTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuplodedNull() {
                return this.IsNull(this.timeLogTable.UploadedColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuplodedNull() {
                this[this.timeLogTable.UploadedColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbl_userRow : global::System.Data.DataRow {
            
            private UserDataTable userTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_userRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.userTable = ((UserDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_pid {
                get {
                    return ((int)(this[this.userTable.GetIdColumn()]));
                }
                set {
                    this[this.userTable.GetIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int company_fid {
                get {
                    return ((int)(this[this.userTable.GetCompanyIdColumn()]));
                }
                set {
                    this[this.userTable.GetCompanyIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loginusername {
                get {
                    try {
                        return ((string)(this[this.userTable.GetLoginUserNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'loginusername\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetLoginUserNameColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loginpassword {
                get {
                    try {
                        return ((string)(this[this.userTable.GetLoginPasswordColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'loginpassword\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetLoginPasswordColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime passwordchangedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.userTable.GetPasswordChangeDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'passwordchangedate\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetPasswordChangeDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginusernameNull() {
                return this.IsNull(this.userTable.GetLoginUserNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginusernameNull() {
                this[this.userTable.GetLoginUserNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginpasswordNull() {
                return this.IsNull(this.userTable.GetLoginPasswordColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginpasswordNull() {
                this[this.userTable.GetLoginPasswordColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspasswordchangedateNull() {
                return this.IsNull(this.userTable.GetPasswordChangeDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpasswordchangedateNull() {
                this[this.userTable.GetPasswordChangeDateColumn()] = global::System.Convert.DBNull;
            }
        }
        
        public delegate void TimeLogConfigRowChangeEventHandler(object sender, TimeLogConfigRowChangeEvent e);
        
        public delegate void CompanyRowChangeEventHandler(object sender, CompanyRowChangeEvent e);
        
        public delegate void DepartmentRowChangeEventHandler(object sender, DepartmentRowChangeEvent e);
        
        public delegate void EmployeeRowChangeEventHandler(object sender, EmployeeRowChangeEvent e);
        
        public delegate void TAHardwareRowChangeEventHandler(object sender, TAHardwareRowChangeEvent e);
        
        public delegate void RowChangeHandler6(object sender, RowChangeEventArgs6 e);
        
        public delegate void SyncRowChangeEventHandler(object sender, SyncRowChangeEventArgs e);
        
        public delegate void TimeLogRowChangeEventHandler(object sender, TimeLogRowChangeEventArgs e);
        
        public delegate void BranchRowChangeEventHandler(object sender, BranchRowChangeEventArgs e);
        
        public delegate void UserRowChangeEventHandler(object sender, UserRowChangeEventArgs e);
    }
}
