/*
 * Lists the optimization algorithm groups: exhaustive or genetic.
 */
namespace OptimizeManager.interop
{
    public enum EAlgorithmGroup
    {
        Exhaustive,
        Genetic
    }
}
