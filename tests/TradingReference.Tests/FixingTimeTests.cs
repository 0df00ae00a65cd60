/*
 * Checks how FixingTime picks wheat's next fixing from its seeded list "13:15, close(B Comdty
 * Future)-5, close(B Comdty)". Each entry is read in its exchange's zone and returned in London
 * time. The tests also cover rolling over a weekend and the errors for a missing exchange, an
 * index past the list and a malformed entry.
 */
using System;
using Xunit;

namespace TradingReference.Tests
{
    [Collection("Database")]
    public class FixingTimeTests
    {
        static readonly TimeZoneInfo London = TimeZoneInfo.FindSystemTimeZoneById("Europe/London");
        // Wednesday 10:00 in London, 04:00 in Chicago.
        static readonly DateTimeOffset Wednesday = new DateTimeOffset(2026, 1, 7, 10, 0, 0, TimeSpan.Zero);
        readonly Ticker wheat;

        public FixingTimeTests()
        {
            // Seven-value constructor for wheat (W) on CBT, whose seeded zone is Chicago and close
            // is 13:20.
            wheat = new Ticker("WH6", "Comdty", "Future", "W ", "WH26", "H", "2026");
        }

        [Fact]
        public void ClockEntryIsReadInTheExchangeZone()
        {
            // Index 1 picks "13:15" in Chicago, which is UTC-6 in January, so the fixing is 19:15
            // in London.
            Assert.Equal(new DateTime(2026, 1, 7, 19, 15, 0), new FixingTime(wheat, London, Wednesday, 1).NextFixing);
        }

        [Fact]
        public void TupleReadsTheReferencedRowInItsOwnZoneWithTheOffset()
        {
            // Index 2 takes Brent's 19:30 London close from its own row and subtracts 5 minutes,
            // giving 19:25.
            Assert.Equal(new DateTime(2026, 1, 7, 19, 25, 0), new FixingTime(wheat, London, Wednesday, 2).NextFixing);
        }

        [Fact]
        public void MinusOneTakesTheTickersOwnClose()
        {
            // The 13:20 Chicago close, plus six hours, gives 19:20 London.
            Assert.Equal(new DateTime(2026, 1, 7, 19, 20, 0), new FixingTime(wheat, London, Wednesday, -1).NextFixing);
        }

        [Fact]
        public void FixingPastOnFridayRollsToMonday()
        {
            // Friday at 20:00 London is past 19:15, so the fixing skips the weekend and lands on
            // Monday.
            Assert.Equal(new DateTime(2026, 1, 12, 19, 15, 0), new FixingTime(wheat, London, Wednesday.AddDays(2).AddHours(10), 1).NextFixing);
        }

        [Fact]
        public void MissingExchangeEntryPastTheListAndShortTupleThrow()
        {
            Ticker noExchange = new Ticker("XH6", "Comdty", "Future", "X ", "XH26", "H", "2026");
            // X's exchange code NOROW has no exchange row, so no timezone can be found.
            Assert.Contains("Unable to retrieve exchange timezone", Assert.Throws<Exception>(() => new FixingTime(noExchange, London, Wednesday)).Message);
            // The list has three entries, so 4 is out of range, while entry 3 lacks the instrument
            // inside close(...).
            Assert.Throws<ArgumentOutOfRangeException>(() => new FixingTime(wheat, London, Wednesday, 4));
            Assert.Contains("Invalid Fixing", Assert.Throws<Exception>(() => new FixingTime(wheat, London, Wednesday, 3)).Message);
        }
    }
}
