using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.7.3.cs (a fragment copy of
    // CodeIDEBaseComponent's closures; the kept ones are in src/CodeIDEBaseComponent.Steps.cs, .6.15.cs and
    // .7.15.cs) that no file holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept ParamMatchClosure of the parameter update: a parameter of the declared type and name.
        private sealed partial class setCursorSizeCrossContextChannel
        {
            private static nint[] stepTable;

            public Type AddrOfPinnedObjectGuidPropertySet;

            public ParamInfo getRefusedSetAsyncStateMachineAttribute;

            // The check names 2 (same type: compare names) and 3 (false); its own number is in no step (0).
            private static void IsMailNewsSavePEFileKinds() => stepTable = StepTableFrom(typeof(setCursorSizeCrossContextChannel), 2,
                nameof(setDefaultThreadCurrentUICultureTimer), nameof(RemoveAtEndSectionName));
        }

        // The kept ParamIndexClosure.
        private sealed partial class getParamTypesIStoreBindingResultBoundVersion
        {
            public List<IGH_Param> setBufferHeightsetAppDomainManagerAssembly;

            private static void getSettingSetParameters()
            {
            }
        }

        // The kept ParamMatchClosure.
        private sealed partial class setAsErrorGetChannelKeyword
        {
            public IGH_Param SwallowUnhandledExceptionslpfuncdesc;

            private static void StackCrawlMarkHandleNodeKeyValueCollection()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool PropSetEndNoGCRegionStatus(IGH_Param candidate) =>
                CallStep(&ExplicitlySetRequiresStringComparison, candidate, this);
        }

        // An editor item's click (the kept IdeMenuItemClosure): its step pointed at the kept members.
        private sealed partial class RfcDeriveBytesStfld
        {
            public CodeIDEBaseComponent removeProcessExitBuiltinBackupOperatorsSid;

            public GhostWriter.Ide.IdeEntry IFileEntryAlgorithmType;

            private static void ImportParametersFileAssociationProgID()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class ArraySinglePrimitivesetXmlElementName
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent LoaderOptimizationAttributeIsNestedAssembly;

            public int DivideByZeroExceptiongetResolvedAssemblyFiles;

            private static void GetUnicodeLCIDConversionAttribute() => stepTable = StepTableFrom(typeof(ArraySinglePrimitivesetXmlElementName), 1,
                nameof(getPrioritySyncTextReader), nameof(StateManagerRunningStateRoleClaimType), nameof(BuiltinIncomingForestTrustBuildersSidLogAlways),
                nameof(SafeProcessHandleMayCorruptInstance));
        }

        private sealed partial class SafeSerializationManagerSystemMaxDBCSCharSize
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent GetSingleARM;

            public int StackBasedReturnMessagegetDescriptionData;

            private static void MemberPrimitiveUnTypedsetEffectiveKeySize() => stepTable = StepTableFrom(typeof(SafeSerializationManagerSystemMaxDBCSCharSize), 1,
                nameof(WalkFreeListResultCLRIPropertyValueImpl), nameof(ReadToEndAsyncWinNT), nameof(TKINDENUMGetAsyncResult), nameof(GetRuntimeMethodsExpandString));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class LazyHelpersIsThreadPoolThread
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent NullTypeInfogetContextAttributes;

            public Action charBuffergetDefaultIcon;

            public FileSystemEventHandler SetOwnerGetActivationContextData;

            // The numbers of the change handler's two steps are in no step.
            private static void RemoveAuditGetData() => stepTable = StepTableFrom(typeof(LazyHelpersIsThreadPoolThread), 6,
                nameof(PersistKeySetPrimaryInteropAssemblyAttribute), nameof(ExceptionHandlingClauseIV), nameof(PopulateDefaultValuesgetCallingConvention));

            public void ThreadPriorityAnsiBStr() => RunSteps<GH_DocumentEditor, Action, LazyHelpersIsThreadPoolThread>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class ProtectedResourcesoptions
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> getDefaultIconsetSecurityEnabled;

            public Eto.Forms.TextBox BrtrueSAuditFlags;

            public string SyncRootGetMachineStoreForApplication;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void ReadOnlyArrayListgetValueType() => stepTable = StepTableFrom(typeof(ProtectedResourcesoptions), 4,
                nameof(EncryptgetCompatibleFrameworksData), nameof(NativeOverlappedBeginChildrenCallback));
        }

        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class ResIdMulticastDelegate
        {
            public CodeIDEBaseComponent PrelinkgetDataPointer;

            public Eto.Forms.Dialog<bool> getLowestBreakIterationFileStatusFlags;

            public Eto.Forms.TextBox TNtSetOnCountdownMres;

            public string getNumberFormatSuppressChangeType;

            public string getNativeCalendarNameTYPEFLAGFREVERSEBIND;
        }
    }
}
