/*
 * Parses a ticker string into its parts, fills contract and exchange data through the DAL helpers,
 * and rebuilds an exchange-specific ticker text in ConvertToFIM. A hyphen in the ticker text marks
 * a spread. Each side of a spread becomes its own Ticker in Leg1 and Leg2, and the spread takes
 * its commodity, instrument and exchange from Leg1. The first two constructors fill single
 * contracts from the universe and reference stores, while the third takes the parts directly and
 * only loads reference data. Equality and == compare the bare ticker text.
 */
using System;
using System.Linq;

namespace TradingReference
{
    public class Ticker
    {
        public string ticker { get; set; }
        public bool Valid { get; set; }
        public string Commodity { get; set; }
        public string Ticker_TwoDigit { get; set; }
        public string Extension { get; set; }
        public string Instrument { get; set; }
        public string Month { get; set; }
        public int Year { get; set; }
        public bool Spread { get; set; }
        public decimal Strike { get; set; }
        public string Input { get; set; }
        public string FIM { get; set; }
        public string FidessaTicker { get; set; }
        public decimal fidessa_price_factor { get; set; }
        public string Exchange { get; set; }
        public string FidessaExchange { get; set; }
        public decimal Value1Pt { get; set; }
        public decimal TickSize { get; set; }
        public decimal GlFactor { get; set; }
        public Ticker Leg1 { get; set; }
        public Ticker Leg2 { get; set; }
        public decimal StrikePrecision { get; set; }

        /// <summary>
        /// The last space-separated word becomes Extension; that text is removed from the input and
        /// the remainder trimmed to give the bare ticker.
        /// </summary>
        public Ticker(string tickerSpaceExtension)
        {
            Input = tickerSpaceExtension;
            string[] t = tickerSpaceExtension.Split(' ');
            Extension = t[t.Length - 1];

            ticker = tickerSpaceExtension.Replace(Extension, "").Trim();

            // Both legs are parsed with the shared extension, and only the first two hyphen parts
            // are used; the spread object itself is not filled from the data stores.
            if (ticker.Contains('-'))
            {
                Spread = true;
                string[] comb = ticker.Split('-');
                Leg1 = new Ticker(comb[0].Trim(), Extension);
                Leg2 = new Ticker(comb[1].Trim(), Extension);

                Commodity = Leg1.Commodity;
                Instrument = Leg1.Instrument;
                FidessaExchange = Leg1.FidessaExchange;
                Exchange = Leg1.Exchange;
            }
            else
            {
                Spread = false;
                FillTickerData();
                GetReferenceData();
                // An option carries its strike as the last space-separated word of the ticker,
                // which must parse as a decimal. Instrument must have been set by the fill steps,
                // or this line throws NullReferenceException.
                if (Instrument.Contains("Option"))
                    Strike = Convert.ToDecimal(ticker.Split(' ')[ticker.Split(' ').Length - 1].Trim());
            }
        }

        /// <summary>
        /// Same flow as the single-argument form, but with the ticker and extension already
        /// separated.
        /// </summary>
        public Ticker(string tiker, string extension)
        {
            Input = tiker + " " + extension;
            ticker = tiker;
            Extension = extension;

            if (ticker.Contains('-'))
            {
                Spread = true;
                string[] comb = ticker.Split('-');
                Leg1 = new Ticker(comb[0].Trim(), Extension);
                Leg2 = new Ticker(comb[1].Trim(), Extension);

                Commodity = Leg1.Commodity;
                Instrument = Leg1.Instrument;
                FidessaExchange = Leg1.FidessaExchange;
                Exchange = Leg1.Exchange;
            }
            else
            {
                Spread = false;
                FillTickerData();
                GetReferenceData();
                if (Instrument.Contains("Option"))
                    Strike = Convert.ToDecimal(ticker.Split(' ')[ticker.Split(' ').Length - 1].Trim());
            }
        }

        /// <summary>
        /// Takes pre-split values. For a spread, commodity, contract_twodigit, month and year must
        /// each hold two hyphen-separated parts, one per leg; Year and reference data are only set
        /// for a single contract.
        /// </summary>
        public Ticker(string tiker, string extension, string instrument, string commodity, string contract_twodigit, string month, string year)
        {
            Input = tiker + " " + extension;
            ticker = tiker;
            Extension = extension;
            Instrument = instrument;
            Commodity = commodity;
            Ticker_TwoDigit = contract_twodigit;
            Month = month;
            // The strike is read before the spread test, so an option spread's combined text must
            // still end in a number.
            if (Instrument.Contains("Option"))
                Strike = Convert.ToDecimal(ticker.Split(' ')[ticker.Split(' ').Length - 1].Trim());

            if (ticker.Contains('-'))
            {
                Spread = true;
                string[] comb = ticker.Split('-');
                // Both legs reuse this spread's extension and instrument and take their own part
                // of each hyphenated value.
                Leg1 = new Ticker(comb[0].Trim(), Extension, Instrument, Commodity.Split('-')[0],
                                  Ticker_TwoDigit.Split('-')[0], Month.Split('-')[0], year.Split('-')[0]);
                Leg2 = new Ticker(comb[1].Trim(), Extension, Instrument, Commodity.Split('-')[1],
                                  Ticker_TwoDigit.Split('-')[1], Month.Split('-')[1], year.Split('-')[1]);
            }
            else
            {
                Spread = false;
                Year = Convert.ToInt32(year);
                GetReferenceData();
            }
        }

        void FillTickerData()
        {
            // Populates this ticker's fields from the universe store; the constructors call
            // GetReferenceData afterwards.
            TradingUniverseDAL.FillTickerValues(this);
            if (Instrument.Contains("Option"))
                Strike = Convert.ToDecimal(ticker.Split(' ')[ticker.Split(' ').Length - 1].Trim());

}

        public void GetReferenceData()
        {
            TradingReferenceDAL.FillReferenceData(this);
        }

        public string ConvertToFIM()
        {
            string ticker = FIM;
            string separate = "_";
            string period = ".";
            string instrumenttype = "F";
            // A null Instrument is written back as "Future", so calling this method changes the
            // object.
            if (Instrument == null)
                Instrument = "Future";
            if (Instrument == "Future")
                instrumenttype = "F";
            if (Instrument.Contains("Option"))
                instrumenttype = "O";
            // The spread type takes precedence over the future and option types set above.
            if (Spread)
                instrumenttype = "S";
            string exchange = FidessaExchange;

            // On Leg1's exchange, TCE, IP, NB and WP give leg FIM, "_S", then each leg's month
            // letter and last year digit: FIM "AB" with legs Z2025 and H2026 on TCE gives
            // "AB_SZ5H6.TCE". CM, NX, CB, KB and MG repeat each leg's FIM before its month. LI,
            // BMD, NL and LP are looked up through the DAL, and any other exchange joins the two
            // legs' bare ticker texts.
            if (Spread)
            {
                exchange = Leg1.FidessaExchange;
                ticker = Leg1.FIM;
                string ticker2 = Leg2.FIM;

                if (exchange == "TCE")
                    return ticker + separate + instrumenttype + (Leg1.Month).ToString() + (Leg1.Year % 10).ToString() +
                           (Leg2.Month).ToString() + (Leg2.Year % 10).ToString() + period + exchange;
                else if (exchange == "IP" || exchange == "NB" || exchange == "WP")
                    return ticker + separate + instrumenttype + (Leg1.Month).ToString() + (Leg1.Year % 10).ToString() +
                        (Leg2.Month).ToString() + (Leg2.Year % 10).ToString() + period + exchange;
                else if (exchange == "CM" || exchange == "NX" || exchange == "CB" || exchange == "KB" || exchange == "MG")
                    return ticker + separate + instrumenttype + ticker + (Leg1.Month).ToString() +
                           (Leg1.Year % 10).ToString() + separate + ticker2 + (Leg2.Month).ToString() +
                           (Leg2.Year % 10).ToString() + period + exchange;
                else if (exchange == "LI" || exchange == "BMD" || exchange == "NL" || exchange == "LP")
                    return TradingReferenceDAL.GetFidessaIrregularTicker(this);
                else
                    return ticker + separate + instrumenttype + Leg1.ticker + separate + Leg2.ticker + period + exchange;
            }
            else
            {
                // The default future shape is FIM, "_F", the month letter, the last year digit,
                // "." and the exchange, for example "AB_FZ5.CM"; when the local ticker, which
                // holds FIM, is "GE", the full four-digit year is used instead.
                if (instrumenttype == "F")
                {
                    // A future needs a month letter and a non-zero year before any
                    // exchange-specific format is built.
                    if (Month == null || Month == "" || Year == 0)
                        throw new Exception("Invalid Month for ticker: " + this.ticker);
                    // LX ignores month and year and yields the FIM followed by "3M".
                    if (exchange == "LX")
                    {
                        return ticker + "3M" + period + exchange;
                    }
                    else if (exchange == "SHFE" || exchange == "DCE")
                    {
                        // Four-digit year plus two-digit month, with no exchange suffix: FIM "AB"
                        // in Z2025 gives "AB202512", and ZCE, which keeps only the last year
                        // digit, gives "AB512".
                        return ticker + Year.ToString() + MonthMapping.GetNumericMonthFuture(Month).ToString("00");
                    }
                    else if (exchange == "ZCE")
                    {
                        return ticker + (Year % 10).ToString() + MonthMapping.GetNumericMonthFuture(Month).ToString("00");

                    }
                    else if (exchange == "TCE")
                    {
                        // CP in month J uses a longer form with the full year and a numeric month;
                        // other TCE futures use the letter-and-digit shape.
                        if (Commodity == "CP" && Month == "J")
                            return "1FU" + separate + ticker + separate + Year.ToString() + MonthMapping.GetNumericMonthFuture(Month).ToString("00") + period + exchange;
                        else
                            return ticker + separate + instrumenttype + Month.ToString() + (Year % 10).ToString() + period + exchange;
                    }
                    else if (ticker == "GE")
                        return ticker + separate + instrumenttype + Month.ToString() + Year.ToString() + period + exchange;
                    else
                        return ticker + separate + instrumenttype + Month.ToString() + (Year % 10).ToString() + period +
                               exchange;

                }
                else if (instrumenttype == "O")
                {
                    // Steps back one month and wraps January to December of the previous year;
                    // this result only feeds the IP branches.
                    int fidessaCode = MonthMapping.GetNumericMonthFuture(Month);
                    int fidessaCodeYear = Year;
                    if (fidessaCode == 1)
                    {
                        fidessaCode = 12;
                        fidessaCodeYear--;
                    }
                    else
                        fidessaCode--;

                    // Letter for the previous month; the IP branches replace it with their own
                    // two-step value.
                    string mapping = MonthMapping.GetMonthAlphabetFuture(fidessaCode);
                    if (Instrument.Contains("Put"))
                    {
                        if (exchange == "IP")
                        {
                            // On "IP" the month steps back once more, so the letter is two months
                            // before the contract month. For example, contract "K" (May) gives the
                            // put letter for March, and "G" (February) December of the prior year.
                            mapping = MonthMapping.GetMonthAlphabetFuture(fidessaCode == 1 ? 12 : fidessaCode - 1);
                            if (fidessaCode == 1) fidessaCodeYear--;
                            //IPE Flavor
                            return ticker + Month + (Year % 10).ToString() + separate + instrumenttype +
                                Convert.ToInt32(Strike*Convert.ToDecimal(Math.Pow(10,
                                                                                  Convert.ToDouble(StrikePrecision)))).
                                    ToString() +
                                MonthMapping.GetMonthOptionPut(mapping) + (fidessaCodeYear % 10).ToString() + period +
                                exchange;
                        }
                        // A non-IP put is FIM, "_O", the strike times 10^StrikePrecision rounded
                        // to an integer, the put letter of the contract month and the last year
                        // digit: strike 12.5 with precision 2 gives 1250, so FIM "AB" in H2025 on
                        // CM gives "AB_O1250O5.CM".
                        return ticker + separate + instrumenttype + Convert.ToInt32(Strike *
                                                                                    Convert.ToDecimal(
                                                                                        Math.Pow(
                                                                                            10,
                                                                                            Convert.ToDouble(
                                                                                                StrikePrecision)))).
                                                   ToString() +
                               MonthMapping.GetMonthOptionPut(Month) + (Year % 10).ToString() + period + exchange;
                    }
                    else if (Instrument.Contains("Call"))
                    {
                        // Same two-month step as the put branch: for "F" (January) in 2025 the
                        // first step gives December 2024 and the second November, so the call
                        // letter is "K" with year digit 4.
                        if (exchange == "IP")
                        {
                            mapping = MonthMapping.GetMonthAlphabetFuture(fidessaCode == 1 ? 12 : fidessaCode - 1);
                            if (fidessaCode == 1) fidessaCodeYear--;
                            //IPE Flavor
                            return ticker + Month + (Year % 10).ToString() + separate + instrumenttype +
                                Convert.ToInt32(Strike*Convert.ToDecimal(Math.Pow(10,
                                                                                  Convert.ToDouble(StrikePrecision)))).
                                    ToString() +
                                MonthMapping.GetMonthOptionCall(mapping) + (fidessaCodeYear % 10).ToString() + period +
                                exchange;
                        }

                        // A non-IP call mirrors the put format with the call letter of the
                        // contract month, so H2025 uses "C".
                        return ticker + separate + instrumenttype + Convert.ToInt32(Strike *
                                                                           Convert.ToDecimal(
                                                                               Math.Pow(10,
                                                                                        Convert.ToDouble(
                                                                                            StrikePrecision)))) +
                               MonthMapping.GetMonthOptionCall(Month) + (Year % 10).ToString() + period + exchange;
                    }
                    else
                        throw new Exception("Instrument Type not allowed");
                }
                else
                    throw new Exception("Instrument Type not allowed");
            }
        }

        /// <summary>
        /// Hides rather than overrides object.ToString, so a Ticker held as object prints its type
        /// name; this version returns the bare ticker text.
        /// </summary>
        new public string ToString()
        {
            return ticker.ToString();
        }

        public bool Equals(Ticker bbt)
        {
            // Two tickers are equal when their bare ticker text matches; a null argument throws
            // NullReferenceException.
            return bbt.ToString() == ToString();
        }
        public static bool operator ==(Ticker a, Ticker b)
        {
            // If both are null, or both are same instance, return true. 
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false. 
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Both sides are non-null here, so the text comparison in Equals(Ticker) decides.
            return a.Equals(b);
        }

        // This is the 'not equal' operator 
        public static bool operator !=(Ticker a, Ticker b)
        {
            return !(a == b);
        }
    }
}
