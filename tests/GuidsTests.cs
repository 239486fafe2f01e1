/*
 * Checks that every listed interop interface reports, through Type.GUID, the same GUID as its
 * constant in GUIDS. The pairs table ties each interface to its constant. The loop parses each
 * constant and compares it with the type's GUID, so any single mismatch fails the fact.
 */
namespace ORWizard.Tests
{
    using System;
    using OptimizeManager.interop;
    using TSSupport.GuidsDefinitions;
    using Xunit;

    public class GuidsTests
    {
        // A caller finds each host interface by its GUIDS constant.
        [Fact]
        public void EachInteropInterfaceCarriesTheGuidThatGuidsNamesForIt()
        {
            var pairs = new (Type type, string uuid)[]
            {
                (typeof(IOptAlgorithmProps), GUIDS.IOptAlgorithmProps_UUID),
                (typeof(IOptCriteries), GUIDS.IOptCriteries_UUID),
                (typeof(IOptimazableInputContainer), GUIDS.IOptimazableInputContainer_UUID),
                (typeof(IOptimizableEntity), GUIDS.IOptimizableEntity_UUID),
                (typeof(IOptimizableSignalContainer), GUIDS.IOptimizableSignalContainer_UUID),
                (typeof(IOptimizationWizard), GUIDS.IOptimizationWizard_UUID),
                (typeof(IOptimizeManager), GUIDS.IOptimizeManager_UUID),
                (typeof(IProgressDlg), GUIDS.IProgressDlg_UUID),
                (typeof(IProgressInfo), GUIDS.IProgressInfo_UUID),
                (typeof(IWFOptimizer), GUIDS.IWFOptimizer_UUID),
                (typeof(IWFProgressInfo), GUIDS.IWFProgressInfo_UUID),
            };
            foreach (var (type, uuid) in pairs)
            {
                // Type.GUID comes from the interface's GuidAttribute when one is present. A
                // constant that is not valid GUID text makes new Guid throw, and the type name
                // used as the message shows which pair failed.
                Assert.True(new Guid(uuid) == type.GUID, type.Name);
            }
        }
    }
}
