using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the smaller fragment copies of CodeIDEBaseComponent (other builds of the
    // copy in src/CodeIDEBaseComponent.FragmentSteps.cs, under their own names) that no file holds: the fields
    // their steps read and write, the initializers their static constructors call, and the members
    // that their steps make delegates of. Nothing runs these copies; the kept closures in
    // src/CodeIDEBaseComponent.Steps.cs do the same jobs. A table holds a step at the number that the
    // other steps of its method give; a method starts at the one number of its range that no step
    // names (as in Steps.cs). Where the numbers do not settle a step, its entry stays 0, and a run
    // that reaches it fails (StepFlow.At). So for all the .Copies.cs files of CodeIDEBaseComponent's
    // copies: their loops and one-step members go through the runners in Steps.cs (RunSteps,
    // StepResult, CallStep); a type whose steps are called directly has no table, and its
    // initializer is empty; "the kept X" names the type whose numbers and fields it matches, whose
    // comments say what each step does.
    public abstract partial class CodeIDEBaseComponent
    {
        // What the copies' undo actions throw: their undo steps are in no file.
        private static InvalidOperationException UndoHeldByNoFile() =>
            new InvalidOperationException("The undo step of this copy is held by no file.");

        // src/CodeIDEBaseComponent.7.13.cs: the flag that marks the one active component of a
        // document; the copy's steps that set it are in files not built, so it stays false.
        private bool isActiveComponent;

        // src/CodeIDEBaseComponent.7.13.cs: matches a parameter of the exact type and name.
        private sealed partial class FlushFinalBlockIFormattable
        {
            private static nint[] stepTable;

            public Type FirstStrongIsolateReflectedType;

            public ParamInfo SetGlobalResourceContextDefaultCulturesetAMDesignator;

            // 1 compares the types, 2 the names (a match), 3 returns false.
            private static void ReadBufferAsyncdgetServerIdentityObject() => stepTable = StepTableFrom(typeof(FlushFinalBlockIFormattable), 1,
                nameof(CMSTIMEUNITTYPEDAYSInternalHigh), nameof(WaitForFullGCCompleteBrowserHome), nameof(OriginSchemeGetNativeOverlappedState));
        }

        // src/CodeIDEBaseComponent.7.13.cs: finds a parameter's index in the list.
        private sealed partial class PaddingForGetNextAssembly
        {
            public List<IGH_Param> WarningUnitySerializationHolder;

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
            public unsafe bool StreetAddressToSingle(IGH_Param candidate) => CallStep(&MemberNameTOKENSOURCE, candidate, this);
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

            private static void CompilerMarshalOverrideUnsafeToStringArray() => stepTable = StepTableFrom(typeof(ChangeIdgetInstances), 1,
                nameof(ArrayListEnumeratorStart), nameof(MetadataSectionCompatibleFrameworksDataAssemblyLoadEventArgs), nameof(ICollectionDXNNY),
                nameof(LaunchMediaSelectLIBFLAGFHASDISKIMAGE));
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept FileRenameClosure.
        private sealed partial class KoreanCalendarFloat
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent lprgelemdescParamMetadataSectionRequestedExecutionLevelUIAccess;

            public int RemotingConfigInfoRevoke;

            private static void getIsAppEarlierThanWindowsPhoneMangoCreateObjRef() => stepTable = StepTableFrom(typeof(KoreanCalendarFloat), 1,
                nameof(SoapQNameLockApplicationPath), nameof(EventTaskRoundtripKind), nameof(GetXmlElementForInteropTypeRequestingAssembly), nameof(IStoremvalue));
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept SettingsWatchClosure.
        private sealed partial class LazyThreadSafetyModeNoBuffering
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setAbbreviatedDayNamesDefaultEncoder;

            public Action LdelemOemMinus;

            public FileSystemEventHandler NotSpecifiedByteEqualityComparer;

            // The numbers of the change handler's two steps are in no step.
            private static void NoCurrentDateDefaultSupportsLastError() => stepTable = StepTableFrom(typeof(LazyThreadSafetyModeNoBuffering), 6,
                nameof(AllowEventSourceOverrideUpgrade), nameof(LogLevelGetSafeUninitializedObject), nameof(StrongNameSignatureGenerationGetDeclaredEvent));

            public void GetSecondSTATSTG() => RunSteps<GH_DocumentEditor, Action, LazyThreadSafetyModeNoBuffering>(stepTable, 6, this);
        }

        // src/CodeIDEBaseComponent.7.13.cs: the kept RenameDialogClosure.
        private sealed partial class TimeZoneIsControl
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> getTwoLetterISOLanguageNameGetConstructorToken;

            public Eto.Forms.TextBox PartialTrustVisibleAssembliesgetResolvedAssemblyFiles;

            public string removeProcessExitEventHandlerType;

            // The key check names 4 (Escape) and 5 (other keys); its own number is in no step (0).
            private static void StringReaderIteratorStateMachineAttribute() => stepTable = StepTableFrom(typeof(TimeZoneIsControl), 4,
                nameof(DMPreferFairness), nameof(BinaryCrossAppDomainStringBSTRMarshaler));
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

        // src/CodeIDEBaseComponent.8.8.cs: an undo action of this copy (the kept ScriptUndoAction).
        sealed partial class getAsCySuccessfulAccess
        {
            public getAsCySuccessfulAccess(Guid objectId)
                : base(objectId)
            {
            }

            private static void KeyContainerPermissionAccessEntryEnumeratorMemberHolder()
            {
            }

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&CreateProxyBestFitMapping, this, doc, obj);
        }

        /// <summary>src/CodeIDEBaseComponent.8.8.cs: whether another component shares this one's id.</summary>
        private unsafe bool GetComponentManifestStrongNameTokenFromPublicKey(CodeIDEBaseComponent component) =>
            CallStep(&SchemeFileDialogPermission, this, component);

        // src/CodeIDEBaseComponent.8.8.cs: the kept LambdaCache.
        sealed partial class DuplicateIdentityOptionAsyncReplySink
        {
            public static DuplicateIdentityOptionAsyncReplySink TYPEFLAGFLICENSEDDefinitionAppIdApplication;
        }

        // src/CodeIDEBaseComponent.8.8.cs: matches a parameter of the exact type and name.
        sealed partial class NotHebrewDigitPostconditionOnException
        {
            private static nint[] stepTable;

            public Type GetFileColumnNumberMemberFilter;

            public Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem LCIDConversionAttributeCMSSECTIONID;

            // 1 compares the types, 2 the names (a match), 3 returns false.
            private static void GetManifestResourceNamesReadLines() => stepTable = StepTableFrom(typeof(NotHebrewDigitPostconditionOnException), 1,
                nameof(StructuralComparergetEncodingName), nameof(DomainICompatibleFrameworksMetadataEntry), nameof(ContractVTPTR));
        }

        // src/CodeIDEBaseComponent.8.8.cs: finds a parameter's index in the list.
        sealed partial class PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired
        {
            public List<IGH_Param> UIntPtrgetHasEmbeddedSource;

            private static void getExceptionRegisterWaitForSingleObject()
            {
            }
        }

        sealed partial class getSignGetTextElementEnumerator
        {
            public IGH_Param TYPEDESCAddMinutes;

            private static void LUNARETOKORgetSignature()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool FromBaseTransformTryDequeueIf(IGH_Param input) => CallStep(&IsSddlConversionSupportedPublic, input, this);
        }

        // src/CodeIDEBaseComponent.8.8.cs: an editor item's click (the kept IdeMenuItemClosure).
        sealed partial class NlsVersionInfoExCreateConstructionReturnMessage
        {
            public CodeIDEBaseComponent AsAnyMarshalerDelta;

            public GhostWriter.Ide.IdeEntry FixedSizeIManifestInformation;

            private static void FullNamegetEventMapSection()
            {
            }
        }

        // src/CodeIDEBaseComponent.8.8.cs: the kept FileChangeClosure.
        sealed partial class PinnedBufferMemoryStreamsetHandle
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent FormIdnaDisallowUnassignedKeyInfo;

            public int ModelLongPathFile;

            private static void TracingStatusChangedEventArgsObjmodel() => stepTable = StepTableFrom(typeof(PinnedBufferMemoryStreamsetHandle), 1,
                nameof(CreateActContextParametersSourceDefinitionAppidWinRTClassActivator), nameof(getNumberGroupSizesgetMetadataToken),
                nameof(UniversalTimeDiscretionaryAclUntrusted), nameof(NestedStringsFileAssociationParameter));
        }

        // src/CodeIDEBaseComponent.8.8.cs: the kept FileRenameClosure.
        sealed partial class LdelemIsPersistent
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent FAppObjectgetQuota;

            public int RefFlagsResourceWriter;

            private static void SYSWINSynchronizationLockException() => stepTable = StepTableFrom(typeof(LdelemIsPersistent), 1,
                nameof(GetEnvironmentVariableDigestAlgorithm), nameof(EventChannelTypeEndExceptionBlock), nameof(ContextInArrayCLAIMSECURITYATTRIBUTEINFORMATIONV),
                nameof(EndNoGCRegionStateMachineAttribute));
        }

        // src/CodeIDEBaseComponent.8.8.cs: the kept SettingsWatchClosure.
        sealed partial class SelectStrongName
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent HashValueSizeGetObjectValue;

            public Action PtrToStringAutoLowest;

            public FileSystemEventHandler SystemEnvironmentCheckTypeSecurity;

            // The numbers of the change handler's two steps are in no step.
            private static void MscorlibKeyedCollectionDebugViewgetMajor() => stepTable = StepTableFrom(typeof(SelectStrongName), 6,
                nameof(getSynchronizationIterableToEnumerableAdapter), nameof(TimeZoneKeyNamegetIsNested), nameof(BgtSCorrelationHint));

            public void FindTokenOriginalException() => RunSteps<GH_DocumentEditor, Action, SelectStrongName>(stepTable, 6, this);
        }

        // src/CodeIDEBaseComponent.8.8.cs: the kept RenameDialogClosure.
        sealed partial class RemotingProfilerEventLength
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> GetOffsetgetPropertyName;

            public Eto.Forms.TextBox getAutoFlushGetActivationContextData;

            public string NoKeyMetadataSectionManifestFlags;

            // The key check names 4 (Escape) and 5 (other keys); its own number is in no step (0).
            private static void OfflineSystemAudit() => stepTable = StepTableFrom(typeof(RemotingProfilerEventLength), 4,
                nameof(GetFilterAsTupledISymbolVariable), nameof(GroupSidPersistKeyInCsp));
        }

        // src/CodeIDEBaseComponent.8.8.cs: the kept PathDialogClosure.
        sealed partial class SoapMethodAttributegetDelaySign
        {
            public Eto.Forms.Dialog<bool> getProtectedErrorLevel;

            public Eto.Forms.TextBox SafeCspKeyHandleNoAsyncCurrentCulture;

            public string ResolvePolicyGroupsDirectoryString;

            public string getAuditFlagsForegroundMask;
        }

        // src/CodeIDEBaseComponent.5.27.cs: the kept SettingsWatchClosure.
        private sealed partial class FileWatcherClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent Outer;

            public Action ReloadAction;

            public FileSystemEventHandler ChangedHandler;

            // The numbers of the change handler's two steps are in no step.
            private static void InitializeFileWatcherClosure() => stepTable = StepTableFrom(typeof(FileWatcherClosure), 6,
                nameof(PrepareEditorInvokeStep), nameof(InvokeOnEditorStep), nameof(InvokeDirectStep));

            public void ReloadInBackground() => RunSteps<GH_DocumentEditor, Action, FileWatcherClosure>(stepTable, 6, this);
        }

        // src/CodeIDEBaseComponent.5.27.cs: the kept RenameDialogClosure.
        private sealed partial class InputDialogClosure
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> Dialog;

            public Eto.Forms.TextBox InputBox;

            public string Result;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void InitializeInputDialogClosure() => stepTable = StepTableFrom(typeof(InputDialogClosure), 4, nameof(AcceptOnKeyStep), nameof(IgnoreKeyStep));
        }

        // src/CodeIDEBaseComponent.5.27.cs: the kept PathDialogClosure.
        private sealed partial class FilePathDialogClosure
        {
            public Eto.Forms.Dialog<bool> Dialog;

            public Eto.Forms.TextBox PathBox;

            public string Filter;

            public string Title;

            public string SelectedPath;
        }
    }
}
