// Stand-in for AxCM_INTERFACELib.AxCM_Interface, the ActiveX wrapper of the CM Interface control
// (F300PLUS, F300PLUSALL terminals): a plain class, not a WinForms control, so it also runs on
// the service's worker thread and without a display; the members the programs call, working on
// the device store (DeviceStore.cs). GetErrorCode codes: 0 done, 1 cannot open the port (no
// device file at that address, or not connected), 6 no more data (end of a list, or no such entry).
using System;
using System.Linq;
using DeviceStandIns;

namespace AxCM_INTERFACELib
{
    // Users are listed as entries by backup number: 0-9 a finger template, 10 the password,
    // 11 the card; the enroll data of an entry is that template, password or card.
    public class AxCM_Interface
    {
        readonly Session s = new Session(0, 6, 1, 1);
        Func<Device, bool> target;

        // Nothing to create: there is no window behind this control.
        public void CreateControl()
        {
        }

        public bool SetCommTcpPar(int machineNumber, string ipAddress, int port, int password)
        {
            target = d => d.Get("ip") == ipAddress.Trim() && d.Int("port") == port;
            return true;
        }

        public bool SetSerialPar(int machineNumber, int comPort, int baudRate, int timeout)
        {
            target = d => d.Int("com") == comPort && d.Machine == machineNumber;
            return true;
        }

        public bool Connect()
        {
            return s.Connect(target ?? (d => false));
        }

        public void DisConnect()
        {
            s.Close();
        }

        public int GetErrorCode()
        {
            return s.Error;
        }

        public bool ReadAllUserIDEx(int machineNumber)
        {
            return s.ReadEntries();
        }

        public bool GetOneUserID(int machineNumber, ref int enrollNumber, ref int backupNumber, ref int privilege)
        {
            Tuple<User, int> e = s.Next<Tuple<User, int>>();
            if (e == null)
            {
                return false;
            }
            enrollNumber = e.Item1.Number;
            backupNumber = e.Item2;
            privilege = e.Item1.Privilege;
            return true;
        }

        public bool GetEnrollDataStrX(int machineNumber, int enrollNumber, int backupNumber, ref int privilege, ref string enrollData)
        {
            Device d;
            User u = s.Find(enrollNumber, false, out d);
            string v = u == null ? null : u.Entry(backupNumber);
            if (u == null || !s.Done(v != null))
            {
                return false;
            }
            privilege = u.Privilege;
            enrollData = v;
            return true;
        }

        public bool SetEnrollDataStrX(int machineNumber, int enrollNumber, int backupNumber, int privilege, ref string enrollData)
        {
            Device d;
            User u = s.Find(enrollNumber, true, out d);
            if (u == null)
            {
                return false;
            }
            u.Privilege = privilege;
            u.SetEntry(backupNumber, enrollData);
            return s.Save(d);
        }

        public bool GetUserName(int machineNumber, int enrollNumber, ref string name)
        {
            return s.GetName(enrollNumber, ref name);
        }

        public bool SetUserNameEx(int machineNumber, int enrollNumber, ref string name)
        {
            return s.SetName(enrollNumber, name);
        }

        // status 6: the number of records not read before; 7: the number of all records.
        public bool GetDeviceStatusEx(int machineNumber, int status, ref int value)
        {
            Device d = s.Dev();
            if (d == null || !s.Done(status == 6 || status == 7))
            {
                return false;
            }
            value = d.Logs.Count(r => status == 7 || !r.Read);
            return true;
        }

        // Every record; count is set to their number.
        public bool ReadAllGLogDataEx(int machineNumber, ref int count)
        {
            bool done = s.ReadLogs(false, false);
            count = done ? s.Count : 0;
            return done;
        }

        // The records not read before, which this marks read; count is set to their number.
        public bool ReadNewGLogDataEx(int machineNumber, ref int count)
        {
            bool done = s.ReadLogs(true, true);
            count = done ? s.Count : 0;
            return done;
        }

        public bool GetAllGLogDataEx(int machineNumber, ref int enrollNumber, ref int verifyMode, ref int inOutMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int workCode)
        {
            Record r = s.Next<Record>();
            if (r == null)
            {
                return false;
            }
            enrollNumber = r.Number;
            verifyMode = r.Verify;
            inOutMode = r.InOut;
            r.When(out year, out month, out day, out hour, out minute, out second);
            workCode = r.WorkCode;
            return true;
        }

        public bool GetNewGLogDataEx(int machineNumber, ref int enrollNumber, ref int verifyMode, ref int inOutMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int workCode)
        {
            return GetAllGLogDataEx(machineNumber, ref enrollNumber, ref verifyMode, ref inOutMode, ref year, ref month, ref day, ref hour, ref minute, ref second, ref workCode);
        }
    }
}
