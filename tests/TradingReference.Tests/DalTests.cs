/*
 * Tests the two data-access classes against the shared database fixture. The universe read returns
 * the fixture's seeded rows. Single-row lookups by commodity or by contract return the value, or
 * throw with "not found" or "Multiple". Trading-hours queries combine each day's session with an
 * optional blackout mask. Each failing lookup is run again under a one-connection pool, so a
 * connection left open would make the next call time out.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace TradingReference.Tests
{
    /// <summary>
    /// xUnit creates one Database for the whole "Database" collection and runs its classes one
    /// after another, so rows inserted here stay visible to later tests.
    /// </summary>
    [Collection("Database")]
    public class DalTests
    {
        readonly Database db;

        public DalTests(Database db)
        {
            this.db = db;
        }

        [Fact]
        public void GetTradingUniverseAllReturnsStoredRows()
        {
            DataTable universe = TradingUniverseDAL.GetTradingUniverseAll();
            // CK5 / CK25 with month K is one of the universe rows the fixture seeds.
            Assert.Contains(universe.Rows.Cast<DataRow>(), r => (string)r["contract_twodigit"] == "CK25" && (string)r["month"] == "K");
        }

        [Fact]
        public void GetExchangeReturnsTheOneRowElseThrows()
        {
            // W has one row, S has two (CBT and CME) and O has none, which gives the success,
            // "Multiple" and "not found" cases; codes keep the trailing space used throughout.
            db.Insert(db.TradingRef, "tradingRefCommodity", "commo, exchange", "W ", "CBT");
            db.Insert(db.TradingRef, "tradingRefCommodity", "commo, exchange", "S ", "CBT");
            db.Insert(db.TradingRef, "tradingRefCommodity", "commo, exchange", "S ", "CME");

            Assert.Equal("CBT", TradingReferenceDAL.GetExchange("W "));
            // Assert.Throws matches the exact type, so the lookup must throw a plain Exception,
            // not a subclass.
            Assert.Contains("not found", Assert.Throws<Exception>(() => TradingReferenceDAL.GetExchange("O ")).Message);
            Assert.Contains("Multiple", Assert.Throws<Exception>(() => TradingReferenceDAL.GetExchange("S ")).Message);
            // A failed lookup gives its connection back.
            db.WithOneConnection(() =>
            {
                // With Max Pool Size=1 and a two-second connect timeout, the lookup on the next
                // line can only get a connection if this failed call released its own.
                Assert.Throws<Exception>(() => TradingReferenceDAL.GetExchange("O "));
                Assert.Equal("CBT", TradingReferenceDAL.GetExchange("W "));
            });
        }

        [Fact]
        public void GetFidessaIrregularTickerReturnsTheOneRowElseThrows()
        {
            // The key is the contract text without its extension, as the Ticker arguments below
            // show; CK5 is stored twice so its lookup finds multiple rows.
            db.Insert(db.TradingRef, "FidessaIrregularTickers", "contract, value", "CH5-CK5", "ZC H5K5");
            db.Insert(db.TradingRef, "FidessaIrregularTickers", "contract, value", "CK5", "a");
            db.Insert(db.TradingRef, "FidessaIrregularTickers", "contract, value", "CK5", "b");

            Assert.Equal("ZC H5K5", TradingReferenceDAL.GetFidessaIrregularTicker(new Ticker("CH5-CK5 Comdty")));
            Assert.Contains("not found", Assert.Throws<Exception>(() => TradingReferenceDAL.GetFidessaIrregularTicker(new Ticker("CH5 Comdty"))).Message);
            Assert.Contains("Multiple", Assert.Throws<Exception>(() => TradingReferenceDAL.GetFidessaIrregularTicker(new Ticker("CK5 Comdty"))).Message);
            // A failed lookup gives its connection back.
            db.WithOneConnection(() =>
            {
                Assert.Throws<Exception>(() => TradingReferenceDAL.GetFidessaIrregularTicker(new Ticker("CH5 Comdty")));
                Assert.Equal("ZC H5K5", TradingReferenceDAL.GetFidessaIrregularTicker(new Ticker("CH5-CK5 Comdty")));
            });
        }

        [Fact]
        public void TradingHoursAnswerFromSessionsAndMasks()
        {
            // Three consecutive days, each with an electronic session from 08:30 to 13:00; only
            // day1 carries a blackout mask from 10:00 to 10:30.
            DateTime day1 = new DateTime(2026, 1, 5), day2 = day1.AddDays(1);
            foreach (DateTime day in new[] { day1, day2, day2.AddDays(1) })
                db.Insert(db.Trading, "tblTradingHours", "commodity, extension, instrument, type, td, [open], [close], maskstart, maskend",
                          "C ", "Comdty", "Future", "Electronic", day, day.AddHours(8.5), day.AddHours(13),
                          day == day1 ? (object)day.AddHours(10) : null, day == day1 ? (object)day.AddHours(10.5) : null);
            TradingHours hours = new TradingHours();
            // Asks whether the market is open h hours after midnight of day d; ELECTRONIC matches
            // the "Electronic" type inserted above.
            Func<double, DateTime, bool> open = (h, d) => hours.isOpen("C ", "Comdty", "Future", TimeType.ELECTRONIC, d.AddHours(h));

            // 09:00 falls in the session before the mask, 10:25 inside the mask and 14:00 after
            // the close, which gives open, closed and closed.
            Assert.True(open(9, day1));
            Assert.False(open(10.25, day1));
            Assert.False(open(14, day1));
            Assert.True(open(9, day2));
            // In the last loaded session no open lies ahead, and the market is open.
            Assert.True(open(9, day2.AddDays(1)));

            // A blackout start comes before the close, and its end before the next open.
            Assert.Equal(day1.AddHours(10), hours.NextClose("C ", "Comdty", "Future", TimeType.ELECTRONIC, day1.AddHours(9)));
            // From 09:00 on day1, the mask's end at 10:30 is the next open, not day2's 08:30.
            Assert.Equal(day1.AddHours(10.5), hours.NextOpen("C ", "Comdty", "Future", TimeType.ELECTRONIC, day1.AddHours(9)));
            // Looking back from 14:00, the mask end at 10:30 is later than the session open at
            // 08:30, so it wins.
            Assert.Equal(day1.AddHours(10.5), hours.PreviousOpen("C ", "Comdty", "Future", TimeType.ELECTRONIC, day1.AddHours(14)));
            // The session close at 13:00 is later than the mask start at 10:00, so it is the
            // previous close.
            Assert.Equal(day1.AddHours(13), hours.PreviousClose("C ", "Comdty", "Future", TimeType.ELECTRONIC, day1.AddHours(14)));
            // Without a mask on the second day, the sessions alone answer.
            Assert.Equal(day2.AddHours(8.5), hours.NextOpen("C ", "Comdty", "Future", TimeType.ELECTRONIC, day1.AddHours(14)));
            // Day2 has no mask, so from 09:00 the next close is the session's own 13:00.
            Assert.Equal(day2.AddHours(13), hours.NextClose("C ", "Comdty", "Future", TimeType.ELECTRONIC, day2.AddHours(9)));
            Assert.Equal(day2.AddHours(8.5), hours.PreviousOpen("C ", "Comdty", "Future", TimeType.ELECTRONIC, day2.AddHours(9)));
        }
    }
}
