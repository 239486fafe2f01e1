/*
 * Imports the COM interface reporting optimization progress. Case counts arrive as ulong. Elapsed
 * time, estimated time, current value and best input indexes arrive as VARIANTs surfaced as
 * object.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("EBBBE139-7C51-4A72-9942-4C1BE4DF4226"), TypeIdentifier]
    [ComImport]
    public interface IProgressInfo
    {
        [DispId(1)]
        ulong TotalCaseCount { [DispId(1)] get; }

        [DispId(2)]
        ulong CurrentCase { [DispId(2)] get; }

        /// <summary>
        /// UnmanagedType.Struct on an object return marks a VARIANT, so the runtime chooses the
        /// .NET type from the variant's type tag.
        /// </summary>
        [DispId(3)]
        object ElapsedTime { [DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(4)]
        object EstimatedTime { [DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(5)]
        object CurrentValue { [DispId(5)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(7)]
        object BestInputIndexes { [DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
