/*
 * Checks that MonthMapping converts futures month letters to numbers and back, and to call and put
 * option letters, throwing a plain Exception on unknown input.
 */
using System;
using Xunit;

namespace TradingReference.Tests
{
    public class MonthMappingTests
    {
        [Fact]
        public void ConvertsFutureLettersToNumbersAndOptionLetters()
        {
            Assert.Equal(3, MonthMapping.GetNumericMonthFuture("H"));
            Assert.Equal("Z", MonthMapping.GetMonthAlphabetFuture(12));
            Assert.Equal("C", MonthMapping.GetMonthOptionCall("H"));
            Assert.Equal("O", MonthMapping.GetMonthOptionPut("H"));
        }

        [Fact]
        public void UnknownLetterAndMonthOutOfRangeThrow()
        {
            Assert.Throws<Exception>(() => MonthMapping.GetNumericMonthFuture("A"));
            // Lowercase "h" is rejected, so letters are case-sensitive.
            Assert.Throws<Exception>(() => MonthMapping.GetMonthOptionPut("h"));
            // Months run from 1 to 12; both 0 and 13 throw.
            Assert.Throws<Exception>(() => MonthMapping.GetMonthAlphabetFuture(0));
            Assert.Throws<Exception>(() => MonthMapping.GetMonthAlphabetFuture(13));
        }
    }
}
