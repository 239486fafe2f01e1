/*
 * Imports the COM interface that shows a progress dialog over a parent window for a given manager
 * object.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("788F57A8-884D-4450-BB8A-73120AF6BF06"), TypeIdentifier]
    [ComImport]
    public interface IProgressDlg
    {
        [DispId(1)]
        bool Show([In] long hWndParent, [In, MarshalAs(UnmanagedType.IUnknown)] object pOptimizationManager);
    }
}
