/*
 * Imports the COM interface that shows the optimization wizard over a parent window handle for a
 * given manager object.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7D8B39E9-7F9D-475C-8DF3-2140A80B9F69"), TypeIdentifier]
    [ComImport]
    public interface IOptimizationWizard
    {
        [DispId(1)]
        bool ShowOptimizationWizard([In] long _hwnd, [In, MarshalAs(UnmanagedType.IUnknown)] object pOptimizationManager);
    }
}
