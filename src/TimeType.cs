/*
 * Two values that tell pit time apart from electronic time.
 */
namespace TradingReference
{
        public enum TimeType
        {
            PIT,
            ELECTRONIC
        }
}
