/*
 * Round-trips rows through the LINQ to SQL contexts for the trading and reference databases. Each
 * test inserts, calls SubmitChanges, then reads back through a new context, whose empty identity
 * cache forces a real query. The tests also check that values the database derives (the trade's
 * commodity, date and ticker, and a commodity's local close time) appear on the inserted object
 * right after SubmitChanges.
 */
using System;
using System.Linq;
using TradingReference.DAL;
using Xunit;

namespace TradingReference.Tests
{
    [Collection("Database")]
    public class DataContextTests
    {
        [Fact]
        public void TradeIsInsertedWithGeneratedColumnsUpdatedAndDeleted()
        {
            TradingDBDataContext dc = new TradingDBDataContext();
            // Only commo, contract, extension and cdate are given; the derived values are checked
            // after the insert.
            DBTrade trade = new DBTrade { tradeID = Guid.NewGuid(), cdate = new DateTime(2026, 1, 7, 10, 30, 15), qty = 5, contract = "CH5",
                                          price = 101.25m, account = "ACC", source = "desk", comment = "first", commo = "C ", extension = "Comdty" };
            dc.DBTrades.InsertOnSubmit(trade);
            dc.SubmitChanges();
            // The database fills these on the same object: commodity copies commo, cdateonly is
            // cdate's date part, and ticker joins contract and extension with a space.
            Assert.Equal(("C ", (DateTime?)new DateTime(2026, 1, 7), "CH5 Comdty"), (trade.commodity, trade.cdateonly, trade.ticker));

            // Only qty changes, so the second SubmitChanges should update that column and leave
            // price and comment as stored.
            trade.qty = 7;
            dc.SubmitChanges();
            // A new context is used because dc would answer from its own cache, showing qty 7 even
            // if the update never reached the table.
            DBTrade stored = new TradingDBDataContext().DBTrades.Single(t => t.tradeID == trade.tradeID);
            Assert.Equal((7m, 101.25m, "first"), (stored.qty, stored.price, stored.comment));

            dc.DBTrades.DeleteOnSubmit(trade);
            dc.SubmitChanges();
            // The row must be gone from the database, not just detached from dc.
            Assert.False(new TradingDBDataContext().DBTrades.Any(t => t.tradeID == trade.tradeID));
        }

        [Fact]
        public void TradeLogIsSavedAndUniverseQueried()
        {
            TradingDBDataContext dc = new TradingDBDataContext();
            // itradelog holds qty and price as text, not numbers.
            dc.itradelogs.InsertOnSubmit(new itradelog { timestamp = new DateTime(2026, 1, 7, 10, 31, 0), contract = "CK5", extension = "Comdty",
                                                         account = "ACC", qty = "5", price = "101.25", action = "BUY", comments = "filled" });
            dc.SubmitChanges();

            TradingDBDataContext read = new TradingDBDataContext();
            Assert.Equal("filled", read.itradelogs.Single(l => l.contract == "CK5" && l.action == "BUY").comments);
            // The CK25 future row comes from the fixture's universe seed, not from this test.
            Assert.Equal("K", read.TradingUniverses.Single(u => u.contract_twodigit == "CK25" && u.instrument == "Future").month);
        }

        [Fact]
        public void ReferenceTablesAreSavedAndQueried()
        {
            // All seven inserts go out in the single SubmitChanges below; the NYM exchange row is
            // added in the same batch as the commodity that names it.
            ReferenceDBDataContext dc = new ReferenceDBDataContext();
            dc.TradingReferenceAccounts.InsertOnSubmit(new TradingReferenceAccount { commodity = "C ", extension = "Comdty", instrument = "Future", account = "ACC", maxPerOrder = 10 });
            dc.FidessaSubAccounts.InsertOnSubmit(new FidessaSubAccount { Exchange = "CM", Account = "ACC", SubAccountCode = "S1" });
            dc.AutomateTags.InsertOnSubmit(new AutomateTag { commodity = "C ", tag = 7 });
            dc.DynaBirths.InsertOnSubmit(new DynaBirth { contract = "CH5", strategyBuy = "up", strategySell = "down", account = "ACC", active = true });
            dc.StrategyAccountMappings.InsertOnSubmit(new StrategyAccountMapping { strategy = "up", account = "ACC", brokeraccount = "BRK" });
            dc.tradingReferenceExchanges.InsertOnSubmit(new tradingReferenceExchange { code = "NYM", fidessa_exchange = "NX", Timezone = "America/New_York" });
            TradingReferenceCommodity crude = new TradingReferenceCommodity { commodity = "CL", extension = "Comdty", instrument = "Future", exchange = "NYM",
                                                                              regular_local_close_time = "14:30", override_local_close_time = "13:30" };
            dc.TradingReferenceCommodities.InsertOnSubmit(crude);
            dc.SubmitChanges();
            Assert.Equal("13:30", crude.local_close_time);

            ReferenceDBDataContext read = new ReferenceDBDataContext();
            // A fresh context reads each table back, so every value checked here comes from the
            // database.
            Assert.Equal(10, read.TradingReferenceAccounts.Single(a => a.account == "ACC").maxPerOrder);
            Assert.Equal("S1", read.FidessaSubAccounts.Single(a => a.Exchange == "CM").SubAccountCode);
            Assert.Equal(7, read.AutomateTags.Single(a => a.commodity == "C ").tag);
            Assert.True(read.DynaBirths.Single(b => b.contract == "CH5").active);
            Assert.Equal("BRK", read.StrategyAccountMappings.Single(m => m.strategy == "up").brokeraccount);
            Assert.Equal("America/New_York", read.tradingReferenceExchanges.Single(e => e.fidessa_exchange == "NX").Timezone);
            Assert.Equal("NYM", read.TradingReferenceCommodities.Single(c => c.commodity == "CL").exchange);
        }
    }
}
