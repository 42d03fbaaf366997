// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// starts the server on 127.0.0.1 and runs until the process is ended.
using System;
using System.IO;
using System.Threading;

namespace BIServer
{
    public static class Program
    {
        /// <summary>
        /// BIServer.exe [port [data folder]]: port 8765 and the BIServer folder beside the exe by default.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer");
            using (Server server = new Server(data))
            {
                server.Start(port);
                Console.WriteLine("Report server stand-in listening; gateway URL: http://127.0.0.1:{0}/bi/cgi-bin/disp.cgi", port);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
