// Stand-in for the fingerprint terminals themselves: the device store behind the four device
// control stand-ins. One plain-text file a device (*.txt) in the folder named by TA_DEVICE_DIR
// (default: "devices" in the user's home folder); see README.md for the format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIns
{
    /// <summary>
    /// Keeps each device as a text file of "key: value" header lines plus "user", "finger" and
    /// "log" lines whose fields are split on '|'. Device.Load turns such a file into a Device, and
    /// Device.Save writes it back as headers, then each user followed by its fingers, then the
    /// logs, so blank and '#' lines and the original line order are lost on the first save. Session
    /// holds only the path of the connected file and reloads it through Dev on every call, so each
    /// call sees the file as it is on disk and a change counts only once it is saved. A Read...
    /// call fills Session's item list and resets its position, then Next hands out one item per
    /// call until the list runs out. Error holds the last outcome as one of the four codes given to
    /// Session's constructor.
    /// </summary>
    internal class Finger
    {
        public int Flag;
        public string Data;
    }

    internal class User
    {
        public string Enroll, Name = "", Password = "", Card = "";
        public int Privilege;
        public bool Enabled = true;
        public SortedDictionary<int, Finger> Fingers = new SortedDictionary<int, Finger>();

        public int Number
        {
            get { int n; int.TryParse(Enroll, out n); return n; }
        }

        // The controls that list users by backup number see a user as entries:
        // 0-9 a finger template, 10 the password, 11 the card.
        public IEnumerable<int> Backups()
        {
            List<int> list = new List<int>(Fingers.Keys);
            if (Password != "")
            {
                list.Add(10);
            }
            if (Card != "")
            {
                list.Add(11);
            }
            return list;
        }

        public string Entry(int backup)
        {
            Finger f;
            if (backup == 10 || backup == 11)
            {
                string v = backup == 10 ? Password : Card;
                return v == "" ? null : v;
            }
            return Fingers.TryGetValue(backup, out f) ? f.Data : null;
        }

        public void SetEntry(int backup, string value)
        {
            if (backup == 10)
            {
                Password = value;
            }
            else if (backup == 11)
            {
                Card = value;
            }
            else if (backup >= 0 && backup <= 9)
            {
                Finger f;
                if (!Fingers.TryGetValue(backup, out f))
                {
                    Fingers[backup] = f = new Finger();
                }
                f.Data = value;
            }
        }
    }

    internal class Record
    {
        public string Enroll;
        public int Verify, InOut, WorkCode;
        public DateTime Time;
        public bool Read;

        public int Number
        {
            get { int n; int.TryParse(Enroll, out n); return n; }
        }

        public void When(out int year, out int month, out int day, out int hour, out int minute, out int second)
        {
            year = Time.Year;
            month = Time.Month;
            day = Time.Day;
            hour = Time.Hour;
            minute = Time.Minute;
            second = Time.Second;
        }
    }

    internal class Device
    {
        public const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        public string FileName;
        public Dictionary<string, string> Head = new Dictionary<string, string>();
        public List<User> Users = new List<User>();
        public List<Record> Logs = new List<Record>();

        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("TA_DEVICE_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "devices") : dir;
            }
        }

        public string Get(string key)
        {
            string v;
            return Head.TryGetValue(key, out v) ? v : "";
        }

        // -1 when the header is missing or not a number.
        public int Int(string key)
        {
            int n;
            return int.TryParse(Get(key), out n) ? n : -1;
        }

        public int Machine
        {
            get { return Int("machine") < 0 ? 1 : Int("machine"); }
        }

        public User User(string enroll, bool create)
        {
            User u = Users.FirstOrDefault(x => x.Enroll == enroll);
            if (u == null && create)
            {
                u = new User { Enroll = enroll };
                Users.Add(u);
            }
            return u;
        }

        // The file of the first device (by file name) that matches, or null.
        public static string Find(Func<Device, bool> match)
        {
            if (!Directory.Exists(Folder))
            {
                return null;
            }
            return Directory.GetFiles(Folder, "*.txt").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault(f => match(Load(f)));
        }

        public static Device Load(string file)
        {
            Device d = new Device { FileName = file };
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#"))
                {
                    continue;
                }
                int sp = line.IndexOf(' ');
                string word = sp < 0 ? line : line.Substring(0, sp);
                string[] f = (sp < 0 ? "" : line.Substring(sp + 1)).Split('|').Select(x => x.Trim()).ToArray();
                Func<int, string> s = i => i < f.Length ? f[i] : "";
                Func<int, int> n = i => { int v; int.TryParse(s(i), out v); return v; };
                if (word == "user")
                {
                    User u = d.User(f[0], true);
                    u.Name = s(1);
                    u.Password = s(2);
                    u.Privilege = n(3);
                    u.Enabled = s(4) != "0";
                    u.Card = s(5) == "0" ? "" : s(5);
                }
                else if (word == "finger")
                {
                    d.User(f[0], true).Fingers[n(1)] = new Finger { Flag = n(2), Data = s(3) };
                }
                else if (word == "log")
                {
                    d.Logs.Add(new Record { Enroll = f[0], Verify = n(1), InOut = n(2), Time = DateTime.Parse(s(3), CultureInfo.InvariantCulture), WorkCode = n(4), Read = s(5) == "read" });
                }
                else if (line.IndexOf(':') > 0)
                {
                    int c = line.IndexOf(':');
                    d.Head[line.Substring(0, c).Trim().ToLowerInvariant()] = line.Substring(c + 1).Trim();
                }
                else
                {
                    throw new InvalidDataException(file + ": cannot read the line \"" + raw + "\"");
                }
            }
            return d;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> h in Head)
            {
                sb.Append(h.Key + ": " + h.Value + "\n");
            }
            foreach (User u in Users)
            {
                sb.Append("user " + string.Join("|", u.Enroll, u.Name, u.Password, u.Privilege, u.Enabled ? 1 : 0, u.Card) + "\n");
                foreach (KeyValuePair<int, Finger> f in u.Fingers)
                {
                    sb.Append("finger " + string.Join("|", u.Enroll, f.Key, f.Value.Flag, f.Value.Data) + "\n");
                }
            }
            foreach (Record r in Logs)
            {
                sb.Append("log " + string.Join("|", r.Enroll, r.Verify, r.InOut, r.Time.ToString(TimeFormat, CultureInfo.InvariantCulture), r.WorkCode) + (r.Read ? "|read" : "") + "\n");
            }
            File.WriteAllText(FileName, sb.ToString());
        }
    }

    // A control's link to one device: the connection, the last error code (each control family
    // has its own codes) and the list that a Read... call loaded for the Get... calls.
    internal class Session
    {
        readonly int ok, noData, cannotConnect, notConnected;
        string file;
        List<object> items = new List<object>();
        int pos;
        public int Error;

        public Session(int ok, int noData, int cannotConnect, int notConnected)
        {
            this.ok = ok;
            this.noData = noData;
            this.cannotConnect = cannotConnect;
            this.notConnected = notConnected;
            Error = ok;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool Connect(Func<Device, bool> match)
        {
            file = Device.Find(match);
            Error = file != null ? ok : cannotConnect;
            return file != null;
        }

        public void Close()
        {
            file = null;
        }

        // The device as its file holds it now, or null (error: not connected).
        public Device Dev()
        {
            if (file == null || !File.Exists(file))
            {
                Error = notConnected;
                return null;
            }
            Error = ok;
            return Device.Load(file);
        }

        // The user of the device as its file holds it now (error: no data when there is none).
        public User Find(int enrollNumber, bool create, out Device d)
        {
            d = Dev();
            User u = d == null ? null : d.User(enrollNumber.ToString(), create);
            if (d != null)
            {
                Done(u != null);
            }
            return u;
        }

        public bool With(Func<Device, bool> work)
        {
            Device d = Dev();
            return d != null && work(d);
        }

        public bool Save(Device d)
        {
            d.Save();
            Error = ok;
            return true;
        }

        // status 6: the number of attendance records on the device.
        public bool LogCount(int status, ref int value)
        {
            Device d = Dev();
            if (d == null || !Done(status == 6))
            {
                return false;
            }
            value = d.Logs.Count;
            return true;
        }

        public bool GetName(int enrollNumber, ref string name)
        {
            Device d;
            User u = Find(enrollNumber, false, out d);
            if (u != null)
            {
                name = u.Name;
            }
            return u != null;
        }

        public bool SetName(int enrollNumber, string name)
        {
            Device d;
            User u = Find(enrollNumber, false, out d);
            if (u != null)
            {
                u.Name = name;
            }
            return u != null && Save(d);
        }

        public bool ClearLogs()
        {
            return With(d =>
            {
                d.Logs.Clear();
                return Save(d);
            });
        }

        public bool SetHead(string key, string value)
        {
            return With(d =>
            {
                d.Head[key] = value;
                return Save(d);
            });
        }

        // Sets the error code for a lookup that found something or nothing.
        public bool Done(bool found)
        {
            Error = found ? ok : noData;
            return found;
        }

        public bool ReadUsers()
        {
            return With(d => Fill(d.Users));
        }

        public bool ReadEntries()
        {
            return With(d => Fill(d.Users.SelectMany(u => u.Backups().Select(b => Tuple.Create(u, b)))));
        }

        // "New" reads the records not read before and, when mark is set, marks them read;
        // "all" reads every record and marks nothing.
        public bool ReadLogs(bool onlyNew, bool mark)
        {
            return With(d =>
            {
                List<Record> list = d.Logs.Where(r => !onlyNew || !r.Read).ToList();
                if (onlyNew && mark && list.Count > 0)
                {
                    list.ForEach(r => r.Read = true);
                    d.Save();
                }
                return Fill(list);
            });
        }

        bool Fill(IEnumerable<object> list)
        {
            items = list.ToList();
            pos = 0;
            return true;
        }

        // The next item of the loaded list, or null at its end (error: no data).
        public T Next<T>() where T : class
        {
            T t = pos < items.Count ? items[pos] as T : null;
            if (t != null)
            {
                pos++;
            }
            Done(t != null);
            return t;
        }
    }
}
