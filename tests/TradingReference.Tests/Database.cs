using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using Xunit;

namespace TradingReference.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in this process on a free port, with a fresh data folder and
    /// the schema from src/DAL, and points the library's two connection settings at it. It seeds
    /// the exchanges (those other than CBT and ICE under their order-system codes), corn (C)
    /// futures and calls on CBT, whose order-system exchange is CM, and the fixing times
    /// of wheat (W, Chicago), Brent (B, London) and X, whose exchange has no row.
    /// </summary>
    public class Database : IDisposable
    {
        readonly SqlServer server;
        readonly string data = Path.Combine(Path.GetTempPath(), "TradingReference.Tests." + Guid.NewGuid().ToString("N"));
        public readonly string Trading, TradingRef;

        public Database()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "src", "DAL")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            server = new SqlServer(0, data, Path.Combine(root, "src", "DAL"));
            server.Start();
            string prefix = "Data Source=127.0.0.1," + server.Port + ";User ID=test;Password=test;Initial Catalog=";
            Trading = prefix + "trading";
            TradingRef = prefix + "tradingRef";

            Connect(Trading, TradingRef);

            foreach (string[] e in new[] { new[] { "CBT", "CM", "America/Chicago" }, new[] { "ICE", "IP", "Europe/London" } })
                Insert(TradingRef, "tradingReferenceExchange", "code, fidessa_exchange, Timezone", e);
            foreach (string code in new[] { "LX", "SHFE", "ZCE", "TCE", "LI", "XX" })
                Insert(TradingRef, "tradingReferenceExchange", "code, fidessa_exchange, Timezone", code, code, "Asia/Shanghai");
            Commodity("C ", "Future", "CBT", "ZC");
            Commodity("C ", "Call Option", "CBT", "ZC");
            Universe("CH5", "CH25", "C ", "Future", "H", "2025");
            Universe("CK5", "CK25", "C ", "Future", "K", "2025");
            Universe("CH5C 450", "CH25C 450", "C ", "Call Option", "H", "2025");
            Commodity("W ", "Future", "CBT", "ZW", close: "13:20", fixings: "13:15, close(B Comdty Future)-5, close(B Comdty)");
            Commodity("B ", "Future", "ICE", "B", close: "19:30");
            Commodity("X ", "Future", "NOROW", "X", fixings: "12:00");
        }

        /// <summary>Points the library's two connection settings at the given strings.</summary>
        static void Connect(string trading, string tradingRef)
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Ticker).Assembly
                .GetType("TradingReference.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["tradingConnectionString"] = trading;
            settings["tradingRefConnectionString"] = tradingRef;
        }

        /// <summary>
        /// Runs the calls with a pool of one connection to each database, so that a call after one
        /// that left its connection open times out waiting for the pool.
        /// </summary>
        public void WithOneConnection(Action calls)
        {
            const string one = ";Max Pool Size=1;Connect Timeout=2";
            Connect(Trading + one, TradingRef + one);
            try { calls(); }
            finally { Connect(Trading, TradingRef); }
        }

        /// <summary>Inserts one row with parameterized SQL through SqlClient.</summary>
        public void Insert(string connectionString, string table, string columns, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO " + table + " (" + columns + ") VALUES (" +
                    string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A tradingReferenceCommodity row with the factors that FillReferenceData reads.</summary>
        public void Commodity(string commodity, string instrument, string exchange, string fim, string extension = "Comdty",
                              string close = null, string fixings = null)
        {
            Insert(TradingRef, "tradingReferenceCommodity",
                "commodity, extension, instrument, exchange, fim, fidessa_price_factor, glFactor, ValueOf1Point, tickSize, fidessa_strike_precision, regular_local_close_time, fixing_time",
                commodity, extension, instrument, exchange, fim, 100m, 50m, "50", "0.25", 1m, close, fixings);
        }

        /// <summary>A tblTradingUniverse row.</summary>
        public void Universe(string oneDigit, string twoDigit, string commodity, string instrument, string month, string year)
        {
            Insert(Trading, "tblTradingUniverse", "contract_onedigit, contract_twodigit, commodity, extension, instrument, month, year",
                oneDigit, twoDigit, commodity, "Comdty", instrument, month, year);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            server.Stop();
            Directory.Delete(data, true);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
