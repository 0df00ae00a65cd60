/*
 * Tests Ticker built from "contract extension" text, where the universe row and reference rows
 * fill it in, and from seven known values. Spreads split into two legs. Equality compares ticker
 * text. Failing lookups run again under a one-connection pool to show each releases its
 * connection.
 */
using System;
using Xunit;

namespace TradingReference.Tests
{
    [Collection("Database")]
    public class TickerTests
    {
        readonly Database db;

        public TickerTests(Database db)
        {
            this.db = db;
        }

        [Fact]
        public void FutureAndOptionAreFilledFromUniverseAndReference()
        {
            Ticker future = new Ticker("CH5 Comdty");
            // Parsing "CH5 Comdty" finds the universe row CH25 and turns its "2025" into the
            // integer year.
            Assert.Equal(new object[] { "CH25", "Future", "C ", 2025, "H" },
                         new object[] { future.Ticker_TwoDigit, future.Instrument, future.Commodity, future.Year, future.Month });
            // These values come from the fixture's row for C Future; text columns "0.25" and "50"
            // arrive as decimals, and CM is CBT's order-system exchange.
            Assert.Equal(new object[] { "CBT", "ZC", "CM", 100m, 50m, 0.25m, 50m, 1m },
                         new object[] { future.Exchange, future.FIM, future.FidessaExchange, future.fidessa_price_factor,
                                        future.GlFactor, future.TickSize, future.Value1Pt, future.StrikePrecision });

            Ticker option = new Ticker("CH5C 450 Comdty");
            Assert.Equal("Call Option", option.Instrument);
            // 450 is parsed from the contract text after the call letter, and the option shares
            // the future's FIM.
            Assert.Equal(450m, option.Strike);
            Assert.Equal("ZC", option.FIM);
        }

        [Fact]
        public void ContractNotInUniverseThrows()
        {
            Exception e = Assert.Throws<Exception>(() => new Ticker("ZZ9 Comdty"));
            Assert.Contains("not found in Trading Universe", e.Message);

            // A lookup that fails in the universe or in the reference tables gives its connection back.
            db.WithOneConnection(() =>
            {
                // ZZ9 fails in the universe lookup, while the next call fails because Z has no
                // reference row.
                Assert.Throws<Exception>(() => new Ticker("ZZ9 Comdty"));
                Assert.Throws<Exception>(() => new Ticker("ZH9", "Comdty", "Future", "Z ", "ZH29", "H", "2029"));
                // This succeeds only if both failed calls released their pooled connection.
                Assert.Equal("CM", new Ticker("CH5 Comdty").FidessaExchange);
            });
        }

        [Fact]
        public void SpreadTakesLegOnesValues()
        {
            Ticker spread = new Ticker("CH5-CK5 Comdty");
            Assert.True(spread.Spread);
            Assert.Equal("CH25", spread.Leg1.Ticker_TwoDigit);
            Assert.Equal("K", spread.Leg2.Month);
            // The spread takes commodity, instrument and exchanges from leg 1.
            Assert.Equal(("C ", "Future", "CBT", "CM"), (spread.Commodity, spread.Instrument, spread.Exchange, spread.FidessaExchange));
        }

        [Fact]
        public void KnownValuesConstructorLooksUpReferenceAndSplitsSpreads()
        {
            Ticker single = new Ticker("CH5", "Comdty", "Future", "C ", "CH25", "H", "2025");
            Assert.Equal(2025, single.Year);
            Assert.Equal("CM", single.FidessaExchange);

            // Each dash-separated value goes to one leg, so leg 2 gets CK5, CK25, K and 2026, then
            // looks up its own FIM.
            Ticker spread = new Ticker("CH5-CK5", "Comdty", "Future", "C -C ", "CH25-CK25", "H-K", "2025-2026");
            Assert.True(spread.Spread);
            Assert.Equal(("CK5", "CK25", "K", 2026, "ZC"),
                         (spread.Leg2.ticker, spread.Leg2.Ticker_TwoDigit, spread.Leg2.Month, spread.Leg2.Year, spread.Leg2.FIM));
        }

        [Fact]
        public void TickersAreEqualByTickerTextWhateverTheExtension()
        {
            // Adds a C Future row with extension Index, so the Index ticker below can find its
            // reference data; the row stays for later tests.
            db.Commodity("C ", "Future", "CBT", "ZC", extension: "Index");
            Ticker comdty = new Ticker("CH5 Comdty"), index = new Ticker("CH5", "Index", "Future", "C ", "CH25", "H", "2025");
            Ticker may = new Ticker("CK5 Comdty");

            // Equal because both tickers are "CH5", even though one is Comdty and the other Index.
            Assert.True(comdty == index && comdty.Equals(index) && !(comdty != index));
            Assert.True(comdty != may && !comdty.Equals(may));
            // Comparing with null on either side does not throw, and two nulls are equal.
            Assert.False(comdty == null || null == comdty);
            Assert.True((Ticker)null == null);
        }
    }
}
