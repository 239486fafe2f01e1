/*
 * Imports the COM interface tracking walk-forward progress across runs. It pairs RunCount and
 * CurrentRun with RunProgressInfo, an IProgressInfo holding case counts and times.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E21B5469-3FC9-4937-8B93-D0BA92744DEE"), TypeIdentifier]
    [ComImport]
    public interface IWFProgressInfo
    {
        [DispId(1)]
        uint RunCount { [DispId(1)] get; }

        [DispId(2)]
        uint CurrentRun { [DispId(2)] get; }

        [DispId(3)]
        IProgressInfo RunProgressInfo { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
