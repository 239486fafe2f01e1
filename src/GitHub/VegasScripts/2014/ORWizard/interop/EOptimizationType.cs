/*
 * The optimization kinds a manager can be set to: Classic, WF, MO.
 */
namespace OptimizeManager.interop
{
    public enum EOptimizationType
    {
        Classic,
        WF,
        MO
    }
}
