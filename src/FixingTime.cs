/*
 * Works out the next fixing moment for a ticker and stores it in NextFixing as a wall-clock time
 * in the caller's source time zone. The constructor first resolves the ticker's exchange time
 * zone. It then either uses the ticker's own close time (whichFixing -1) or picks one entry from
 * the commodity's comma-separated fixing list. An entry with a colon is a clock time on the
 * exchange. An entry shaped like field(commodity extension instrument) with an optional minute
 * offset borrows a time column from another reference row, in that row's own exchange zone. Both
 * paths end in ConvertStringTime, which rolls the time forward to the next weekday occurrence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TradingReference.DAL;


namespace TradingReference
{
    public class FixingTime
    {
        /// <summary>
        /// Set by GetExchangeTimeZone during construction, before either fixing path runs; the
        /// clock-time path converts through it.
        /// </summary>
        public TimeZoneInfo ExchangeTimeZone { get; set; }
        private TimeZoneInfo SourceTimeZone { get; set; }
        private DateTimeOffset CurrentTime { get; set; }
        private Ticker ticker { get; set; }
        private int FixingNumber { get; set; }
        /// <summary>
        /// Result of the calculation, expressed in SourceTimeZone rather than in the exchange zone.
        /// </summary>
        public DateTime NextFixing { get; set; }
        
        /// <summary>
        /// whichFixing is a 1-based index into the fixing list; -1 skips the list and uses the
        /// ticker's own close time with no minute offset.
        /// </summary>
        public FixingTime(Ticker tik, TimeZoneInfo srcTimeZone, DateTimeOffset currentTime, int whichFixing=1)
        {
            ticker = tik;
            SourceTimeZone = srcTimeZone;
            CurrentTime = currentTime;
            FixingNumber = whichFixing;
            // Runs first on both paths, so a ticker whose exchange has no row throws here even
            // when the -1 path never reads ExchangeTimeZone.
            GetExchangeTimeZone();
            if (FixingNumber == -1)
                ParseFixingFromFunction(tik.Commodity, tik.Extension, tik.Instrument, "close",0);
            else
                GetFixingTime();
        }

        public void GetExchangeTimeZone()
        {
            ReferenceDBDataContext dc = new ReferenceDBDataContext();
            tradingReferenceExchange exchange =
                (from p in dc.tradingReferenceExchanges
                 where p.fidessa_exchange == ticker.FidessaExchange
                 select p).FirstOrDefault();


            if (exchange == null)
                throw new Exception("Unable to retrieve exchange timezone for " + ticker.Input);

            // The stored Timezone text must be a system time zone id; an unknown id makes
            // FindSystemTimeZoneById throw TimeZoneNotFoundException.
            ExchangeTimeZone = TimeZoneInfo.FindSystemTimeZoneById(exchange.Timezone);
        }


        public void GetFixingTime()
        {
            ReferenceDBDataContext dc = new ReferenceDBDataContext();
            string fixings =
              (from p in dc.TradingReferenceCommodities
               where p.commodity == ticker.Commodity &&
                     p.extension == ticker.Extension &&
                     p.instrument == ticker.Instrument
               select
                 p.fixing_time).FirstOrDefault();

            if (fixings == null)
                throw new Exception("Unable to retrieve exchange timezone for " + ticker.Input);

            List<string> eachfixing = fixings.Split(',').ToList<string>();

            // An index of 0, or one past the list length, throws ArgumentOutOfRangeException. An
            // entry with neither a colon nor a bracket pair matches no branch and leaves
            // NextFixing unset.
            string myFixing = eachfixing[FixingNumber-1].Trim();
            if (myFixing.Contains(":"))
            {
                //fixing available in the time in bloomberg
                ParseFixingFromTime(myFixing);
            }
            else
            {
                if (myFixing.Contains("(") && myFixing.Contains(")"))
                {
                    //fixing tuple available in the time in bloomberg
                    string dbField = myFixing.Substring(0, myFixing.IndexOf('('));
                    // Takes the text between the first '(' and the first ')', which must split on
                    // spaces into exactly three parts; for example "close(A B C)+15" gives field
                    // "close", commodity "A", extension "B", instrument "C" and +15 minutes.
                    string myTuple = myFixing.Substring(myFixing.IndexOf('(') + 1,
                                                      myFixing.IndexOf(')') - myFixing.IndexOf('(') - 1);
                    List<string> tupleElements =
                        myTuple.Split(' ').Select(t => t.Trim()).Where(t => t.Trim() != "").ToList<string>();
                    if (tupleElements.Count != 3)
                        throw new Exception("Invalid Fixing" + myFixing);
                    string refcommo = tupleElements[0];
                    // A one-letter commodity code is padded with a trailing space before lookup,
                    // so "A" is queried as "A ".
                    if (refcommo.Length == 1)
                        refcommo = refcommo + " ";
                    string extension = tupleElements[1];
                    string instrument = tupleElements[2];

                    decimal minsoffset=0;
                    //check mins in the fixing
                    if (myFixing.Contains('-'))
                    {
                        List<string> minusElements = myFixing.Split('-').ToList<string>();
                        minsoffset = -Convert.ToDecimal(minusElements[1].Trim());
                    }

                    // Checked after the minus case, so an entry containing both signs ends up with
                    // the '+' offset; in each case the number is the text between the first and
                    // second occurrence of that sign.
                    if (myFixing.Contains('+'))
                    {
                        List<string> plusElements = myFixing.Split('+').ToList<string>();
                        minsoffset = Convert.ToDecimal(plusElements[1].Trim());
                    }

                    ParseFixingFromFunction(refcommo, extension, instrument, dbField,
                                            Convert.ToDouble(minsoffset));
                }
            }
        }

        void ParseFixingFromFunction(string refcommo, string extension, string instrument, string field, double mins)
        {
            // Both GetReferenceField calls read the same reference row; the time zone comes from
            // that row's exchange, which can differ from ExchangeTimeZone.
            string myField = GetReferenceField(refcommo, extension, instrument, field);

            //timezone 
            TimeZoneInfo tzone = TimeZoneInfo.FindSystemTimeZoneById(GetReferenceField(refcommo, extension, instrument, "tz"));
            // The offset is added before rolling forward, so a 16:30 close with mins -15 looks for
            // the next 16:15 in the reference row's zone.
            NextFixing = ConvertStringTime(TimeSpan.Parse(myField).Add(TimeSpan.FromMinutes(mins)), SourceTimeZone, tzone);
        }

 

        void ParseFixingFromTime(string myFixing)
        {
            NextFixing = ConvertStringTime(myFixing, SourceTimeZone, ExchangeTimeZone);
        }

       DateTime ConvertStringTime(TimeSpan fixing, TimeZoneInfo srcTimeZone, TimeZoneInfo destTimeZone)
        {
            // Only the clock value of CurrentTime is used: DateTimeOffset.DateTime has Unspecified
            // kind, so ConvertTime reads it as being in srcTimeZone and the stored offset plays no
            // part.
            DateTime currentTimeConvert = TimeZoneInfo.ConvertTime(CurrentTime.DateTime, srcTimeZone, destTimeZone);
            DateTime marketFixingTime;
           
            //if fixing is before current time, market fixing either today or tomorrow
            if (fixing < currentTimeConvert.TimeOfDay)
                marketFixingTime = currentTimeConvert.Date.Add(fixing).AddDays(1);
            else
                marketFixingTime = currentTimeConvert.Date.Add(fixing);

            // A Saturday result moves forward two days and a Sunday result one day, so both land
            // on Monday; holidays are not considered.
            if(marketFixingTime.DayOfWeek == DayOfWeek.Saturday)
                marketFixingTime = marketFixingTime.AddDays(2);
            if (marketFixingTime.DayOfWeek == DayOfWeek.Sunday)
                marketFixingTime = marketFixingTime.AddDays(1);
          // Converted back so that NextFixing is in the same zone as the caller's current time.
          return TimeZoneInfo.ConvertTime(marketFixingTime, destTimeZone, srcTimeZone);
        }

        DateTime ConvertStringTime(string time, TimeZoneInfo srcTimeZone, TimeZoneInfo destTimeZone)
        {
            return  ConvertStringTime(TimeSpan.Parse(time), srcTimeZone, destTimeZone);
        }

        /// <summary>
        /// Opens its own data context on every call. An unknown field name throws, and an unmatched
        /// row throws with the original ticker's Input in the message.
        /// </summary>
        string GetReferenceField(string refcommo, string extension, string instrument, string fieldname)
        {
            ReferenceDBDataContext dc = new ReferenceDBDataContext();
            TradingReferenceCommodity reference =
                (from p in dc.TradingReferenceCommodities
                 where p.commodity == refcommo &&
                       p.extension == extension &&
                       p.instrument == instrument
                 select p).FirstOrDefault();

            if (reference == null)
                throw new Exception("Unable to retrieve " + fieldname + " for " + ticker.Input);

            switch (fieldname)
            {
                case "close":
                    return reference.local_close_time;
                case "open":
                    return reference.local_open_time;
                case "eclose":
                    return reference.electronic_close_time;
                case "eopen":
                    return reference.electronic_open_time;
                case "fsclose":
                    return reference.first_session_close_time;
                case "ssopen":
                    return reference.second_session_open_time;
                // Returns the Timezone of the exchange whose code equals the row's exchange, or
                // null when none matches.
                case "tz":
                    return (from p in dc.tradingReferenceExchanges
                            where p.code == reference.exchange
                            select
                                p.Timezone).FirstOrDefault();

                default:
                    throw new Exception("Unable to parse column name " + fieldname);
            }
        }
    }
}
