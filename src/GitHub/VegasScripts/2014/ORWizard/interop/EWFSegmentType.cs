/*
 * The two walk-forward segment types: Time or Trades.
 */
namespace OptimizeManager.interop
{
    public enum EWFSegmentType
    {
        Time,
        Trades
    }
}
