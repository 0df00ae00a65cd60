/*
 * One schedule row: market key, trading day, open and close times, and an optional mask window.
 */
using System;

namespace TradingReference
{
    public class TradingHourRow
    {
        public string Commodity { get; set; }
        public string Extension { get; set; }
        public string Instrument { get; set; }
        public TimeType TimeType { get; set; }
        public DateTime TradeDate { get; set; }
        public DateTime Open { get; set; }
        public DateTime Close { get; set; }
        /// <summary>
        /// TradingHours treats DateTime.MaxValue as no mask.
        /// </summary>
        public DateTime MaskStart { get; set; }
        public DateTime MaskEnd { get; set; }
    }
}
