/*
 * Static tables that map futures month letters to month numbers and back, and a futures month
 * letter to the matching option call or put letter. Every helper throws a bare Exception for a
 * letter or number outside the tables.
 */
using System.Linq;

namespace TradingReference
{
    public class MonthMapping
    {
        /// <summary>
        /// Futures letters F to Z cover months 1 to 12; calls use A to L and puts M to X for the
        /// same months.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> dict_future = new System.Collections.Generic.Dictionary<string, int> { { "F", 1 }, { "G", 2 }, { "H", 3 }, { "J", 4 }, { "K", 5 }, { "M", 6 }, { "N", 7 }, { "Q", 8 }, { "U", 9 }, { "V", 10 }, { "X", 11 }, { "Z", 12 } };
        static System.Collections.Generic.Dictionary<string, int> dict_option_call = new System.Collections.Generic.Dictionary<string, int> { { "A", 1 }, { "B", 2 }, { "C", 3 }, { "D", 4 }, { "E", 5 }, { "F", 6 }, { "G", 7 }, { "H", 8 }, { "I", 9 }, { "J", 10 }, { "K", 11 }, { "L", 12 } };
        static System.Collections.Generic.Dictionary<string, int> dict_option_put = new System.Collections.Generic.Dictionary<string, int> { { "M", 1 }, { "N", 2 }, { "O", 3 }, { "P", 4 }, { "Q", 5 }, { "R", 6 }, { "S", 7 }, { "T", 8 }, { "U", 9 }, { "V", 10 }, { "W", 11 }, { "X", 12 } };
        
        public static int GetNumericMonthFuture(string futureMonth)
        {
            if (MonthMapping.dict_future.ContainsKey(futureMonth))
                return MonthMapping.dict_future[futureMonth];
            else
                throw new System.Exception();
        }

        public static string GetMonthAlphabetFuture(int index)
        {
            // Reverse lookup: only 1 to 12 succeed, so callers must wrap month arithmetic into
            // that range first.
            if (MonthMapping.dict_future.ContainsValue(index))
                return dict_future.FirstOrDefault(x => x.Value == index).Key;
            else
                throw new System.Exception();
        }

        public static string GetMonthOptionPut(string futureMonth)
        {
            // Goes through the month number: "H" becomes 3, which maps to put letter "O" and to
            // call letter "C".
            int futMonth = MonthMapping.GetNumericMonthFuture(futureMonth);
            if (MonthMapping.dict_option_put.ContainsValue(futMonth))
                return MonthMapping.dict_option_put.First(t => t.Value == futMonth).Key;
            else
                throw new System.Exception();
        }

        public static string GetMonthOptionCall(string futureMonth)
        {
            int futMonth = MonthMapping.GetNumericMonthFuture(futureMonth);

            if (MonthMapping.dict_option_call.ContainsValue(futMonth))
                return MonthMapping.dict_option_call.First(t => t.Value == futMonth).Key;
            else
                throw new System.Exception();

        }


    }
}
