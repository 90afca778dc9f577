using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Sync_WebRequest;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// A database made from the schema and a device store, both in a new temporary folder, with
    /// AppManager pointed at them. The tests share static settings, so they run one at a time.
    /// </summary>
    public sealed class Fixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ta-test-" + Guid.NewGuid().ToString("N"));

        public Fixture()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "devices"));
            Environment.SetEnvironmentVariable("TA_DEVICE_DIR", Path.Combine(Folder, "devices"));
            AppManager.ConnectionString = "Data Source=" + Path.Combine(Folder, "TADB.sdf");
            AppManager.CompanyID = 1;
            SqlCeCmd.Program.Main(new[] { "-d", AppManager.ConnectionString, "-i", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TADB.sql") });
            LogMsg.Message = "";
        }

        /// <summary>Writes a device file of the store: one line each.</summary>
        public string Device(string name, params string[] lines)
        {
            string file = Path.Combine(Folder, "devices", name + ".txt");
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>A device of company 1 in tbl_TA_hardware, on the network at ip:4370.</summary>
        public void Hardware(int id, string vendor, string ip, int location = 0, int enabled = 0)
        {
            Execute("insert into tbl_TA_hardware (hardware_pid, hardwarename, hardwarecode, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareport, location_fid, company_fid, hardwarevendor, enabledisable, type) values ("
                + id + ", 'Gate " + id + "', 'G" + id + "', '1', 'Ethernet', '" + ip + "', '4370', " + location + ", 1, '" + vendor + "', " + enabled + ", 'H')");
        }

        public int Execute(string sql)
        {
            using (SqlCeConnection connection = new SqlCeConnection(AppManager.ConnectionString))
            {
                connection.Open();
                return new SqlCeCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            using (SqlCeConnection connection = new SqlCeConnection(AppManager.ConnectionString))
            {
                new SqlCeDataAdapter(sql, connection).Fill(table);
            }
            return table;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
