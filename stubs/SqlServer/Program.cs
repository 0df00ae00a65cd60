// Stand-in for SQL Server: starts the listener from the command line.
// Usage: SqlServer.exe PORT DATA SCRIPTS...
using System;
using System.Linq;
using System.Threading;

namespace SqlServerStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            SqlServer server = new SqlServer(int.Parse(args[0]), args[1], args.Skip(2).ToArray());
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port + ", data in " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
