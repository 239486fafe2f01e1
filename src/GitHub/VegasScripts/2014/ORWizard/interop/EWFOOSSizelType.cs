/*
 * Gives a walk-forward out-of-sample size as Percent or Absolute.
 */
namespace OptimizeManager.interop
{
    public enum EWFOOSSizelType
    {
        Percent,
        Absolute
    }
}
