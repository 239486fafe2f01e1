/*
 * Imports a COM interface whose properties set the optimization type and algorithm group, and hand
 * back the walk-forward and MO optimizer property objects as raw IUnknown references.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID matches IOptAlgorithmProps_UUID in GUIDS. TypeIdentifier lets this local
    /// declaration stand in for the same embedded interop type.
    /// </summary>
    [Guid("6ADE3C21-FC35-4B40-AE58-29DEE829E6AC"), TypeIdentifier]
    [ComImport]
    public interface IOptAlgorithmProps
    {
        [DispId(1)]
        EOptimizationType OptimizationType { [DispId(1)] get; [DispId(1)] [param: In] set; }

        [DispId(2)]
        object WFOptimizerProp { [DispId(2)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(4)]
        EAlgorithmGroup OptAlgorithmGroup { [DispId(4)] get; [DispId(4)] [param: In] set; }

        [DispId(5)]
        object MOOptimizerProp { [DispId(5)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
