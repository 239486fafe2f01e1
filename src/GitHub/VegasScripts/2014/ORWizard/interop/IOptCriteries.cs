/*
 * Imports the COM interface for picking an optimization criterion from an indexed list and for
 * editing a CFF script. CriteriaCount and GetCriterionName describe the list.
 * SetCurrentOptCriterion takes an index and a functor type, and GetCurrentOptCriterion returns a
 * uint paired with that type. Limits, IsUseLimits and CriteriaCategory hold further settings.
 */
namespace OptimizeManager.interop
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("D6CDEA57-7205-481A-B417-CED267D10532"), TypeIdentifier]
    [ComImport]
    public interface IOptCriteries
    {
        /// <summary>
        /// The functor type comes back through the out parameter, beside the uint result.
        /// </summary>
        [DispId(1)]
        uint GetCurrentOptCriterion(out ECriterionFunctorType _ctype);
        [DispId(2)]
        void SetCurrentOptCriterion([In] uint _idx, [In] ECriterionFunctorType _ctype);

        [DispId(3)]
        uint CriteriaCount { [DispId(3)] get; }

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCriterionName([In] uint _idx);

        [DispId(5)]
        int Limits { [DispId(5)] get; [DispId(5)] [param: In] set; }

        [DispId(6)]
        bool IsUseLimits { [DispId(6)] get; [DispId(6)] [param: In] set; }

        [DispId(7)]
        ECriterionCategory CriteriaCategory { [DispId(7)] get; [DispId(7)] [param: In] set; }

        [DispId(8)]
        string CFF { [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Returns a bool verdict for the script and writes message text into _err_text as a BSTR.
        /// </summary>
        [DispId(9)]
        bool VerifyCFF([In, MarshalAs(UnmanagedType.BStr)] string _script, [MarshalAs(UnmanagedType.BStr)] out string _err_text);
    }
}
