/*
 * Holds the whole trading-hour table, loaded once at construction, and answers when a market next
 * or last opened or closed. Each query filters rows by commodity, extension, instrument and time
 * type. It then takes the nearest scheduled time and the nearest mask boundary on the requested
 * side of currentTime and returns whichever is nearer. Mask starts act as early closes and mask
 * ends as reopenings. isOpen combines NextOpen and NextClose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TradingReference.DAL;

namespace TradingReference
{
    public class TradingHours
    {
        /// <summary>
        /// Filled once by the constructor; later changes in the store are only seen by a new
        /// instance.
        /// </summary>
        public List<TradingHourRow> _TradingHoursList { get; set; }
        
        public TradingHours()
            {
                
                GetList();
            }
            void GetList()
            {
                _TradingHoursList = TradingReferenceDAL.BuildTradingHourList();
            }

            /// <summary>
            /// If the next open comes before the next close, the market is closed. With 08:00-17:00
            /// sessions, 07:00 gives open 08:00 before close 17:00, so false; 10:00 gives
            /// tomorrow's 08:00 open after today's 17:00 close, so true. Equal times count as open.
            /// </summary>
            public bool isOpen(string commodity, string extension, string instrument, TimeType t, DateTime currentTime)
            {
                DateTime open = NextOpen(commodity, extension, instrument, t, currentTime);
                //this will get first close after curtime
                DateTime close = NextClose(commodity, extension, instrument, t, currentTime);
               
                    if (open < close) // case when you open and close and curtime is between, so market is not open yet
                        return false;
                    
                    return true;

               
            }

            /// <summary>
            /// The earlier of the next scheduled open and the next blackout end. When no open after
            /// currentTime exists for the key, the scheduled open counts as DateTime.MaxValue.
            /// </summary>
            public DateTime NextOpen(string commodity, string extension, string instrument, TimeType t, DateTime currentTime)
            {             
                    // OrderBy then First picks the earliest open strictly after currentTime; an
                    // open exactly at currentTime is not counted.
                    TradingHourRow openLimit =  _TradingHoursList.Where(p => p.Commodity == commodity &
                              p.Extension == extension && p.Instrument == instrument && p.TimeType == t && p.Open > currentTime).OrderBy(p => p.Open).DefaultIfEmpty(new TradingHourRow { Open = DateTime.MaxValue }).First();
                    // The earliest mask end after currentTime counts as a reopening; rows whose
                    // mask end is DateTime.MaxValue are skipped.
                    IOrderedEnumerable<TradingHourRow> mask = _TradingHoursList.Where(p => p.Commodity == commodity &
                               p.Extension == extension && p.Instrument == instrument && p.TimeType == t && p.MaskEnd!= DateTime.MaxValue && p.MaskEnd > currentTime).OrderBy(p => p.MaskEnd);
                    
                    if (mask.Count() > 0)
                    {
                        if (mask.First().MaskEnd < openLimit.Open)
                            return mask.First().MaskEnd;
                        else
                            return openLimit.Open;
                    }
                    else
                        return openLimit.Open;
                
            }

            public DateTime PreviousOpen(string commodity, string extension, string instrument, TimeType t, DateTime currentTime)
            {
                    // Last() throws InvalidOperationException when the key has no open before
                    // currentTime.
                    TradingHourRow openLimit = _TradingHoursList.Where(p => p.Commodity == commodity & 
                              p.Extension == extension&& p.Instrument ==instrument && p.TimeType == t && p.Open < currentTime).OrderBy(p => p.Open).Last();
                    IOrderedEnumerable<TradingHourRow> mask = _TradingHoursList.Where(p => p.Commodity == commodity &
                               p.Extension == extension&& p.Instrument == instrument && p.TimeType == t && p.MaskEnd != DateTime.MaxValue && p.MaskEnd < currentTime).OrderBy(p => p.MaskEnd);
                    
                    if (mask.Count() > 0)
                    {
                        // The later of the last scheduled open and the last mask end before
                        // currentTime is returned.
                        if (mask.Last().MaskEnd > openLimit.Open)
                            return mask.Last().MaskEnd;
                        else
                            return openLimit.Open;
                    }
                    else
                        return openLimit.Open;
                
            }

            public DateTime NextClose(string commodity, string extension, string instrument, TimeType t, DateTime currentTime)
            {
               
                    // There is no fallback here: First() throws InvalidOperationException when the
                    // key has no close after currentTime.
                    TradingHourRow closeLimit = _TradingHoursList.Where(p => p.Commodity == commodity &
                            p.Extension == extension && p.Instrument == instrument && p.TimeType == t && p.Close > currentTime).OrderBy(p => p.Close).First();
                    IOrderedEnumerable<TradingHourRow> mask = _TradingHoursList.Where(p => p.Commodity == commodity &
                            p.Extension == extension && p.Instrument == instrument && p.TimeType == t
                             && p.MaskStart != DateTime.MaxValue && p.MaskStart > currentTime).OrderBy(p => p.MaskStart);
                    
                    if (mask.Count() > 0)
                    {
                        // A mask start before the next scheduled close ends the session early and
                        // is returned instead.
                        if (mask.First().MaskStart < closeLimit.Close)
                            return mask.First().MaskStart;
                        else
                            return closeLimit.Close;
                    }
                    else
                        return closeLimit.Close;
            }


            public DateTime PreviousClose(string commodity, string extension, string instrument, TimeType t, DateTime currentTime)
            {
               
                    // Last() throws InvalidOperationException when the key has no close before
                    // currentTime.
                    TradingHourRow closeLimit =  _TradingHoursList.Where(p => p.Commodity == commodity &
                            p.Extension == extension&& p.Instrument == instrument && p.TimeType == t && p.Close < currentTime).OrderBy(p => p.Close).Last();
                    IOrderedEnumerable<TradingHourRow> mask = _TradingHoursList.Where(p => p.Commodity == commodity &
                            p.Extension == extension&& p.Instrument == instrument && p.TimeType == t
                             && p.MaskStart != DateTime.MaxValue && p.MaskStart < currentTime).OrderBy(p => p.MaskStart);
                    
                    if (mask.Count() > 0)
                    {
                        // The later of the last scheduled close and the last mask start before
                        // currentTime is returned.
                        if (mask.Last().MaskStart > closeLimit.Close)
                            return mask.Last().MaskStart;
                        else
                            return closeLimit.Close;
                    }
                    else
                        return closeLimit.Close;
                
               
            }
    }
}
