/*
 * Imports the COM interface holding walk-forward settings. These are interval type, in-sample and
 * out-of-sample sizes with an OOS size type, anchoring, segment type, run count and a robustness
 * settings string. IntervalTypesList is read-only. GetBaseSeriaInfo returns an int and reports the
 * base series' start and end times.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("12B217C0-FD6C-4502-B65A-A26CF60F05D2"), TypeIdentifier]
    [ComImport]
    public interface IWFOptimizer
    {
        [DispId(2)]
        EWFIntervalType IntervalType { [DispId(2)] get; [DispId(2)] [param: In] set; }

        [DispId(3)]
        uint OOS_size { [DispId(3)] get; [DispId(3)] [param: In] set; }

        [DispId(4)]
        uint IS_size { [DispId(4)] get; [DispId(4)] [param: In] set; }

        [DispId(5)]
        int IntervalTypesList { [DispId(5)] get; }

        [DispId(6)]
        bool Anchored { [DispId(6)] get; [DispId(6)] [param: In] set; }

        [DispId(7)]
        EWFOOSSizelType OOS_size_type { [DispId(7)] get; [DispId(7)] [param: In] set; }

        [DispId(8)]
        EWFSegmentType SegmentType { [DispId(8)] get; [DispId(8)] [param: In] set; }

        [DispId(9)]
        uint NumOfRuns { [DispId(9)] get; [DispId(9)] [param: In] set; }

        /// <summary>
        /// By default, COM interop marshals these DateTime out parameters as OLE DATE values.
        /// </summary>
        [DispId(10)]
        int GetBaseSeriaInfo(out DateTime start_time, out DateTime end_time);

        [DispId(11)]
        string RobustnessSettings { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
