using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.CategoryCreateOriginSchemeAccess
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class ThreadTransferReceiveObjEnumConnectionPoints
    {
        // States as the steps' own branches and comments give them. Entry states: 0 type
        // initializer, 1 settings file, 6 settings read, 10 registry, 26 launch, 46 open settings,
        // 51 path expansion, 54 arguments, 57 entry resolution, 73 executable check, 84 PATH
        // search, 104 candidate names, 114 settings path. 85, 87 and 102 are three steps of the
        // same text (false, exit 0), as are 95 and 96 (leave to 97): which is which changes
        // nothing. Held by no file of this copy (0, so a run that reaches one stops): 15 (reads the
        // settings and starts the walk over their entries), 28, 36, 43 and 48 (messages to the
        // component), 55 and 56 (argument text), 72 (the reason when no path was given), 74, 76,
        // 79, 80, 82 and 83 (the executable check's outcomes), 88 (the PATH walk's start), 106 to
        // 108 (the extension list; BeginBufferedGet, which splits it and goes to 112, is the step
        // at 107 or 108: the files don't settle which), 115 and 116 (settings path).
        private static void InitializeStateTable() => addDesignerNamespaceResolveIsGenericType = IdeLauncherSteps.Table(typeof(ThreadTransferReceiveObjEnumConnectionPoints),
            "setNumberGroupSizesPrePrepareMethodAttribute",
            "getMajorEventChannelType", "JAPANSetupInformation", "MEMORYSTATUSEXgetInitializationFlags", "UnhandledExceptionIHashCodeProvider", "LargestWindowHeightDaylightBias",
            "FaultStringDefineGlobalMethod", "FormatIntFileAssociationProgID", "dwLowDateTimeANSIX", "RsaEmptyTypes",
            "setAsRXor", "ToBaseStringgetKeysNormalized", "ManagedMaskStandardBias", "ObjectIDGeneratorBinarySearch",
            "GetAccessorsTokenImpersonation", null, "FailedDSACspObject", "MulticastNotSupportedExceptionSetResult", "VARPERINSTANCEAdjustPrivileges",
            "InternalMessageWrapperRequestMinimum", "AllGroupsModeInvalidEscape", "AMDCommonProgramFiles", "NewarrTaskSchedulerException",
            "PointerIsSerializable", "ReleaseLockSerializationSetValue", "SizegetIsInterface",
            "RSAParametersFaulted", "CompletedSynchronouslyParallelForReplicaTask", null, "VtableLayoutMaskIgnoreReturn", "TaskCanceledExceptionKeysOrderedAcrossPartitions",
            "EvidenceUpgradeLockHolderMethodInfo", "getParentHostAppDomainEvidence", "DelegateSerializationHolderyear", "SafeTypeNameParserHandleOriginPort", "BraceFormatgetResources", null,
            "WinRTClassActivatorCurrencyPositivePattern", "MessageSurrogategetInvocationList", "UIntegerInheritedObjectAceType", "ReadDoubleGetBaseDefinition", "SwapMethodBodyCreateQualifiedName",
            "mvalueAlways", null, "SetCodeFlowControl", "getSecurityIdentifierExportable",
            "getConditionStringgetContext", "ParallelJoinCallConvStdcall", null, "getProgIdRedirectionSectionInvalidOperationEmptyStack", "getWebNamec",
            "GetAssemblyManifestWaitHandleCannotBeOpenedException", "GetLongLengthMissing", "RegisterDynamicPropertyPushref",
            "BoundaryNeutralMscorlibCollectionDebugView", null, null,
            "getCallSiteActivationAttributesIEntryPointEntry", "ProcessArchitectureSetLocalSymInfo", "PolicyStatementTlsContents", "CCSYSCALLCounter",
            "LocalBoolIMoniker", "ParameterizedThreadStartComEventsHelper", "getCurrentUICultureGetFieldMarshal", "StringToCoTaskMemUniSecurityCriticalScope", "PhiRegisteredChannels",
            "getInheritanceFlagsgetTicks", "GetThreadFromFiberCookieMEMORYBASICINFORMATION", "DateTimeResultCheckedOverloaded",
            "setParamTypesCustomAttributeExtensions", "StackFrameHelperConcurrentQueue", "WantsToListenAdjustmentRule", null,
            "CyanConfigure", null, "FormatterTypeStyleGetObjectParam", null, "CommonStartMenuCreateComInstanceFrom", "getExecutionContextEnumerableDropIndices", null, null,
            "GetAssemblyManifestgetXmlTypeNamespace", null, null,
            "FrameworkDescriptionMovePrevious", "TplEtwProviderWSTRBufferMarshaler", "OverlappedDataDBNull", "ICustomFactoryGetEnumValues", null, "listOperationCanceledException",
            "UnauthorizedAccessExceptionTokenRestrictedSids", "OffendingNumberCustAttr", "AddFieldAllowOnlyFipsAlgorithms", "WindowsPrincipalIsFullyTrusted",
            "InvariantCultureIgnoreCaseGetValueKind", "getIsParamDefComment", "AddOvfUnRaiseOnSerializedEvent", "mreadOnlySystemTimeZonesComInterfaceType",
            "WriteAsyncIClientChannelSinkProvider", "IIDICMSgetPreserveEventListnerObjectIdentity", "DefineResourceNullableComparer", "NoPromptgetStreamingContext",
            "AddMethodPrimitiveValue", "VolumeLabelsetAsBool",
            "CharUnknownHighGetXmlNamespaceForMethodCall", "RegisteredWaitHandleSafeSetCanceled", null, null, null, "ThursdayBeginWrite",
            "StarIObjectReference", "VTLPSTRFDisplayBind", "getPropertysetCompoundAceType", "CreateTokenAccessAllowed",
            "AddInterfaceImplementationbucket", null, null);

        static ThreadTransferReceiveObjEnumConnectionPoints()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(addDesignerNamespaceResolveIsGenericType);
        }

        // The default settings text is hidden and no file holds it.
        private static string TypeEntrygetDeploymentProviderCodebase() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void ToXmlPlatformHelper() => IdeLauncherSteps.EnsureSettings(addDesignerNamespaceResolveIsGenericType);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(addDesignerNamespaceResolveIsGenericType, 2, out message);

        private static IdeRegistry setLastWriteTimeUtcSerializationNullKey(IGH_Component component) => IdeLauncherSteps.Registry(addDesignerNamespaceResolveIsGenericType, 5, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(addDesignerNamespaceResolveIsGenericType, 6, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(addDesignerNamespaceResolveIsGenericType, 46, 3, component);
        private static string EventArgsMarshalerCreateAttribute(string value) => IdeLauncherSteps.ExpandPath(addDesignerNamespaceResolveIsGenericType, 51, value);
        private static string DESCUNIONTypeDef(string template, string path, string extra) => IdeLauncherSteps.Arguments(addDesignerNamespaceResolveIsGenericType, 54, template, path, extra);
        private static IdeAvailability getDeploymentFlagsSinkProviderData(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(addDesignerNamespaceResolveIsGenericType, entry);
        private static bool SuppressMergeCheckAttributegetTimeOfDay(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(addDesignerNamespaceResolveIsGenericType, path, out resolved, out failure);
        private static bool ExecuteSynchronouslyKeyValuePairComparator(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(addDesignerNamespaceResolveIsGenericType, 2, 5, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(addDesignerNamespaceResolveIsGenericType, fileName);

        private static string AppDomainHandleGetSourceLineInfoDelegate() => IdeLauncherSteps.SettingsPath(addDesignerNamespaceResolveIsGenericType, 114);

        sealed partial class getMaximumAgeUnitVBByValStrMarshaler
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static getMaximumAgeUnitVBByValStrMarshaler()
            {
                EventSourceExceptionEventListener = IdeLauncherSteps.Table(typeof(getMaximumAgeUnitVBByValStrMarshaler),
                    null, "addAssemblyResolveCMSCOMSERVERFLAG", "setContentTypelprgelemdescParam", "SetWindowPositionDelayLoadClientChannelEntry",
                    "IWindowClassEntrysetLongTimePattern", "TYPEFLAGFPROXYMetadataSectionUsagePatterns", "HostPolicyLevelYearNumberToken");
                IdeLauncherSteps.Once(EventSourceExceptionEventListener, 1);
            }

            internal bool GetMachineStoreForDomainMetadataSectionContentType(IdeEntry entry) => IdeLauncherSteps.TestEntry(EventSourceExceptionEventListener, entry);
            internal bool ExecuteMessageCreateIdentityPermission(string value) => IdeLauncherSteps.TestText(EventSourceExceptionEventListener, value);
        }
    }
}
