/*
 * Max or Min, the direction paired with an optimization criterion.
 */
namespace OptimizeManager.interop
{
    public enum ECriterionFunctorType
    {
        Max,
        Min
    }
}
