// Stand-in for the company's sync web server, the page that Sync_WebRequest.WebRequestServer posts
// to: PostMe (master download) and postTimeLog (time-log upload). Each database code is a folder
// under the data folder holding the master tables and what the client sent, in TableFile's files.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SyncServer
{
    public sealed class Server : IDisposable
    {
        /// <summary>The master tables, in the order the client pairs them with its local queries.</summary>
        public static readonly string[] Tables = { "company", "hardware", "branch", "department", "location", "employee" };

        readonly HttpListener listener = new HttpListener();
        readonly string folder;

        Server(string folder)
        {
            this.folder = folder;
        }

        /// <summary>Listens on 127.0.0.1:port on a background thread until disposed.</summary>
        public static Server Start(int port, string folder)
        {
            Server server = new Server(folder);
            server.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();
            return server;
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    reply = Answer(context.Request.Url.Query, body);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    reply = ex.Message;
                }
                Console.WriteLine(DateTime.Now + " " + context.Request.HttpMethod + " " + context.Request.Url + ": " + (reply.Length > 60 ? reply.Substring(0, 60) + "..." : reply));
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The master body is "tbl_TA_hardware|" + XML + ",code[,extra]" with "version=2.0" in the URL;
        /// the time-log body is XML + ",code[,extra]". Values inside the XML may hold ',' or '|', so the
        /// code is read after the XML's last '>'.
        /// </summary>
        string Answer(string query, string body)
        {
            bool master = query.Contains("version=2.0") && body.StartsWith("tbl_TA_hardware|");
            int end = body.LastIndexOf('>') + 1;
            string code = body.Substring(end).Split(',')[1].Trim();
            string database = Path.Combine(folder, code);
            if (code == "" || !Directory.Exists(database))
            {
                return (master ? "" : "00000 ") + "Unknown database code '" + code + "'";
            }
            DataSet received = new DataSet();
            int start = master ? body.IndexOf('|') + 1 : 0;
            received.ReadXml(new StringReader(body.Substring(start, end - start)), XmlReadMode.ReadSchema);
            if (!master)
            {
                return TableFile.Append(Path.Combine(database, "timelog.tsv"), received.Tables[0]).ToString("00000");
            }
            TableFile.Append(Path.Combine(database, "devicedata.tsv"), received.Tables[0]);
            DataSet reply = new DataSet();
            foreach (string name in Tables)
            {
                reply.Tables.Add(TableFile.Load(Path.Combine(database, name + ".tsv"), name));
            }
            StringWriter writer = new StringWriter();
            reply.WriteXml(writer, XmlWriteMode.WriteSchema);
            return writer.ToString();
        }
    }
}
