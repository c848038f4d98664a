using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.14.5.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float SeparatorTokenMaskICriticalNotifyCompletion;

        // The kept PythonComponentAttributes.
        private sealed partial class DefinitionIsAsync
        {
            private static nint[] stepTable;

            public RectangleF RequireDashesAllocateDataSlot;

            public RectangleF VoidTaskResultDefaultKeySet;

            public DefinitionIsAsync(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: ExplicitgetAsUint goes on at 3, the base render, which is in no file; the
            // numbers of the return and the finally handler are told by no step. All stay 0.
            private static void setFormatterAlgorithmTokenizerStream() => stepTable = new nint[4];
        }

        private sealed partial class HasSecuritygetIsNull
        {
            public string ComUnregisterFunctionAttributeGetSourceRange;

            public string LocalFindAndPopMethodCacheFlags;

            // Its steps are called directly: no table.
            private static void cAlternateFileNameeFixedBuffergetDisallowPublisherPolicy()
            {
            }
        }

        private sealed partial class BeginGetRequestStreamVTBOOL
        {
            public PyRuntimeInfo setIdentityObjectResWriterData;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> SeedBeginEndAwaitableAdapter;

            private static void getPercentNegativePatterngetVolumeLabel()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class OemCommaEndEntity
        {
            public static OemCommaEndEntity MaximumAllowedXmlTypeName;
        }

        private sealed partial class AuditRuleTypeNotSpecified
        {
            public dynamic ActivityIdNeverCloseOverNull;

            public object IReferenceIdentityAdministrator;

            private static void depHndCMSASSEMBLYREFERENCEFLAGFOLLOW()
            {
            }
        }

        private sealed partial class setCreatesetOffsetLow
        {
            private static nint[] stepTable;

            public PyRuntimeInfo TokenLinkedTokenCreateFromUrl;

            public Version getIsClosedPreviousValue;

            // GetEnumValuesRequiresStringComparison gives 2 (same executable) or 3
            // (DefaultBinderRuntimeMethodHandleInternal); GetPointServerObjectTerminatorSink gives 6
            // (AllocateNativeOverlappedParseNumbers) or 7 (getInputBlockSizeCallConvThiscall). 2 is
            // RootgetTargetScheduler or ReadAllLinesOSDescription (the same code; which one is not
            // told), so it stays 0.
            private static void InvariantCultureIgnoreCasegetHeaders() => stepTable = MatchTable(typeof(setCreatesetOffsetLow), nameof(DefaultBinderRuntimeMethodHandleInternal), nameof(AllocateNativeOverlappedParseNumbers), nameof(getInputBlockSizeCallConvThiscall));
        }
    }
}
