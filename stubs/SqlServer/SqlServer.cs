// Stand-in for SQL Server: listens on loopback, one thread a connection. The catalog named at
// login is the SQLite file DATA/<catalog>.db, attached as dbo; a missing file is created by
// running <catalog>.sql from each scripts folder in turn.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServer
    {
        readonly TcpListener listener;
        readonly string dataFolder;
        readonly string[] scriptFolders;
        readonly object createLock = new object();

        public SqlServer(int port, string dataFolder, params string[] scriptFolders)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.dataFolder = dataFolder;
            this.scriptFolders = scriptFolders;
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => new TdsSession(client, this).Run()) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
        }

        /// <summary>
        /// A catalog with no file is built from the scripts, where SQL Server refuses a login to a
        /// database that does not exist.
        /// </summary>
        public SqliteConnection OpenCatalog(string catalog)
        {
            string file = Path.GetFullPath(Path.Combine(dataFolder, catalog + ".db"));
            lock (createLock)
            {
                if (!File.Exists(file))
                    Create(file, catalog);
            }
            SqliteConnection conn = new SqliteConnection("Data Source=:memory:");
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @file AS dbo", conn))
            {
                cmd.Parameters.Add(new SqliteParameter("@file", file));
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        void Create(string file, string catalog)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            string building = file + ".new";
            File.Delete(building);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + building))
            {
                conn.Open();
                foreach (string folder in scriptFolders)
                {
                    string script = Path.Combine(folder, catalog + ".sql");
                    if (File.Exists(script))
                        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), conn))
                            cmd.ExecuteNonQuery();
                }
            }
            File.Move(building, file);
        }
    }
}
