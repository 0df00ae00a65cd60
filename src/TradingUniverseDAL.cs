/*
 * Reads the tblTradingUniverse table through the trading connection string. FillTickerValues looks
 * up one contract by its one-digit code and extension, requires exactly one row, and copies the
 * two-digit code, instrument, commodity, year and month onto the ticker; those Commodity and
 * Instrument values are keys that FillReferenceData later queries with. GetTradingUniverseAll
 * returns the whole table unfiltered.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace TradingReference
{
    public class TradingUniverseDAL
    {
        public static Ticker FillTickerValues(Ticker t)
        {
            string connectionString = Properties.Settings.Default.tradingConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("SELECT * from tblTradingUniverse WHERE contract_onedigit = @contract AND extension=@extension ", conn);
            // Null keys are sent as empty strings, matching only rows with empty values.
            cmd.Parameters.AddWithValue("@contract", t.ticker ?? string.Empty);
            cmd.Parameters.AddWithValue("@extension", t.Extension ?? string.Empty);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            if(tab.Rows.Count == 0)
                throw new Exception("Ticker " + t.Input + " not found in Trading Universe");
            if (tab.Rows.Count > 1)
                throw new Exception("Multiple Tickers found in Trading Universe for " + t.Input);

            t.Ticker_TwoDigit = tab.Rows[0]["contract_twodigit"].ToString();
            t.Instrument = tab.Rows[0]["instrument"].ToString();
            t.Commodity = tab.Rows[0]["commodity"].ToString();
            // Convert.ToInt32 throws on a null year, so that column must be filled.
            t.Year = Convert.ToInt32(tab.Rows[0]["year"]);
            t.Month = tab.Rows[0]["month"].ToString();

            // Returns the same Ticker instance, filled in place.
            return t;
        }



        public static DataTable GetTradingUniverseAll()
        {
            string connectionString = Properties.Settings.Default.tradingConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("SELECT * from tblTradingUniverse", conn);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            return tab;
        }


        
    }
}
