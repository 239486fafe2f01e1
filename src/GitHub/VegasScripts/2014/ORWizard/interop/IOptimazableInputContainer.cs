/*
 * Imports the COM interface for one signal's inputs, each addressed by a uint position below
 * InputCount. Each input has a name, a value type, a current value, an optimizable flag, and
 * start, stop and step bounds. Every value crosses as BSTR text.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9EF6EAE3-4834-4ab6-9A37-8AEA7029A2A3"), TypeIdentifier]
    [ComImport]
    public interface IOptimazableInputContainer
    {
        /// <summary>
        /// The indexer is published to COM as IsSupportOptimization under DispId 1. It maps an
        /// input index to an int flag.
        /// </summary>
        [IndexerName("IsSupportOptimization")]
        int this[[In] uint index] { [DispId(1)] get; }

        /// <summary>
        /// All three bounds come back as strings. PutInputValues sends the same three strings for
        /// the same index.
        /// </summary>
        [DispId(2)]
        void GetInputValues([In] uint index, [MarshalAs(UnmanagedType.BStr)] out string start, [MarshalAs(UnmanagedType.BStr)] out string stop, [MarshalAs(UnmanagedType.BStr)] out string step);
        [DispId(3)]
        void PutInputValues([In] uint index, [In, MarshalAs(UnmanagedType.BStr)] string start, [In, MarshalAs(UnmanagedType.BStr)] string stop, [In, MarshalAs(UnmanagedType.BStr)] string step);
        [DispId(5), SpecialName]
        int get_InputValueType([In] uint ulPos);
        /// <summary>
        /// COM properties that take an index can't be declared as C# properties. The getter and
        /// setter therefore appear as SpecialName methods that share DispId 6. The same pattern is
        /// used for DispId 7 below.
        /// </summary>
        [DispId(6), SpecialName]
        int get_IsInputOptimizable([In] uint index);
        [DispId(6), SpecialName]
        void set_IsInputOptimizable([In] uint index, [In] int flag);
        [DispId(7), SpecialName]
        void set_LocalCurrentValue([In] uint ulPos, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(7), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalCurrentValue([In] uint ulPos);

        [DispId(8)]
        uint InputCount { [DispId(8)] get; }

        [DispId(9), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_InputName([In] uint ulPos);
    }
}
