/*
 * Marks a criterion as either a Standard one or CFF.
 */
namespace OptimizeManager.interop
{
    public enum ECriterionCategory
    {
        Standard,
        CFF
    }
}
