/*
 * Describes a tree node that can list its children and return its parent.
 */
namespace BrineLia.SyraRia
{
    using System.Collections.Generic;

    public interface ILinqTree<T>
    {
        IEnumerable<T> Children();
        T Parent { get; }
    }
}
