using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.src.IsOptionalReleaseAssemblyPath
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class FromBaseStringGuid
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
        // In this copy no file holds the step at 71 either.
        private static void InitializeStateTable() => ZeroIsDBNull = IdeLauncherSteps.Table(typeof(FromBaseStringGuid),
            "getIsCanonicalBufferedStream",
            "GreaterThanAddAudit", "getValueCountLPWStr", "ruleFormatterAssemblyStyle", "CustomAttributeBuilderGetSignature", "IContributeClientContextSinkSymDocumentType",
            "SetExceptionsExpiration", "GetILOffsetgetAsR", "DebuggergetArguments", "GenericTypeArgumentsGetManagedCategoryGuid",
            "LazyInitializergetVersionAdded", "ObjectHandleOnStackgetCurrent", "getIVArgRegSubKeyAbsent", "UnmanagedBitAddScalar",
            "GetFunctionPointergetDocumentType", null, "MuiResourceMapEntryWarningLevel", "UnmanagedMemoryStreamGenerateProgIdForType", "YieldDivUn",
            "FunctorComparerModuleRef", "IdnMappingMakeVersionSafeName", "getWeekTypeInformation", "setOutputEncodingOptions",
            "getRoleClaimTypesetClipboard", "ApartmentStateToByte", "RefFlagsgetIsAutoClass",
            "EnumBuilderCCSTDCALL", "EphemeralKeySetAboveNormal", null, "getCancelSourceValid", "TYPEFLAGFHIDDENReadSByte",
            "XCallConvThiscall", "RequireDashesEnumerator", "ZoneLdvirtftn", "setReadTimeoutCI", "PrepareMethodgetIgnoreCase", null,
            "ComEventsMethodElement", "TypeRefsetIsBackground", "NoContextgetInvalidCultureName", "GetFieldDefaultEncoder", "DisableActivateAsActivatorgetRootScope",
            "AssumeUniversalFormatSerialization", null, "ISymbolDocumentWriterFullTrust", "ParallelUIntPtrTypeInfo",
            "BatchSidSafeArrayTypeMismatchException", "QPrimaryInteropAssemblyAttribute", null, "IsHighSurrogateDeclareLocal", "GetTypeInfoNameCngAlgorithmID",
            "MonthNamesVARFLAGFREADONLY", "HResultsVTVECTOR", "DateTimeConstantAttributeITypeLibConverter",
            "GetServerTypeForUriappendNewLine", null, null,
            "getReturnValueByteEqualityComparer", "EncodeHexStringGetDoubleArray", "IServerResponseChannelSinkStackSoapAnyUri", "UserNamegetPropertyType",
            "ClassInterfaceAttributeNumTimesuff", "InAttributeTypesWhenNeeded", "NullReferenceExceptionOnAVHaveSecond", "TokenRestrictedUserClaimAttributesAbort", "IMessageInsert",
            "SecurityControlFlagsCCMkeys", "getControlFlagsFilterNameIgnoreCase", "TokenizerStringBlockSoapServices",
            "NumLockOnSponsorState", "getLockedSqm", null, null,
            "CryptoKeyRightsrgvarg", null, "METHODSTOSKIPHardwareDevice", null, "IsNotSerializedgetHashAlgorithm", "PEFileEvidenceFactoryDTDAttribute", null, null,
            "StackGuardstack", null, null,
            "getWindowObjectUrt", "ModuleBuilderDatagetRealErrorObject", "ApplicationRequires", "RemoveEtwSessiongetRegistryKeySection", null, "PlatformIDUniqueKeyContainerName",
            "CreateReferenceSetWinContextInIDispatchAttribute", "IEnumReferenceIdentityMuiResourceMapResourceTypeIdStringSize", "IsCancellationRequestedPaddingHelpers", "getVersionCompatibilityDoesDefinitionMatchReference",
            "GetNextSelectorStringToken", "AppendFormatMyReaderWriterLock", "ReadOnlyDictionaryKeyEnumeratorXmlNsForClrTypeWithNs", "GetTempPathItem",
            "ScopeTreeCanCastTo", "ReadArrayt", "getdefaultPermissionSetIDRefreshed", "AmbiguousMatchExceptionAddressOfMember",
            "getIsAttachedIsCOMObject", "getUseStdAsciiRulesMath",
            "EnhancedKeyUsageIsolatedStorageFileStream", "SortedListDebugViewChars", null, null, null, "DnsWritableType",
            "LocalSidAssemblyAttributesGoHereM", "LabelCurrencyNegativePattern", "FindsetFullDateTimePattern", "CurrentThreadSoapYearMonth",
            "SubstringgetEndInvokeCalled", null, null);

        static FromBaseStringGuid()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(ZeroIsDBNull);
        }

        // The default settings text is hidden and no file holds it.
        private static string AlwaysSerializationMask() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void InstanceCountCurrentSize() => IdeLauncherSteps.EnsureSettings(ZeroIsDBNull);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(ZeroIsDBNull, 3, out message);

        private static IdeRegistry TimeSpanRawInfot(IGH_Component component) => IdeLauncherSteps.Registry(ZeroIsDBNull, 3, 4, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(ZeroIsDBNull, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(ZeroIsDBNull, 46, 5, component);
        private static string RSAOAEPKeyExchangeFormatterMoveNextRunner(string value) => IdeLauncherSteps.ExpandPath(ZeroIsDBNull, 51, value);
        private static string ComposedOfAllVirtualMethodsPreAllocatedOverlapped(string template, string path, string extra) => IdeLauncherSteps.ArgumentsWithoutBuilder(ZeroIsDBNull, 54, template, path, extra);
        private static IdeAvailability FailedGetEventToken(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(ZeroIsDBNull, entry);
        private static bool LdobjgetScheduledTasks(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(ZeroIsDBNull, path, out resolved, out failure);
        private static bool ArgumentOutOfRangeInvalidThresholdOnStart(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(ZeroIsDBNull, 3, 4, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(ZeroIsDBNull, fileName);

        private static string getStatusGenerateManifest() => IdeLauncherSteps.SettingsPath(ZeroIsDBNull, 114);

        sealed partial class OperationCanceledExceptionFoundEndOfHebrewNumber
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static OperationCanceledExceptionFoundEndOfHebrewNumber()
            {
                MonitoringSurvivedProcessMemorySizeControllerCommand = IdeLauncherSteps.Table(typeof(OperationCanceledExceptionFoundEndOfHebrewNumber),
                    null, "GetRangesGetObjectSink", "TraceGuidQueryListMethodName", "PurgeAccessControlsetLastWriteTime",
                    "HeaderCompleted", "GetSigOfFieldDefRam", "CMSHASHTRANSFORMIDENTITYApplicationDirectoryMembershipCondition");
                IdeLauncherSteps.Once(MonitoringSurvivedProcessMemorySizeControllerCommand, 1);
            }

            internal bool UseHebrewRuleGetValue(IdeEntry entry) => IdeLauncherSteps.TestEntry(MonitoringSurvivedProcessMemorySizeControllerCommand, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(MonitoringSurvivedProcessMemorySizeControllerCommand, value);
        }
    }
}
