using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GhostWriter.Packages;

namespace GhostWriter
{
    // Security: the parts of the smaller fragment copies of CodeIDEBaseComponent (other builds of the
    // copy in src/CodeIDEBaseComponent.46.cs, under their own names) that no file holds: the fields
    // their steps read and write, the initializers their static constructors call, and the members
    // that their steps make delegates of. Nothing runs these copies; the kept closures in
    // src/CodeIDEBaseComponent.Steps.cs do the same jobs. A table holds a step at the number that the
    // other steps of its method give; a method starts at the one number of its range that no step
    // names (as in Steps.cs). Where the numbers do not settle a step, its entry stays 0, and a run
    // that reaches it fails (StepFlow.At).
    public abstract partial class CodeIDEBaseComponent
    {
        // src/CodeIDEBaseComponent.7.13.cs: the flag that marks the one selected component of a
        // document; the copy's steps that set it are in files not built, so it stays false.
        private bool FUNCFLAGFDEFAULTCOLLELEMgetMonitoringTotalAllocatedMemorySize;

        // src/CodeIDEBaseComponent.7.13.cs: matches a parameter of the exact type and name.
        private sealed partial class FlushFinalBlockIFormattable
        {
            private static nint[] stepTable;

            public Type FirstStrongIsolateReflectedType;

            public ParamInfo SetGlobalResourceContextDefaultCulturesetAMDesignator;

            // 1 compares the types, 2 the names (a match), 3 returns false.
            private static void ReadBufferAsyncdgetServerIdentityObject() => stepTable = StepTable(typeof(FlushFinalBlockIFormattable), 4,
                (1, nameof(CMSTIMEUNITTYPEDAYSInternalHigh)), (2, nameof(WaitForFullGCCompleteBrowserHome)), (3, nameof(OriginSchemeGetNativeOverlappedState)));
        }

        // src/CodeIDEBaseComponent.7.13.cs: finds a parameter's index in the list.
        private sealed partial class PaddingForGetNextAssembly
        {
            public List<IGH_Param> WarningUnitySerializationHolder;

            // Its one step is called directly: no table.
            private static void getTicksHasClaim()
            {
            }
        }

        private sealed partial class SiteServerAuthorityDateTimeOffsetTypeInfo
        {
            public IGH_Param BuiltInPermissionSetsgetLengthInTextElements;

            private static void TypeLibImporterFlagsFoundDayPatternFlag()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public bool StreetAddressToSingle(IGH_Param candidate)
            {
                int next = 0, exitKind = -1, exitTarget = 0;
                return MemberNameTOKENSOURCE(ref next, ref exitKind, ref exitTarget, candidate, this);
            }
        }

        // src/CodeIDEBaseComponent.7.13.cs: an editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class AccountKrbtgtSidMapNameToOID
        {
            public CodeIDEBaseComponent IConstructionCallMessageCreateRangesd;

            public GhostWriter.Ide.IdeEntry DateTimeOffsetMarshalerCleanUpManagedData;

            private static void PointerWriteTo()
            {
            }
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept FileChangeClosure.
        private sealed partial class ChangeIdgetInstances
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent descInspectable;

            public int ResourceManagerStreamFoundEventSourceOptions;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void CompilerMarshalOverrideUnsafeToStringArray() => stepTable = StepTable(typeof(ChangeIdgetInstances), 5,
                (1, nameof(ArrayListEnumeratorStart)), (2, nameof(MetadataSectionCompatibleFrameworksDataAssemblyLoadEventArgs)),
                (3, nameof(ICollectionDXNNY)), (4, nameof(LaunchMediaSelectLIBFLAGFHASDISKIMAGE)));
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept FileRenameClosure.
        private sealed partial class KoreanCalendarFloat
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent lprgelemdescParamMetadataSectionRequestedExecutionLevelUIAccess;

            public int RemotingConfigInfoRevoke;

            private static void getIsAppEarlierThanWindowsPhoneMangoCreateObjRef() => stepTable = StepTable(typeof(KoreanCalendarFloat), 5,
                (1, nameof(SoapQNameLockApplicationPath)), (2, nameof(EventTaskRoundtripKind)),
                (3, nameof(GetXmlElementForInteropTypeRequestingAssembly)), (4, nameof(IStoremvalue)));
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept SettingsWatchClosure.
        private sealed partial class LazyThreadSafetyModeNoBuffering
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setAbbreviatedDayNamesDefaultEncoder;

            public Action LdelemOemMinus;

            public FileSystemEventHandler NotSpecifiedByteEqualityComparer;

            // The notify method is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs
            // directly. The numbers of the change handler's two steps are in no step.
            private static void NoCurrentDateDefaultSupportsLastError() => stepTable = StepTable(typeof(LazyThreadSafetyModeNoBuffering), 9,
                (6, nameof(AllowEventSourceOverrideUpgrade)), (7, nameof(LogLevelGetSafeUninitializedObject)), (8, nameof(StrongNameSignatureGenerationGetDeclaredEvent)));

            public unsafe void GetSecondSTATSTG()
            {
                int next = 6, exitKind, exitTarget = 0;
                GH_DocumentEditor editor = null;
                Action action = null;
                do
                {
                    exitKind = -1;
                    ((delegate*<ref int, ref int, ref int, ref GH_DocumentEditor, ref Action, LazyThreadSafetyModeNoBuffering, void>)StepFlow.At(stepTable, next))(ref next, ref exitKind, ref exitTarget, ref editor, ref action, this);
                }
                while (exitKind != 0);
            }
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept RenameDialogClosure.
        private sealed partial class TimeZoneIsControl
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> getTwoLetterISOLanguageNameGetConstructorToken;

            public Eto.Forms.TextBox PartialTrustVisibleAssembliesgetResolvedAssemblyFiles;

            public string removeProcessExitEventHandlerType;

            // The key handler: its check names 4 (Escape) and 5 (other keys); the check's own
            // number is in no step, so it stays 0.
            private static void StringReaderIteratorStateMachineAttribute() => stepTable = StepTable(typeof(TimeZoneIsControl), 6,
                (4, nameof(DMPreferFairness)), (5, nameof(BinaryCrossAppDomainStringBSTRMarshaler)));
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept PathDialogClosure.
        private sealed partial class FullTrustZoneIntranetEnumCategoryInstancesFlags
        {
            public CodeIDEBaseComponent EnumSubcategoriesFlagsGetRegisteredWellKnownServiceTypes;

            public Eto.Forms.Dialog<bool> DXYNNResourceLocator;

            public Eto.Forms.TextBox GetPropertyPropsgetErrorCode;

            public string DeploymentFlagsTrimToSize;

            public string CATEGORYCMSTIMEUNITTYPEDAYS;
        }
    }
}
