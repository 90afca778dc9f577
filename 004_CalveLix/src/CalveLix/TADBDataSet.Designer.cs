namespace CalveLix {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class TADBDataSet : global::System.Data.DataSet {
        public partial class tbl_TA_hardwareRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareboundrateNull() {
                this[this.hardwareTable.GetTextColumn6()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwaretypeNull() {
                return this.IsNull(this.hardwareTable.GetTextColumn7());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwaretypeNull() {
                this[this.hardwareTable.GetTextColumn7()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarefacilitynoNull() {
                return this.IsNull(this.hardwareTable.GetTextColumn8());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarefacilitynoNull() {
                this[this.hardwareTable.GetTextColumn8()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarefacilitynameNull() {
                return this.IsNull(this.hardwareTable.GetTextColumn9());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarefacilitynameNull() {
                this[this.hardwareTable.GetTextColumn9()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islocation_fidNull() {
                return this.IsNull(this.hardwareTable.GetNumberColumn1());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlocation_fidNull() {
                this[this.hardwareTable.GetNumberColumn1()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.hardwareTable.GetNumberColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.hardwareTable.GetNumberColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwareportNull() {
                return this.IsNull(this.hardwareTable.GetTextColumn10());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareportNull() {
                this[this.hardwareTable.GetTextColumn10()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwarevendorNull() {
                return this.IsNull(this.hardwareTable.GetTextColumn11());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwarevendorNull() {
                this[this.hardwareTable.GetTextColumn11()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenabledisableNull() {
                return this.IsNull(this.hardwareTable.GetFlagColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenabledisableNull() {
                this[this.hardwareTable.GetFlagColumn()] = global::System.Convert.DBNull;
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
                        return ((bool)(this[this.timeLogConfigTable.GetFirstColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autodownload\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetFirstColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int schedulebyminute {
                get {
                    try {
                        return ((int)(this[this.timeLogConfigTable.GetSecondColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'schedulebyminute\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetSecondColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autosave {
                get {
                    try {
                        return ((bool)(this[this.timeLogConfigTable.GetThirdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autosave\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetThirdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool autoclear {
                get {
                    try {
                        return ((bool)(this[this.timeLogConfigTable.GetFourthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'autoclear\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetFourthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int company_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogConfigTable.GetFifthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'company_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogConfigTable.GetFifthColumn()] = value;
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
                return this.IsNull(this.timeLogConfigTable.GetFirstColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautodownloadNull() {
                this[this.timeLogConfigTable.GetFirstColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsschedulebyminuteNull() {
                return this.IsNull(this.timeLogConfigTable.GetSecondColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetschedulebyminuteNull() {
                this[this.timeLogConfigTable.GetSecondColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautosaveNull() {
                return this.IsNull(this.timeLogConfigTable.GetThirdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautosaveNull() {
                this[this.timeLogConfigTable.GetThirdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautoclearNull() {
                return this.IsNull(this.timeLogConfigTable.GetFourthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautoclearNull() {
                this[this.timeLogConfigTable.GetFourthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscompany_fidNull() {
                return this.IsNull(this.timeLogConfigTable.GetFifthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcompany_fidNull() {
                this[this.timeLogConfigTable.GetFifthColumn()] = global::System.Convert.DBNull;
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
                        return ((int)(this[this.timeLogTable.DateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'employee_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.DateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string employeedevicecode {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.TimeInColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'employeedevicecode\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.TimeInColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime logtime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.timeLogTable.TimeOutColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'logtime\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.TimeOutColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string logIP {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.RecordTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'logIP\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.RecordTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int log_hardware_fid {
                get {
                    try {
                        return ((int)(this[this.timeLogTable.SourceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'log_hardware_fid\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.SourceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime downloadtime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.timeLogTable.DeviceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'downloadtime\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.DeviceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string recordtype {
                get {
                    try {
                        return ((string)(this[this.timeLogTable.StatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'recordtype\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.StatusColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool uploded {
                get {
                    try {
                        return ((bool)(this[this.timeLogTable.RemarksColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'uploded\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.timeLogTable.RemarksColumn()] = value;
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
                return this.IsNull(this.timeLogTable.DateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setemployee_fidNull() {
                this[this.timeLogTable.DateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemployeedevicecodeNull() {
                return this.IsNull(this.timeLogTable.TimeInColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemployeedevicecodeNull() {
                this[this.timeLogTable.TimeInColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogtimeNull() {
                return this.IsNull(this.timeLogTable.TimeOutColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogtimeNull() {
                this[this.timeLogTable.TimeOutColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogIPNull() {
                return this.IsNull(this.timeLogTable.RecordTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogIPNull() {
                this[this.timeLogTable.RecordTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islog_hardware_fidNull() {
                return this.IsNull(this.timeLogTable.SourceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlog_hardware_fidNull() {
                this[this.timeLogTable.SourceColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdownloadtimeNull() {
                return this.IsNull(this.timeLogTable.DeviceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdownloadtimeNull() {
                this[this.timeLogTable.DeviceColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrecordtypeNull() {
                return this.IsNull(this.timeLogTable.StatusColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrecordtypeNull() {
                this[this.timeLogTable.StatusColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuplodedNull() {
                return this.IsNull(this.timeLogTable.RemarksColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuplodedNull() {
                this[this.timeLogTable.RemarksColumn()] = global::System.Convert.DBNull;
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
                    return ((int)(this[this.userTable.GetTextColumn1()]));
                }
                set {
                    this[this.userTable.GetTextColumn1()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loginusername {
                get {
                    try {
                        return ((string)(this[this.userTable.GetTextColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'loginusername\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetTextColumn2()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loginpassword {
                get {
                    try {
                        return ((string)(this[this.userTable.GetTextColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'loginpassword\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetTextColumn3()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime passwordchangedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.userTable.GetTextColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Değer \'passwordchangedate\' sütunu için DBNull değerdedir.", e);
                    }
                }
                set {
                    this[this.userTable.GetTextColumn4()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginusernameNull() {
                return this.IsNull(this.userTable.GetTextColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginusernameNull() {
                this[this.userTable.GetTextColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginpasswordNull() {
                return this.IsNull(this.userTable.GetTextColumn3());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginpasswordNull() {
                this[this.userTable.GetTextColumn3()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspasswordchangedateNull() {
                return this.IsNull(this.userTable.GetTextColumn4());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpasswordchangedateNull() {
                this[this.userTable.GetTextColumn4()] = global::System.Convert.DBNull;
            }
        }
        
        public delegate void RowChangeHandler1(object sender, TimeLogConfigRowChangeEvent e);
        
        public delegate void CompanyRowChangeEventHandler(object sender, CompanyRowChangeEvent e);
        
        public delegate void RowChangeHandler3(object sender, DepartmentRowChangeEvent e);
        
        public delegate void RowChangeHandler4(object sender, EmployeeRowChangeEvent e);
        
        public delegate void TAHardwareRowChangeEventHandler(object sender, TAHardwareRowChangeEvent e);
        
        public delegate void RowChangeHandler6(object sender, RowChangeEventArgs6 e);
        
        public delegate void SyncRowChangeEventHandler(object sender, SyncRowChangeEventArgs e);
        
        public delegate void TimeLogRowChangeEventHandler(object sender, TimeLogRowChangeEventArgs e);
        
        public delegate void BranchRowChangeEventHandler(object sender, BranchRowChangeEventArgs e);
        
        public delegate void UserRowChangeEventHandler(object sender, RowChangeEventArgs10 e);
    }
}
