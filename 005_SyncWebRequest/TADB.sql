-- The local database of the desktop program and the CalveLix service (the file that
-- AppManager.ConnectionString names). Create it with:
--   mono stubs/SqlCeCmd/bin/Debug/net48/SqlCeCmd.exe -d "Data Source=TADB.sdf" -i 005_SyncWebRequest/TADB.sql
-- The pid columns of the tables that the master sync mirrors (company, hardware, branch, department,
-- location, employee) take the server values, so they are not identity columns. The sync sends
-- tbl_department, tbl_TA_location and tbl_employee with all their columns in the order below.

CREATE TABLE tbl_company (
    company_pid int NOT NULL PRIMARY KEY,
    companycode nvarchar(50),
    companyname nvarchar(100)
);

CREATE TABLE tbl_user (
    user_pid int IDENTITY(1,1) PRIMARY KEY,
    company_fid int,
    loginusername nvarchar(50),
    loginpassword nvarchar(50),
    passwordchangedate datetime
);

CREATE TABLE tbl_ta_branch (
    company_fid int,
    branch_pid int NOT NULL PRIMARY KEY,
    branchcode nvarchar(50),
    branchname nvarchar(100),
    branchcity nvarchar(100),
    branchstate nvarchar(100)
);

CREATE TABLE tbl_department (
    company_fid int,
    department_pid int NOT NULL PRIMARY KEY,
    departmentname nvarchar(100)
);

CREATE TABLE tbl_TA_location (
    location_pid int NOT NULL PRIMARY KEY,
    locationcode nvarchar(50),
    locationname nvarchar(100),
    branch_fid int,
    company_fid int
);

CREATE TABLE tbl_employee (
    company_fid int,
    employee_pid int NOT NULL PRIMARY KEY,
    employeecode nvarchar(50),
    fname nvarchar(100),
    mname nvarchar(100),
    lname nvarchar(100),
    branch_fid int,
    department_fid int,
    employeedevicecode nvarchar(50),
    punchstatus nvarchar(50)
);

-- The last nine columns are the ones that the first login would add (003 Sqlce LOGIN).
CREATE TABLE tbl_TA_hardware (
    hardware_pid int NOT NULL PRIMARY KEY,
    hardwarename nvarchar(100),
    hardwarecode nvarchar(50),
    hardwarenumber nvarchar(50),
    hardwareconnectiontype nvarchar(50),
    hardwareIPaddress nvarchar(50),
    hardwareboundrate nvarchar(50),
    hardwaretype nvarchar(50),
    hardwarefacilityno nvarchar(50),
    hardwarefacilityname nvarchar(100),
    location_fid int,
    company_fid int,
    hardwareport nvarchar(50),
    hardwarevendor nvarchar(50),
    enabledisable bit,
    type nvarchar(100) NULL,
    dbPath nvarchar(500) NULL,
    dbUsername nvarchar(50) NULL,
    dbPassword nvarchar(50) NULL,
    dbTablename nvarchar(50) NULL,
    dbFieldnames nvarchar(500) NULL,
    primaryKey nvarchar(50) NULL,
    dbName nvarchar(50) NULL,
    fetchdatafordevice nvarchar(500) NULL
);

CREATE TABLE tbl_TA_TimeLog (
    timelog_pid bigint IDENTITY(1,1) PRIMARY KEY,
    company_fid int,
    employee_fid int,
    employeedevicecode nvarchar(50),
    logtime datetime,
    logIP nvarchar(50),
    log_hardware_fid int,
    downloadtime datetime,
    recordtype nvarchar(50),
    uploded bit
);

CREATE TABLE tbl_TA_TimeLogConfig (
    timelogconfig_pid int IDENTITY(1,1) PRIMARY KEY,
    autodownload bit,
    schedulebyminute int,
    autosave bit,
    autoclear bit,
    company_fid int
);

CREATE TABLE tbl_Sync (
    sync_pid int IDENTITY(1,1) PRIMARY KEY,
    autosync bit,
    syncpath nvarchar(500),
    syncintervalminutes int,
    syncintervalminutesformaster int,
    company_fid int,
    databasecode nvarchar(100)
);

-- The three tables that the first login would create (003 Sqlce LOGIN), as it creates them.
CREATE TABLE tbl_EventLog (
    Event_pid bigint IDENTITY(1,1),
    Event_DateTime datetime,
    Event_LogData nvarchar(1000)
);

CREATE TABLE tbl_EmployeeDeviceData (
    devicedata_pid int IDENTITY(1,1),
    employeedevicecode int,
    employeedevicedata nvarchar(4000),
    templateversion int,
    templatetype nvarchar(100),
    templategroup nvarchar(100),
    updated bit,
    password nvarchar(90)
);

CREATE TABLE tbl_EventManagement (
    event_pid int IDENTITY(1,1),
    hardware_fid int,
    eventname nvarchar(50),
    eventdate datetime,
    eventlocation nvarchar(50),
    employeedevicecodes nvarchar(4000),
    enable bit
);

-- A fresh install needs a company and a user to log in with (password in plain text, as LOGIN
-- compares it). The master sync replaces the companies with the server's and gives each an
-- admin user with the same password.
INSERT INTO tbl_company (company_pid, companycode, companyname) VALUES (1, 'DEFAULT', 'Default company');
INSERT INTO tbl_user (company_fid, loginusername, loginpassword) VALUES (1, 'admin', '123');
