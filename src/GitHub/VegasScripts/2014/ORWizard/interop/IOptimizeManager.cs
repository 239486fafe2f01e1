/*
 * Imports the COM interface of the optimization manager. It hands out the classic, walk-forward
 * and MO optimizers, holds a settable signal container, and reports MaxOffspringNumber. The
 * optimizers are typed object, so a cast to an interop interface such as IWFOptimizer is needed
 * before their members can be used.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9355E236-970A-447D-9491-CAB4D82F7A8C"), TypeIdentifier]
    [ComImport]
    public interface IOptimizeManager
    {
        [DispId(3)]
        object ClassicOptimizer
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        [DispId(4)]
        object WFOptimizer
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        /// <summary>
        /// Both accessors marshal as IUnknown, so this declaration does not check the type of the
        /// object passed in.
        /// </summary>
        [DispId(7)]
        object SignalContainerOpt { [DispId(7)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        [DispId(9)]
        object MOOptimizer
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        [DispId(15)]
        uint MaxOffspringNumber { [DispId(15)] get; }
    }
}
