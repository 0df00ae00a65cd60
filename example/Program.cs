using System;
using TradingReference;

namespace Example
{
    /// <summary>
    /// A calling program: for each "&lt;contract&gt; &lt;extension&gt;" on the command line it prints the
    /// ticker's order-system code, its next fixing and whether its market is open now.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            TradingHours hours = new TradingHours();
            foreach (string input in args)
            {
                try
                {
                    Ticker ticker = new Ticker(input);
                    DateTime fixing = new FixingTime(ticker, TimeZoneInfo.Local, DateTimeOffset.Now, 1).NextFixing;
                    bool open = hours.isOpen(ticker.Commodity, ticker.Extension, ticker.Instrument, TimeType.ELECTRONIC, DateTime.Now);
                    Console.WriteLine(input + ": FIM " + ticker.ConvertToFIM() + ", next fixing " + fixing.ToString("yyyy-MM-dd HH:mm") +
                                      ", " + (open ? "open" : "closed"));
                }
                catch (Exception e)
                {
                    Console.WriteLine(input + ": error: " + e.Message);
                }
            }
        }
    }
}
