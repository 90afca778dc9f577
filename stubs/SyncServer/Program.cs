// Stand-in for the company's sync web server: the command that starts it (see README.md).
using System;
using System.IO;
using System.Threading;

namespace SyncServer
{
    public static class Program
    {
        /// <summary>mono SyncServer.exe [--port 8090] [--data DIR]</summary>
        public static void Main(string[] args)
        {
            int port = 8090;
            string folder = "syncserver-data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--data")
                {
                    folder = args[i + 1];
                }
            }
            folder = Path.GetFullPath(folder);
            Server.Start(port, folder);
            Console.WriteLine("Sync server on http://127.0.0.1:" + port + "/, data in " + folder + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
