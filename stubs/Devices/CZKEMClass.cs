// Stand-in for zkemkeeper.CZKEMClass, the SDK control of the ZK, ZKSSR and E9 terminals: the
// members the programs call, working on the device store (DeviceStore.cs). GetLastError codes:
// 1 done, 0 no (more) data, -307 cannot connect (no device file at that address), -1 not connected.
using System;
using System.Globalization;
using DeviceStandIns;

namespace zkemkeeper
{
    public class CZKEMClass
    {
        readonly Session s = new Session(1, 0, -307, -1);
        User current;
        string card;
        // The machine number of a serial link, whose device answers no other number; 0 on the network.
        int machine;

        public bool Connect_Net(string ipAddress, int port)
        {
            machine = 0;
            return s.Connect(d => d.Get("ip") == ipAddress.Trim() && d.Int("port") == port);
        }

        public bool Connect_Com(int comPort, int machineNumber, int baudRate)
        {
            machine = machineNumber;
            return s.Connect(d => d.Int("com") == comPort && d.Machine == machineNumber);
        }

        public void Disconnect()
        {
            s.Close();
        }

        public bool GetLastError(ref int errorCode)
        {
            errorCode = s.Error;
            return true;
        }

        /// <summary>
        /// The enable argument is ignored, and this stub only checks for a connection. In the ZK
        /// SDK, EnableDevice with false locks the terminal's keys and screen until it is enabled
        /// again.
        /// </summary>
        public bool EnableDevice(int machineNumber, bool enable)
        {
            return s.With(d => true);
        }

        /// <summary>
        /// This stub does nothing beyond checking for a connection, whereas the SDK makes the
        /// device apply the data just written to it.
        /// </summary>
        public bool RefreshData(int machineNumber)
        {
            return s.With(d => true);
        }

        public bool GetSysOption(int machineNumber, string option, out string value)
        {
            Device d = s.Dev();
            value = d != null && option == "~ZKFPVersion" ? d.Get("fpversion") : "";
            return d != null && s.Done(value != "");
        }

        // status 6: the number of attendance records on the device.
        public bool GetDeviceStatus(int machineNumber, int status, ref int value)
        {
            return s.LogCount(status, ref value);
        }

        public bool SetDeviceIP(int machineNumber, string ipAddress)
        {
            return s.SetHead("ip", ipAddress);
        }

        // Sets the device's clock from this computer's clock.
        public bool SetDeviceTime(int machineNumber)
        {
            return s.SetHead("clock", DateTime.Now.ToString(Device.TimeFormat, CultureInfo.InvariantCulture));
        }

        public bool ReadAllUserID(int machineNumber)
        {
            return On(machineNumber) && s.ReadUsers();
        }

        /// <summary>
        /// This stub loads nothing and only checks for a connection, whereas the SDK reads every
        /// template into its memory. Here GetUserTmpExStr reads each template from the store when
        /// it is asked for.
        /// </summary>
        public bool ReadAllTemplate(int machineNumber)
        {
            return s.With(d => true);
        }

        public bool SSR_GetAllUserInfo(int machineNumber, out string enrollNumber, out string name, out string password, out int privilege, out bool enabled)
        {
            current = s.Next<User>();
            User u = current ?? new User { Enroll = "" };
            enrollNumber = u.Enroll;
            name = u.Name;
            password = u.Password;
            privilege = u.Privilege;
            enabled = u.Enabled;
            return current != null;
        }

        public bool GetAllUserInfo(int machineNumber, ref int enrollNumber, ref string name, ref string password, ref int privilege, ref bool enabled)
        {
            string enroll;
            if (!SSR_GetAllUserInfo(machineNumber, out enroll, out name, out password, out privilege, out enabled))
            {
                return false;
            }
            enrollNumber = current.Number;
            return true;
        }

        // The card of the user the last Get...UserInfo call returned; "0" when it has none.
        public bool GetStrCardNumber(out string cardNumber)
        {
            cardNumber = current == null || current.Card == "" ? "0" : current.Card;
            return s.Done(current != null);
        }

        // Holds the card for the next Set...UserInfo call, which writes it with the user.
        public bool SetStrCardNumber(string cardNumber)
        {
            card = cardNumber;
            return true;
        }

        public bool SSR_SetUserInfo(int machineNumber, string enrollNumber, string name, string password, int privilege, bool enabled)
        {
            Device d = s.Dev();
            if (d == null || !On(machineNumber))
            {
                return false;
            }
            User u = d.User(enrollNumber, true);
            u.Name = name;
            u.Password = password;
            u.Privilege = privilege;
            u.Enabled = enabled;
            if (card != null)
            {
                u.Card = card == "0" ? "" : card;
                card = null;
            }
            return s.Save(d);
        }

        public bool SetUserInfo(int machineNumber, int enrollNumber, string name, string password, int privilege, bool enabled)
        {
            return SSR_SetUserInfo(machineNumber, enrollNumber.ToString(), name, password, privilege, enabled);
        }

        public bool GetUserTmpExStr(int machineNumber, string enrollNumber, int fingerIndex, out int flag, out string template, out int length)
        {
            Device d = s.Dev();
            User u = d == null ? null : d.User(enrollNumber, false);
            Finger f = null;
            if (u != null)
            {
                u.Fingers.TryGetValue(fingerIndex, out f);
            }
            flag = f == null ? 0 : f.Flag;
            template = f == null ? "" : f.Data;
            length = template.Length;
            return d != null && s.Done(f != null);
        }

        public bool GetUserTmpStr(int machineNumber, int enrollNumber, int fingerIndex, ref string template, ref int length)
        {
            int flag;
            return GetUserTmpExStr(machineNumber, enrollNumber.ToString(), fingerIndex, out flag, out template, out length);
        }

        public bool SetUserTmpExStr(int machineNumber, string enrollNumber, int fingerIndex, int flag, string template)
        {
            return On(machineNumber) && s.With(d =>
            {
                d.User(enrollNumber, true).Fingers[fingerIndex] = new Finger { Flag = flag, Data = template };
                return s.Save(d);
            });
        }

        public bool SetUserTmpStr(int machineNumber, int enrollNumber, int fingerIndex, string template)
        {
            return SetUserTmpExStr(machineNumber, enrollNumber.ToString(), fingerIndex, 0, template);
        }

        bool On(int machineNumber)
        {
            return machine == 0 || machine == machineNumber;
        }

        public bool ClearAdministrators(int machineNumber)
        {
            return s.With(d =>
            {
                d.Users.ForEach(u => u.Privilege = 0);
                return s.Save(d);
            });
        }

        public bool ClearGLog(int machineNumber)
        {
            return s.ClearLogs();
        }

        // The records not read before, which this marks read.
        public bool ReadGeneralLogData(int machineNumber)
        {
            return s.ReadLogs(true, true);
        }

        // Every record.
        public bool ReadAllGLogData(int machineNumber)
        {
            return s.ReadLogs(false, false);
        }

        public bool SSR_GetGeneralLogData(int machineNumber, out string enrollNumber, out int verifyMode, out int inOutMode, out int year, out int month, out int day, out int hour, out int minute, out int second, ref int workCode)
        {
            Record r = s.Next<Record>();
            Record x = r ?? new Record { Enroll = "" };
            enrollNumber = x.Enroll;
            verifyMode = x.Verify;
            inOutMode = x.InOut;
            x.When(out year, out month, out day, out hour, out minute, out second);
            if (r != null)
            {
                workCode = r.WorkCode;
            }
            return r != null;
        }

        public bool GetGeneralLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int inOutMode, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            Record r = s.Next<Record>();
            if (r == null)
            {
                return false;
            }
            int second;
            tMachineNumber = eMachineNumber = machineNumber;
            enrollNumber = r.Number;
            verifyMode = r.Verify;
            inOutMode = r.InOut;
            r.When(out year, out month, out day, out hour, out minute, out second);
            return true;
        }

        public bool GetAllGLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int inOutMode, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            return GetGeneralLogData(machineNumber, ref tMachineNumber, ref enrollNumber, ref eMachineNumber, ref verifyMode, ref inOutMode, ref year, ref month, ref day, ref hour, ref minute);
        }
    }
}
