// Stand-in for SB100PCLib (the SB100PC control of the F300, F300ALL and FS20 terminals): the
// coclass interface SB100PC (so `new SB100PC()` compiles) and its class SB100PCClass, with the
// members the programs call, working on the device store (DeviceStore.cs). GetLastError codes:
// 0 done, 1 cannot open the port (no device file at that address, or not connected),
// 6 no more data (end of a list, or no such entry).
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using DeviceStandIns;

namespace SB100PCLib
{
    /// <summary>
    /// SB100PCClass works over a Session, so every call reloads the connected device file.
    /// OpenCommPort chooses the device by the "ip" and "port" headers after SetIPAddress, and
    /// ignores the machine number there; after CommPort is set it chooses by the "com" header and
    /// the machine number. Callers open a port first, then call a Read... method to load a list,
    /// which the matching Get... method walks one item per call, returning false at the end.
    /// GetGeneralLogData and GetAllGLogData both go through GetGeneralLogData2900 and drop the
    /// second and in/out mode, so each walks whatever list the last Read... call loaded. The
    /// machine numbers these methods return are the caller's own value echoed back.
    /// </summary>
    [ComImport, Guid("6B1E0D52-93A4-4C7F-8E21-3D5A9F0C7B14"), CoClass(typeof(SB100PCClass))]
    public interface SB100PC
    {
        int CommPort { set; }
        int Baudrate { set; }
        bool SetIPAddress(ref string ipAddress, int port, int password);
        bool OpenCommPort(int machineNumber);
        void CloseCommPort();
        bool EnableDevice(int machineNumber, int enable);
        bool GetLastError(ref int errorCode);
        bool GetDeviceStatus(int machineNumber, int status, ref int value);
        bool SetIPAddressJS(string ipAddress, int port, int password);
        bool SetDeviceTime(int machineNumber);
        bool ReadAllUserID(int machineNumber);
        bool GetAllUserID(int machineNumber, ref int enrollNumber, ref int eMachineNumber, ref int backupNumber, ref int privilege, ref int enable);
        bool GetEnrollDataStr(int machineNumber, int enrollNumber, int eMachineNumber, int backupNumber, ref int privilege, ref string enrollData, ref string password);
        bool SetEnrollDataStr(int machineNumber, int enrollNumber, int eMachineNumber, int backupNumber, int privilege, ref string enrollData, ref string password);
        bool GetEnrollCard(int machineNumber, int enrollNumber, ref int privilege, ref object cardNumber);
        bool SetEnrollCard(int machineNumber, int enrollNumber, int privilege, ref object cardNumber);
        bool GetUserNameStr850(int machineNumber, int enrollNumber, ref string name);
        bool SetUserNameStr850(int machineNumber, int enrollNumber, ref string name);
        bool ReadGeneralLogData(int machineNumber);
        bool GetGeneralLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute);
        bool ReadGeneralLogData2900(int machineNumber);
        bool GetGeneralLogData2900(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int inOutMode);
        bool ReadAllGLogData(int machineNumber);
        bool GetAllGLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute);
    }

    // Users are listed as entries by backup number: 0-9 a finger template, 10 the password,
    // 11 the card.
    public class SB100PCClass : SB100PC
    {
        readonly Session s = new Session(0, 6, 1, 1);
        string ip;
        int port, com;

        // Setting the port chooses the serial link; SetIPAddress chooses the network.
        public int CommPort
        {
            get { return com; }
            set { com = value; ip = null; }
        }

        public int Baudrate { get; set; }

        public bool SetIPAddress(ref string ipAddress, int port, int password)
        {
            ip = ipAddress.Trim();
            this.port = port;
            return true;
        }

        public bool OpenCommPort(int machineNumber)
        {
            if (ip != null)
            {
                return s.Connect(d => d.Get("ip") == ip && d.Int("port") == port);
            }
            return s.Connect(d => d.Int("com") == com && d.Machine == machineNumber);
        }

        public void CloseCommPort()
        {
            s.Close();
        }

        public bool EmptyGeneralLogData(int machineNumber)
        {
            return s.ClearLogs();
        }

        public bool EnableDevice(int machineNumber, int enable)
        {
            return s.With(d => true);
        }

        public bool GetLastError(ref int errorCode)
        {
            errorCode = s.Error;
            return true;
        }

        // status 6: the number of attendance records on the device.
        public bool GetDeviceStatus(int machineNumber, int status, ref int value)
        {
            return s.LogCount(status, ref value);
        }

        // Gives the connected device a new address.
        public bool SetIPAddressJS(string ipAddress, int port, int password)
        {
            return s.With(d =>
            {
                d.Head["ip"] = ipAddress;
                d.Head["port"] = port.ToString();
                return s.Save(d);
            });
        }

        // Sets the device's clock from this computer's clock.
        public bool SetDeviceTime(int machineNumber)
        {
            return s.SetHead("clock", DateTime.Now.ToString(Device.TimeFormat, CultureInfo.InvariantCulture));
        }

        public bool ReadAllUserID(int machineNumber)
        {
            return s.ReadEntries();
        }

        public bool GetAllUserID(int machineNumber, ref int enrollNumber, ref int eMachineNumber, ref int backupNumber, ref int privilege, ref int enable)
        {
            Tuple<User, int> e = s.Next<Tuple<User, int>>();
            if (e == null)
            {
                return false;
            }
            enrollNumber = e.Item1.Number;
            eMachineNumber = machineNumber;
            backupNumber = e.Item2;
            privilege = e.Item1.Privilege;
            enable = e.Item1.Enabled ? 1 : 0;
            return true;
        }

        // The template for backups 0-9; the password comes with every entry.
        public bool GetEnrollDataStr(int machineNumber, int enrollNumber, int eMachineNumber, int backupNumber, ref int privilege, ref string enrollData, ref string password)
        {
            Device d;
            User u = s.Find(enrollNumber, false, out d);
            string v = u == null ? null : u.Entry(backupNumber);
            if (v == null)
            {
                if (u != null)
                {
                    s.Done(false);
                }
                return false;
            }
            privilege = u.Privilege;
            enrollData = backupNumber < 10 ? v : "";
            password = u.Password;
            return true;
        }

        // Writes the template (backups 0-9) or the password (10); the card is set by SetEnrollCard.
        public bool SetEnrollDataStr(int machineNumber, int enrollNumber, int eMachineNumber, int backupNumber, int privilege, ref string enrollData, ref string password)
        {
            Device d;
            User u = s.Find(enrollNumber, true, out d);
            if (u == null)
            {
                return false;
            }
            u.Privilege = privilege;
            if (backupNumber != 11)
            {
                u.SetEntry(backupNumber, backupNumber == 10 ? password : enrollData);
            }
            return s.Save(d);
        }

        public bool GetEnrollCard(int machineNumber, int enrollNumber, ref int privilege, ref object cardNumber)
        {
            Device d;
            User u = s.Find(enrollNumber, false, out d);
            if (u == null || !s.Done(u.Card != ""))
            {
                return false;
            }
            privilege = u.Privilege;
            cardNumber = u.Card;
            return true;
        }

        // The card may come wrapped in a VariantWrapper.
        public bool SetEnrollCard(int machineNumber, int enrollNumber, int privilege, ref object cardNumber)
        {
            Device d;
            User u = s.Find(enrollNumber, true, out d);
            if (u == null)
            {
                return false;
            }
            VariantWrapper w = cardNumber as VariantWrapper;
            u.Privilege = privilege;
            u.Card = Convert.ToString(w != null ? w.WrappedObject : cardNumber);
            return s.Save(d);
        }

        public bool GetUserNameStr850(int machineNumber, int enrollNumber, ref string name)
        {
            return s.GetName(enrollNumber, ref name);
        }

        public bool SetUserNameStr850(int machineNumber, int enrollNumber, ref string name)
        {
            return s.SetName(enrollNumber, name);
        }

        // The records not read before, which this marks read.
        public bool ReadGeneralLogData(int machineNumber)
        {
            return s.ReadLogs(true, true);
        }

        public bool ReadGeneralLogData2900(int machineNumber)
        {
            return s.ReadLogs(true, true);
        }

        // Every record.
        public bool ReadAllGLogData(int machineNumber)
        {
            return s.ReadLogs(false, false);
        }

        public bool GetGeneralLogData2900(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int inOutMode)
        {
            Record r = s.Next<Record>();
            if (r == null)
            {
                return false;
            }
            tMachineNumber = eMachineNumber = machineNumber;
            enrollNumber = r.Number;
            verifyMode = r.Verify;
            inOutMode = r.InOut;
            r.When(out year, out month, out day, out hour, out minute, out second);
            return true;
        }

        public bool GetGeneralLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            int second = 0, inOutMode = 0;
            return GetGeneralLogData2900(machineNumber, ref tMachineNumber, ref enrollNumber, ref eMachineNumber, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute, ref second, ref inOutMode);
        }

        public bool GetAllGLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            return GetGeneralLogData(machineNumber, ref tMachineNumber, ref enrollNumber, ref eMachineNumber, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute);
        }
    }
}
