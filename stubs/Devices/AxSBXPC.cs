// Stand-in for AxSBXPCLib.AxSBXPC, the ActiveX wrapper of the SBXPC control (REAL, REALALL
// terminals): a plain class, not a WinForms control, so it also runs on the service's worker
// thread and without a display; the members the programs call, working on the device store
// (DeviceStore.cs). GetLastError codes: 0 done, 1 cannot open the port (no device file at that
// address, or not connected), 6 no more data.
using DeviceStandIns;

namespace AxSBXPCLib
{
    public class AxSBXPC
    {
        readonly Session s = new Session(0, 6, 1, 1);

        public int CommPort { get; set; }

        public int Baudrate { get; set; }

        // Whether ReadGeneralLogData marks the records it reads as read.
        public bool ReadMark { get; set; } = true;

        // Nothing to create: there is no window behind this control.
        public void CreateControl()
        {
        }

        public bool ConnectTcpip(int machineNumber, ref string ipAddress, int port, int password)
        {
            string ip = ipAddress.Trim();
            return s.Connect(d => d.Get("ip") == ip && d.Int("port") == port);
        }

        public bool OpenCommPort(int machineNumber)
        {
            return s.Connect(d => d.Int("com") == CommPort && d.Machine == machineNumber);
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

        public bool EnableDevice(int machineNumber, int enable)
        {
            return s.With(d => true);
        }

        public bool EmptyGeneralLogData(int machineNumber)
        {
            return s.ClearLogs();
        }

        // The records not read before.
        public bool ReadGeneralLogData(int machineNumber)
        {
            return s.ReadLogs(true, ReadMark);
        }

        // Every record.
        public bool ReadAllGLogData(int machineNumber)
        {
            return s.ReadLogs(false, false);
        }

        public bool GetGeneralLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second)
        {
            Record r = s.Next<Record>();
            if (r == null)
            {
                return false;
            }
            tMachineNumber = eMachineNumber = machineNumber;
            enrollNumber = r.Number;
            verifyMode = r.Verify;
            r.When(out year, out month, out day, out hour, out minute, out second);
            return true;
        }

        public bool GetAllGLogData(int machineNumber, ref int tMachineNumber, ref int enrollNumber, ref int eMachineNumber, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second)
        {
            return GetGeneralLogData(machineNumber, ref tMachineNumber, ref enrollNumber, ref eMachineNumber, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute, ref second);
        }
    }
}
