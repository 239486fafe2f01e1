/*
 * Imports the COM interface listing signals. SignalCount gives their number, and the SignalName
 * indexer gives each name. get_SignalInputs returns the IOptimazableInputContainer for the same
 * index.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("B33635AE-3E06-4a28-B9F3-BC1FFA1264BA"), ComImport]
    public interface IOptimizableSignalContainer
    {
        [DispId(1)]
        int SignalCount { [DispId(1)] get; }

        [IndexerName("SignalName")]
        string this[[In] uint index] { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Declared as a SpecialName getter because the COM property takes an index argument.
        /// </summary>
        [DispId(3), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IOptimazableInputContainer get_SignalInputs([In] uint index);
    }
}
