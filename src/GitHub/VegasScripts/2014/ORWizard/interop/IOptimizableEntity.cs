/*
 * Imports the COM interface of an optimizable job that Execute, Brake, Pause and Resume drive.
 * TotalCaseCount, CurrentCase and IsFinished report progress, and CpuUsage is settable beside the
 * read-only MaxNumOfCpuUsage.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C6EDD88E-7E37-41C9-8ADC-5CFB44B93E10"), TypeIdentifier]
    [ComImport]
    public interface IOptimizableEntity
    {
        [DispId(1)]
        void Execute();
        [DispId(2)]
        void Brake();

        /// <summary>
        /// DispIds jump from 2 to 10 because they must match the server's dispatch ids, not run in
        /// sequence. As an example, CurrentCase 250 of 1000 means a quarter is done.
        /// </summary>
        [DispId(10)]
        ulong TotalCaseCount { [DispId(10)] get; }

        [DispId(11)]
        ulong CurrentCase { [DispId(11)] get; }

        [DispId(13)]
        bool IsFinished { [DispId(13)] get; }

        [DispId(20)]
        void Pause();
        [DispId(21)]
        void Resume();

        [DispId(22)]
        uint CpuUsage { [DispId(22)] get; [DispId(22)] [param: In] set; }

        [DispId(23)]
        uint MaxNumOfCpuUsage { [DispId(23)] get; }
    }
}
