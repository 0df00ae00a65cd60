/*
 * Checks the codes Ticker.ConvertToFIM builds for futures, options and spreads on several
 * exchanges, and the exceptions it throws for a missing month or year and for an option that is
 * neither put nor call. Each test first adds commodity rows through the shared Database fixture
 * and then builds tickers through Fim, comparing each code with the expected text.
 */
using System;
using Xunit;

namespace TradingReference.Tests
{
    /// <summary>
    /// xUnit hands every class in the Database collection the same fixture instance through its
    /// constructor and runs those classes one after another rather than in parallel.
    /// </summary>
    [Collection("Database")]
    public class ConvertToFimTests
    {
        readonly Database db;

        public ConvertToFimTests(Database db)
        {
            this.db = db;
        }

        /// <summary>
        /// The contract text is passed both as the first and as the fifth Ticker argument, with the
        /// fixed text Comdty second.
        /// </summary>
        static string Fim(string contract, string instrument, string commodity, string month, string year)
        {
            return new Ticker(contract, "Comdty", instrument, commodity, contract, month, year).ConvertToFIM();
        }

        [Fact]
        public void FuturesByExchange()
        {
            db.Commodity("LA", "Future", "LX", "AH");
            db.Commodity("CU", "Future", "SHFE", "cu");
            db.Commodity("SR", "Future", "ZCE", "SR");
            db.Commodity("RU", "Future", "TCE", "JRU");
            db.Commodity("CP", "Future", "TCE", "JCP");
            db.Commodity("ED", "Future", "CBT", "GE");

            Assert.Equal("ZC_FH5.CM", Fim("CH5", "Future", "C ", "H", "2025"));
            Assert.Equal("AH3M.LX", Fim("LAH5", "Future", "LA", "H", "2025"));
            // SHFE gives the lower-case root and then the year and month in digits: H in 2025
            // becomes cu202503.
            Assert.Equal("cu202503", Fim("CUH5", "Future", "CU", "H", "2025"));
            // ZCE keeps only the last digit of the year: SR, then 5, then month 03.
            Assert.Equal("SR503", Fim("SRH5", "Future", "SR", "H", "2025"));
            Assert.Equal("JRU_FH5.TCE", Fim("RUH5", "Future", "RU", "H", "2025"));
            // On TCE, RU for H keeps the letter form JRU_FH5, while CP for J in 2025 gives the
            // numeric form 1FU_JCP_202504.
            Assert.Equal("1FU_JCP_202504.TCE", Fim("CPJ5", "Future", "CP", "J", "2025"));
            // ED writes the full year, GE_FH2025, where C writes a single digit, ZC_FH5.
            Assert.Equal("GE_FH2025.CM", Fim("EDH5", "Future", "ED", "H", "2025"));
        }

        [Fact]
        public void OptionsPlainAndOnIp()
        {
            db.Commodity("C ", "Put Option", "CBT", "ZC");
            db.Commodity("B ", "Call Option", "ICE", "B");
            db.Commodity("B ", "Put Option", "ICE", "B");

            // A strike of 450 appears as 4500, and the put uses O where the call uses C.
            Assert.Equal("ZC_O4500C5.CM", Fim("CH5C 450", "Call Option", "C ", "H", "2025"));
            Assert.Equal("ZC_O4500O5.CM", Fim("CH5P 450", "Put Option", "C ", "H", "2025"));
            // On IP the letter is two months back: May gives March, January and February give
            // November and December of the year before.
            Assert.Equal("BK6_O800C6.IP", Fim("BK6C 80", "Call Option", "B ", "K", "2026"));
            // On IP, a put and a call in the same month take different letters: G in 2026 gives X5
            // as a put and L5 as a call.
            Assert.Equal("BF6_O800W5.IP", Fim("BF6P 80", "Put Option", "B ", "F", "2026"));
            Assert.Equal("BG6_O800X5.IP", Fim("BG6P 80", "Put Option", "B ", "G", "2026"));
            Assert.Equal("BG6_O800L5.IP", Fim("BG6C 80", "Call Option", "B ", "G", "2026"));
        }

        [Fact]
        public void SpreadsByExchange()
        {
            db.Commodity("RS", "Future", "TCE", "JRS");
            db.Commodity("LL", "Future", "LI", "LL");
            db.Commodity("EE", "Future", "XX", "EE");
            // The row added here for LLH5-LLK5 comes back unchanged as the whole code in the LL
            // case below.
            db.Insert(db.TradingRef, "FidessaIrregularTickers", "contract, value", "LLH5-LLK5", "LL H5/K5");

            // On TCE and IP the root is written once and the two legs follow it, while on CM and
            // XX each leg is written in full after S.
            Assert.Equal("JRS_SH5K5.TCE", Fim("RSH5-RSK5", "Future", "RS-RS", "H-K", "2025-2025"));
            Assert.Equal("B_SH6K6.IP", Fim("BH6-BK6", "Future", "B -B ", "H-K", "2026-2026"));
            Assert.Equal("ZC_SZCH5_ZCK5.CM", Fim("CH5-CK5", "Future", "C -C ", "H-K", "2025-2025"));
            Assert.Equal("LL H5/K5", Fim("LLH5-LLK5", "Future", "LL-LL", "H-K", "2025-2025"));
            Assert.Equal("EE_SEEH5_EEK5.XX", Fim("EEH5-EEK5", "Future", "EE-EE", "H-K", "2025-2025"));
        }

        [Fact]
        public void FutureWithoutMonthOrYearAndOptionNeitherPutNorCallThrow()
        {
            db.Commodity("C ", "Option", "CBT", "ZC");

            // An empty month and a year of 0 both give an Invalid Month error.
            Assert.Contains("Invalid Month", Assert.Throws<Exception>(() => Fim("CH5", "Future", "C ", "", "2025")).Message);
            Assert.Contains("Invalid Month", Assert.Throws<Exception>(() => Fim("CH5", "Future", "C ", "H", "0")).Message);
            Assert.Equal("Instrument Type not allowed", Assert.Throws<Exception>(() => Fim("CH5 450", "Option", "C ", "H", "2025")).Message);
        }
    }
}
