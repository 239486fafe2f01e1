/*
 * Walk-forward intervals are counted in either Days or Bars.
 */
namespace OptimizeManager.interop
{
    public enum EWFIntervalType
    {
        Days,
        Bars
    }
}
