/*
 * Static lookups against the reference and trading databases, each built the same way: open a
 * SqlConnection from the application settings, fill a DataTable through a SqlDataAdapter with a
 * parameterized query, close the connection, then read the rows. FillReferenceData,
 * GetFidessaIrregularTicker and GetExchange use the tradingRef connection string and accept
 * exactly one matching row, throwing on zero or several. BuildTradingHourList uses the trading
 * connection string and turns every row of tblTradingHours into a TradingHourRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace TradingReference
{
    public class TradingReferenceDAL
    {
        public static Ticker FillReferenceData(Ticker t)
        {
            string connectionString = Properties.Settings.Default.tradingRefConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            string commo = t.Commodity;
            // For a spread the commodity key comes from the first leg, while extension and
            // instrument still come from the spread ticker itself.
            if (t.Spread) commo = t.Leg1.Commodity;

            // The LEFT OUTER JOIN keeps a commodity row even when no exchange code matches;
            // fidessa_exchange is then DBNull and becomes an empty string on the ToString call
            // below.
            SqlCommand cmd = new SqlCommand("SELECT tradingReferenceCommodity.*,tradingReferenceExchange.fidessa_exchange from tradingReferenceCommodity LEFT OUTER JOIN tradingReferenceExchange ON tradingReferenceCommodity.exchange = tradingReferenceExchange.code WHERE commodity = @commodity AND extension=@extension and instrument=@instrument ", conn);
            // A null key is sent as an empty string, so it only matches rows whose key column is
            // empty.
            cmd.Parameters.AddWithValue("@commodity", commo ?? string.Empty);
            cmd.Parameters.AddWithValue("@extension", t.Extension ?? string.Empty);
            cmd.Parameters.AddWithValue("@instrument", t.Instrument ?? string.Empty);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            // Exactly one match is required; the error messages quote t.Input rather than the
            // looked-up keys.
            if (tab.Rows.Count == 0)
                throw new Exception("Ticker " + t.Input + " not found in Trading Universe");
            if (tab.Rows.Count > 1)
                throw new Exception("Multiple Tickers found in Trading Universe for " + t.Input);

            t.Exchange = tab.Rows[0]["exchange"].ToString();
            t.FIM = tab.Rows[0]["fim"].ToString();
            t.FidessaExchange = tab.Rows[0]["fidessa_exchange"].ToString();
            // Convert.ToDecimal throws InvalidCastException on DBNull, so these four columns must
            // hold values for the lookup to succeed.
            t.fidessa_price_factor = Convert.ToDecimal(tab.Rows[0]["fidessa_price_factor"]);
            t.GlFactor = Convert.ToDecimal(tab.Rows[0]["glFactor"]);
            t.Value1Pt = Convert.ToDecimal(tab.Rows[0]["ValueOf1Point"]);
            t.TickSize = Convert.ToDecimal(tab.Rows[0]["tickSize"]);

            // Strike precision defaults to 0; a null, missing or unconvertible
            // fidessa_strike_precision leaves it at 0 because the exception is swallowed.
            t.StrikePrecision = 0;
            try
            {
                t.StrikePrecision = Convert.ToDecimal(tab.Rows[0]["fidessa_strike_precision"]);
            }
            catch { }

            // The same Ticker instance is returned after being filled in place.
            return t;
        }


        public static string GetFidessaIrregularTicker(Ticker t)
        {
            string connectionString = Properties.Settings.Default.tradingRefConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            // Looks up the ticker's own contract code and returns the text of the value column of
            // the single match.
            SqlCommand cmd = new SqlCommand("SELECT * from FidessaIrregularTickers WHERE contract = @contract", conn);
            cmd.Parameters.AddWithValue("@contract", t.ticker ?? string.Empty);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            if (tab.Rows.Count == 0)
                throw new Exception("Ticker " + t.Input + " not found in Irregular Tickers");
            if (tab.Rows.Count > 1)
                throw new Exception("Multiple Tickers found in Irregular Tickers for " + t.Input);

            return tab.Rows[0]["value"].ToString();
        }


        /// <summary>
        /// Returns the exchange column for one commodity, throwing when the commo key matches zero
        /// or several rows.
        /// </summary>
        public static string GetExchange(string commo)
        {
            string connectionString = Properties.Settings.Default.tradingRefConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("SELECT * from tradingRefCommodity WHERE commo = @commo", conn);
            cmd.Parameters.AddWithValue("@commo", commo ?? string.Empty);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            if (tab.Rows.Count == 0)
                throw new Exception("Ticker " + commo + " not found in Irregular Tickers");
            if (tab.Rows.Count > 1)
                throw new Exception("Multiple Tickers found in Irregular Tickers for " + commo);

            return tab.Rows[0]["exchange"].ToString();
        }


        public static List<TradingHourRow> BuildTradingHourList()
        {
            string connectionString = Properties.Settings.Default.tradingConnectionString;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("SELECT * from tblTradingHours", conn);
            DataTable tab = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tab);
            da.Dispose();

            conn.Close();

            List<TradingHourRow> lst = new List<TradingHourRow>();

            foreach (DataRow dr in tab.Rows)
            {
                TradingHourRow thr = new TradingHourRow();
                thr.Commodity = dr["commodity"].ToString();
                thr.Extension = dr["extension"].ToString();
                thr.Instrument = dr["instrument"].ToString();
                // The type column is compared case-insensitively with "pit"; any other value,
                // including null or empty, gives ELECTRONIC.
                if (dr["type"].ToString().ToLower() == "pit")
                    thr.TimeType = TimeType.PIT;
                else
                    thr.TimeType = TimeType.ELECTRONIC;

                // These columns are parsed from their string form, so a null value (which gives an
                // empty string) makes Convert.ToDateTime throw FormatException.
                thr.TradeDate = Convert.ToDateTime(dr["td"].ToString());
                thr.Open = Convert.ToDateTime(dr["open"].ToString());
                thr.Close = Convert.ToDateTime(dr["close"].ToString());
                // An empty mask start or end becomes DateTime.MaxValue, standing for no mask.
                if (dr["maskstart"].ToString() != "")
                    thr.MaskStart = Convert.ToDateTime(dr["maskstart"].ToString());
                else
                    thr.MaskStart = DateTime.MaxValue;
                if (dr["maskend"].ToString() != "")
                    thr.MaskEnd = Convert.ToDateTime(dr["maskend"].ToString());
                else
                    thr.MaskEnd = DateTime.MaxValue;

                lst.Add(thr);
            }
            
            return lst;
        }



    }
}
