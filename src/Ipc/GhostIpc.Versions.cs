// Security: the members that these versions of GhostIpc (the options file beside the script and
// the value descriptions under its limits, under other names; called by nothing) lack, in no file
// of the first commit. Each takes the kept GhostIpc's shared entry (src/Ipc/GhostIpc.Gaps.cs); the
// options file is the version's own file name (in its own folder name where it declares one), else
// the kept GhostIpc's. Each options class takes the four limits as KeptGhostIpc.ILimits.
using System.Collections.Generic;
using System.Text.Json;
using KeptGhostIpc = GhostWriter.Ipc.GhostIpc;

// src/AgentSnapshot/SnapshotBridge.cs
namespace GhostWriter.src.AgentSnapshot
{
    internal static partial class SnapshotBridge
    {
        private static string GetRequestFilePath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, VsCodeFolderName, RequestFileName);

        private static bool TryDescribeTree(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxValueTextLength, out result);

        private static object DescribeOtherValue(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxValueTextLength);

        public sealed partial class SnapshotOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> BuildDictionary() => KeptGhostIpc.LimitsDictionary(this);

            internal static SnapshotOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<SnapshotOptions>(root);
        }
    }
}

// src/Context/ContextWriter.cs
namespace GhostWriter.Context
{
    internal static partial class ContextWriter
    {
        private static string BuiltInPermissionSetsBooleanArrayTypeInfo(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool MngdSafeArrayMarshalerHexIntPtrType(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, defaultOptions, ShortTextLength, out result);

        private static object ObjectWithMapAssemIdFileSystemRights(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, defaultOptions, ShortTextLength);

        private static string getTargetoffset(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, ContextFolderName, ContextFileName);

        public sealed partial class ContextOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> EventTaskGetApplicationProperties() => KeptGhostIpc.LimitsDictionary(this);

            internal static ContextOptions EmbedAllAllowEventSourceOverride(JsonElement root) => KeptGhostIpc.ReadLimits<ContextOptions>(root);
        }
    }
}

// src/Export/GhostWriter_v0.5.23_NET48.cs
namespace GhostWriter.Export
{
    internal static partial class DefinitionExporter
    {
        private static string GetOptionsPath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, FolderName, OptionsFileName);

        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TryDescribeSpecial(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, DefaultOptions, MaxStringLength, out result);

        private static object DescribeObject(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, DefaultOptions, MaxStringLength);

        public sealed partial class ExportOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> CreateDictionary() => KeptGhostIpc.LimitsDictionary(this);

            internal static ExportOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<ExportOptions>(root);
        }
    }
}

// src/HandlerOffsetObject/getSupportUrlObfuscationAttribute.cs
namespace GhostWriter.HandlerOffsetObject
{
    internal static partial class getSupportUrlObfuscationAttribute
    {
        private static string ClosedDelegateOnlysetPercentSymbol(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string ControlAppDomainsetContext(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool NoScrubDataOutAttribute(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, defaultOptions, MAX_VALUE_STRING_LENGTH, out result);

        private static object GetStartComSlotAddTicks(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, defaultOptions, MAX_VALUE_STRING_LENGTH);

        public sealed partial class HMACRIPEMDIMethodReturnMessage : KeptGhostIpc.ILimits
        {
            internal static HMACRIPEMDIMethodReturnMessage setWrapNonExceptionThrowsAssemblyInformationalVersionAttribute(JsonElement root) => KeptGhostIpc.ReadLimits<HMACRIPEMDIMethodReturnMessage>(root);

            private Dictionary<string, object> InnerExceptionSafeCspHashHandle() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Inspection/CSHARPSIGNATURES.cs
namespace GhostWriter.Inspection
{
    internal static partial class InspectionOptionsStore
    {
        private static string GetOptionsPath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, FolderName, FileName);

        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TryConvertKnown(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, _currentOptions, MaxTextLength, out result);

        private static object ConvertFallback(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, _currentOptions, MaxTextLength);

        public sealed partial class InspectionOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> BuildDictionary() => KeptGhostIpc.LimitsDictionary(this);

            internal static InspectionOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<InspectionOptions>(root);
        }
    }
}

// src/Inspection/DataInspector.cs
namespace GhostWriter.src.Inspection
{
    internal static partial class DataInspector
    {
        private static object autoFlushRemoveEventHandler(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxValueLength);

        private static bool LdindRXmlNsForClrTypeWithNsAndAssembly(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxValueLength, out result);

        private static string getProviderNameOnlyIfNeededForRegistration(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        public sealed partial class InspectorOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> HashElementDigestValueSuppressFinalize() => KeptGhostIpc.LimitsDictionary(this);

            internal static InspectorOptions FaultFonts(JsonElement root) => KeptGhostIpc.ReadLimits<InspectorOptions>(root);
        }
    }
}

// src/Metadata/RunMetadataSerializer.cs
namespace GhostWriter.Metadata
{
    internal static partial class RunMetadataSerializer
    {
        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TrySampleVolatileData(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, DefaultOptions, MaxStringLength, out result);

        private static object DescribeValue(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, DefaultOptions, MaxStringLength);

        private static string GetMetadataFilePath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, MetadataFileName);

        public sealed partial class MetadataOptions : KeptGhostIpc.ILimits
        {
            internal static MetadataOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<MetadataOptions>(root);

            private Dictionary<string, object> BuildDictionary() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Microsoft/CodeAnalysis/getIsStaticICustomPropertyProvider/Generators.cs
namespace Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint
{
    internal static partial class GetPathRootNullableTypeInfo
    {
        private static string getNowCountedUtfString(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, MetadataFileName);

        private static string RegisterWithHostGetCurrent(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool getTagStructPropertyWriter(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, DefaultOptions, MaxValueTextLength, out result);

        private static object TypeIdentifierAttributegetMajor(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, DefaultOptions, MaxValueTextLength);

        public sealed partial class FormatWithInnerExceptionDS : KeptGhostIpc.ILimits
        {
            internal static FormatWithInnerExceptionDS PrefixCodeIResourceGroveler(JsonElement root) => KeptGhostIpc.ReadLimits<FormatWithInnerExceptionDS>(root);

            private Dictionary<string, object> KeyDerivationFunctiongetWrappedException() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Options/GhostOptionsStore.cs
namespace GhostWriter.Options
{
    internal static partial class GhostOptionsStore
    {
        private static bool GetZoneAndOriginAsynchronous(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, CurrentOptions, MaxPreviewLength, out result);

        private static object GetMethodImplementationFlagsIStackWalk(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, CurrentOptions, MaxPreviewLength);

        private static string getIdentityAuthoritygetIsSerializable(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, StateFileName);

        public sealed partial class GhostOptions : KeptGhostIpc.ILimits
        {
            internal static GhostOptions ReplaceAllVTUINT(JsonElement root) => KeptGhostIpc.ReadLimits<GhostOptions>(root);

            private Dictionary<string, object> StoreListValidDXDSN() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Properties/Inspection/ValueInspector.cs
namespace GhostWriter.Properties.Inspection
{
    internal static partial class ValueInspector
    {
        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TryConvertGeometry(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, SharedDefaults, MaxStringLength, out result);

        private static object ConvertGeneric(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, SharedDefaults, MaxStringLength);

        private static string GetOptionsPath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, FolderName, FileName);

        public sealed partial class InspectOptions : KeptGhostIpc.ILimits
        {
            internal static InspectOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<InspectOptions>(root);

            private Dictionary<string, object> BuildDictionary() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Properties/MaximumSizeGetGenericParameterConstraints/IsolatedStorageFilePermissionAttributeForkJoin.cs
namespace GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints
{
    internal static partial class IsolatedStorageFilePermissionAttributeForkJoin
    {
        private static string AddRangeCloseNamespace(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string GetRefTypeOfImplTypeAlgorithmId(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool WriteObjectInfoRemoveAtEnd(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, lastOptions, MaxValueLength, out result);

        private static object getCultureNameREQUIRESNEW(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, lastOptions, MaxValueLength);

        public sealed partial class DoubleDTDAttribute : KeptGhostIpc.ILimits
        {
            internal static DoubleDTDAttribute BadHashIntArray(JsonElement root) => KeptGhostIpc.ReadLimits<DoubleDTDAttribute>(root);

            private Dictionary<string, object> VARFLAGFREADONLYKeyContainerPermissionAttribute() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Protocol/CanECallMyselfNowICLaimed.cs
namespace GhostWriter.Protocol
{
    internal static partial class RuntimeInspector
    {
        private static bool TryDescribeSimpleValue(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, currentOptions, MaxLabelLength, out result);

        private static object DescribeCompositeValue(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, currentOptions, MaxLabelLength);

        private static string GetScanOptionsPath(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, VsCodeFolderName, SnapshotFileName);

        public sealed partial class ScanOptions : KeptGhostIpc.ILimits
        {
            internal static ScanOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<ScanOptions>(root);

            private Dictionary<string, object> BuildMap() => KeptGhostIpc.LimitsDictionary(this);
        }
    }
}

// src/Runtime/CSharpTranspiler.cs
namespace GhostWriter.Runtime
{
    internal static partial class CSharpTranspiler
    {
        private static string GetVarDescStringSection(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string BneUnSsetTaskScheduler(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool StaticIndexRangePartitionerForIListgetTitle(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, ActiveOptions, MaxSummaryLength, out result);

        private static object ModeNOOPBaseType(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, ActiveOptions, MaxSummaryLength);

        public sealed partial class TranspileOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> NestedAssemblyDate() => KeptGhostIpc.LimitsDictionary(this);

            internal static TranspileOptions IDispatchImplAttributeCreateEncryptor(JsonElement root) => KeptGhostIpc.ReadLimits<TranspileOptions>(root);
        }
    }
}

// src/getIsTypeRefGetMinute/SChannelAuthenticationSidInternalImpl.cs
namespace GhostWriter.src.getIsTypeRefGetMinute
{
    internal static partial class SChannelAuthenticationSidInternalImpl
    {
        private static object getMDGetTypeFromProgID(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxTextLength);

        private static string IUnionSemanticCodeGroupKeyContainerPermissionAccessEntryCollection(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string GetSignerCertificateStripAfterObfuscation(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TimeZoneKeyNameNotHandled(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxTextLength, out result);

        public sealed partial class InternalObjectPositionETryGet : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> getUnderlyingSystemTypeUnstarted() => KeptGhostIpc.LimitsDictionary(this);

            internal static InternalObjectPositionETryGet CurrencyDecimalSeparatorEventCommandEventArgs(JsonElement root) => KeptGhostIpc.ReadLimits<InternalObjectPositionETryGet>(root);
        }
    }
}

// src/DebugInfoHelper.cs
namespace GhostWriter
{
    internal static partial class DebugInfoHelper
    {
        private static object DescribeComposite(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, currentOptions, MaxStringLength);

        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static string GetOptionsFilePath(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static bool TryDescribeWellKnown(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, currentOptions, MaxStringLength, out result);

        public sealed partial class DebugInfoOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> BuildDictionary() => KeptGhostIpc.LimitsDictionary(this);

            internal static DebugInfoOptions FromJson(JsonElement root) => KeptGhostIpc.ReadLimits<DebugInfoOptions>(root);
        }
    }
}

// src/VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE/DataDescriber.cs
namespace GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE
{
    internal static partial class DataDescriber
    {
        private static string NamespaceNameSymLanguageType(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static bool MethodResponseSoapYearMonth(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, cachedOptions, MaxValueTextLength, out result);

        private static object GetManifestResourceNamesUnsafePack(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, cachedOptions, MaxValueTextLength);

        public sealed partial class DescriberOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> EndBufferedArraygetNewLine() => KeptGhostIpc.LimitsDictionary(this);

            internal static DescriberOptions YeartoInterfaceType(JsonElement root) => KeptGhostIpc.ReadLimits<DescriberOptions>(root);
        }
    }
}

// src/AssemblyAttributesGoHereSMSystemAclProtected/PreferredBitStringBuilderAnsi.cs: its own key
// names, defaults and upper limits, from its starter text and constants (declared in the kept
// limits' order, with their values); the file under its folder path, as writing creates that folder.
namespace GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected
{
    internal static partial class PreferredBitStringBuilderAnsi
    {
        private static string UserPolicyLevelIClientFormatterSink(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, AssemblyReferenceEntryFieldIdApplicationDirectory);

        private static string NumEndRestore(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool LibraryTimeZoneInfoResult(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, DeploymentProviderCodebaseTokenDefaultDacl, getIsInvalidCompatibleFrameworksMetadataSupportUrl, out result);

        private static object ModeGBAddClaims(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, DeploymentProviderCodebaseTokenDefaultDacl, getIsInvalidCompatibleFrameworksMetadataSupportUrl);

        public sealed partial class EUCJPEncodingFileIOPermissionAccess : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> StreamRun() => new Dictionary<string, object>
            {
                ["max_depth"] = MaxDepth, ["max_parameters_per_side"] = MaxParametersPerSide, ["max_branches"] = MaxBranches, ["max_items"] = MaxItems
            };

            internal static EUCJPEncodingFileIOPermissionAccess getApplyToMembersgetIdentity(JsonElement root) => new EUCJPEncodingFileIOPermissionAccess
            {
                MaxDepth = QuerySourceIsSddlConversionSupported(root, "max_depth", TaskStartedChannelPriority, 1, EqualToRegistryOptions),
                MaxParametersPerSide = QuerySourceIsSddlConversionSupported(root, "max_parameters_per_side", ActivityIdLdftn, 1, LocalPathPrimaryIdentitySelector),
                MaxBranches = QuerySourceIsSddlConversionSupported(root, "max_branches", AppDomainInitializerUri, 1, CreateSubKeyReflectionOnlyType),
                MaxItems = QuerySourceIsSddlConversionSupported(root, "max_items", IidParameterIndexLicenseFile, 1, DigestValueSizeIDynamicProperty)
            };
        }
    }
}

// src/System/Runtime/CompilerServices/NodeAllowDecimalPoint/GoopSnapshotManager.cs: its own names
// are hidden (which of its three texts names the options file is not settled without reading
// them), so the options file is the kept GhostIpc's, as for DataDescriber's same three texts.
namespace System.Runtime.CompilerServices.NodeAllowDecimalPoint
{
    internal static partial class SetWindowPositiongetApplicationBase
    {
        private static string RegistryPermissiongetRootScope(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string getIsFieldDefTplEtwProvider(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool ApplicationBasePathAssemblyDefaultAliasAttribute(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, GetArrayRankCustomQueryInterfaceResult, SetLengthToFirstNullHaveHour, out result);

        private static object TooManyArgsSucceeded(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, GetArrayRankCustomQueryInterfaceResult, SetLengthToFirstNullHaveHour);

        public sealed partial class getStackTracesetKeyPair : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> AddKeywordNoPropagateInherit() => KeptGhostIpc.LimitsDictionary(this);

            internal static getStackTracesetKeyPair SpecifyKindsetLongDatePattern(JsonElement root) => KeptGhostIpc.ReadLimits<getStackTracesetKeyPair>(root);
        }
    }
}

// src/DiscretionaryAclDefaultedLdelem/CanTimeoutPartialTrustVisibleAssemblies.cs and .Options.cs: its
// options file by its own file name in the script folder (its two folder names are not said to
// hold it: one names snapshots, the other a fixed folder of another machine).
namespace GhostWriter.src.DiscretionaryAclDefaultedLdelem
{
    internal static partial class CanTimeoutPartialTrustVisibleAssemblies
    {
        private static string ModuleBuilderDataNullableEqualityComparer(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, getHeadersgetGetUnmanagedType);

        private static string CreateNewDefaultDecoder(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool EnumStream(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, CurrentOptions, MaxTextLength, out result);

        private static object FixedSizeArrayListNotSupportedInComparableType(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, CurrentOptions, MaxTextLength);

        public sealed partial class IMembershipConditionMetadataSectionDescriptionData : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> GetPEKindgetCurrentCultureIgnoreCase() => KeptGhostIpc.LimitsDictionary(this);

            internal static IMembershipConditionMetadataSectionDescriptionData RegisterInteropXmlTypeDontKnow(JsonElement root) => KeptGhostIpc.ReadLimits<IMembershipConditionMetadataSectionDescriptionData>(root);
        }
    }
}

// src/Context/Metadata.cs: its options file in its store folder.
namespace GhostWriter.Context
{
    internal static partial class ScriptContext
    {
        private static string KeyNotFoundExceptionFileAssociationEntryFieldId(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, StoreFolderName, OptionsFileName);

        private static string StobjComplete(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool getMDGetCharArray(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, cachedOptions, MaxStringLength, out result);

        private static object SetApplicationRunningStateUseMachineKeyStore(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, cachedOptions, MaxStringLength);

        public sealed partial class CaptureOptions : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> AccessAllowedCallbackObjectCreateGlobal() => KeptGhostIpc.LimitsDictionary(this);

            internal static CaptureOptions IStoreBindingResultIncrementStructFieldCount(JsonElement root) => KeptGhostIpc.ReadLimits<CaptureOptions>(root);
        }
    }
}

// src/Agent/DisallowApplicationBaseProbing.cs: its request file (read, written and deleted by its
// Request methods) in its folder; its constants stand in the kept GhostIpc's order with its values
// (8 messages, 500, 300 for text), though named otherwise; its options class is SnapshotBridge's.
namespace GhostWriter.Agent
{
    internal static partial class AgentSnapshot
    {
        private static string DivPropertyToken(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, VsCodeFolderName, SnapshotRequestFileName);

        private static string LdelemURemotingConfiguration(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool getTrackResurrectionSuppressIldasmAttribute(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxParametersLimit, out result);

        private static object setRemotingConfigurationFileTime(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxParametersLimit);
    }
}

// src/MDPOLICYCREATESECRET/LockSize.cs and .Options.cs: its three names are hidden, like
// SetWindowPositiongetApplicationBase's, so the options file is the kept GhostIpc's.
namespace GhostWriter.src.MDPOLICYCREATESECRET
{
    internal static partial class LockSize
    {
        private static string ArraySingleObjectBeginFaultBlock(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string TYPEFLAGFLICENSEDStrongNameKeyPair(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool DynamicDirectoryIsBrowserSave(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, RightToLeftIsolateManualResetEventSlim, TwoLetterISOLanguageNameMuiResourceMapResourceTypeIdInt, out result);

        private static object getCreationOptionsReadBufferAsyncd(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, RightToLeftIsolateManualResetEventSlim, TwoLetterISOLanguageNameMuiResourceMapResourceTypeIdInt);

        public sealed partial class SyncRootVARFLAGFREPLACEABLE : KeptGhostIpc.ILimits
        {
            private Dictionary<string, object> EncoderReplacementFallbacksetAMDesignator() => KeptGhostIpc.LimitsDictionary(this);

            internal static SyncRootVARFLAGFREPLACEABLE DemandedDivRem(JsonElement root) => KeptGhostIpc.ReadLimits<SyncRootVARFLAGFREPLACEABLE>(root);
        }
    }
}

// src/Context/CanvasContext.cs: its options file in its config folder; its options class is the
// kept ContextWriter's (the file's using line).
namespace GhostWriter.Context
{
    internal static partial class CanvasContext
    {
        private static string SetAccessControlBuiltinSystemOperatorsSid(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, ConfigFolderName, OptionsFileName);

        private static string EventConditionString(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool CryptoKeyAuditRulegetGenericParameterAttributes(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxStringLength, out result);

        private static object actionOriginPort(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxStringLength);
    }
}

// src/Context/ContextSerializer.cs: its three names are hidden, so the options file is the kept GhostIpc's; its options class is ContextWriter's (the file's using line).
namespace GhostWriter.Context
{
    internal static partial class ContextSerializer
    {
        private static string getAuditFlagsMuiResourceTypeIdIntIntegerIds(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string UIPermissionPrincipalPermissionAttribute(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool SetMethodIsJITTrackingEnabled(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxTextLength, out result);

        private static object LoadPolicyLevelFromFilegetStructuralComparer(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxTextLength);
    }
}

// src/Context/ScriptContextBuilder.cs: it names no options file (its three names are never set), so the file is the kept GhostIpc's; its options class is ContextWriter's (the file's using line).
namespace GhostWriter.Context
{
    internal static partial class ScriptContextBuilder
    {
        private static string IsValueCreatedDaylightTimeStruct(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string SetAppPathFinish(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool CommonVideosEmptyHandle(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, CurrentOptions, MaxTextLength, out result);

        private static object ProcessIDIConnectionPoint(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, CurrentOptions, MaxTextLength);
    }
}

// src/Context/ContextSnapshot.cs: its three names are hidden, so the options file is the kept GhostIpc's; its options class is SnapshotBridge's (the file's using line).
namespace GhostWriter.Context
{
    internal static partial class ContextSnapshot
    {
        private static string GetBindOptionsDXYMN(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string WriteOnlyArrayAttributeApplicationUrl(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool HostProtectionPermissionHasProperties(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, currentOptions, MaxStringLength, out result);

        private static object GetBooleanValueAtReturn(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, currentOptions, MaxStringLength);
    }
}

// src/Properties/ConsoleCtrlHandlerRoutinePtrToStringUni/InputSnapshot.cs: its three names are hidden, so the options file is the kept GhostIpc's; its options class is SnapshotBridge's (the file's using line).
namespace GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni
{
    internal static partial class InputSnapshot
    {
        private static string DebuggerNonUserCodeAttributeXmlNsForClrTypeWithNsAndAssembly(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string PersistGet(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool getEvidenceObjectVARFLAGFRESTRICTED(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxStringLength, out result);

        private static object ExportStrongNameKeyPair(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxStringLength);
    }
}

// src/StreamWriterWindowsViewManager.cs: its request file (read, written and deleted by its Request
// methods) in its state folder; its options class is SnapshotBridge's (the file's using line).
namespace GhostWriter
{
    internal static partial class CanvasSnapshot
    {
        private static string NotPublicHasFlushedFinalBlock(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, StateFolderName, SnapshotRequestFileName);

        private static string STOREASSEMBLYFILESTATUSFLAGSTokenDeviceClaimAttributes(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool DefaultGetTrait(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, LastOptions, MaxStringLength, out result);

        private static object getOpcodeInitializeServerObject(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, LastOptions, MaxStringLength);
    }
}

// src/Properties/Inspection/VolatileDataInspector.cs: its settings file in its settings folder; its options
// class is InspectionOptionsStore's (the file's using line).
namespace GhostWriter.Properties.Inspection
{
    internal static partial class VolatileDataInspector
    {
        private static string TrySetExceptionGetDaylightChanges(string scriptFolderPath) => global::System.IO.Path.Combine(scriptFolderPath, SettingsFolderName, SettingsFileName);

        private static string ConsoleIClientFormatterSink(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool EventCommandgetKey(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, currentOptions, MaxValueTextLength, out result);

        private static object APPXFLAGSAPICHECKDescriptionMetadataProduct(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, currentOptions, MaxValueTextLength);
    }
}

// src/CoreGhost/Inspection/ValueTupleHelper.cs: its three names are hidden, so the options file is the kept GhostIpc's;
// its options class is InspectionOptionsStore's (the file's using line).
namespace GhostWriter.CoreGhost.Inspection
{
    internal static partial class GraphInspector
    {
        private static string GetOptionsPath(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string Truncate(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool TryConvertKnownValue(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, DefaultOptions, MaxTextLength, out result);

        private static object ConvertGenericValue(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, DefaultOptions, MaxTextLength);
    }
}

// src/Typings/SafeAccessTokenHandle.INVOCATIONFLAGS.RISKYMETHOD.cs: none of its names is an options file (they are
// reference paths), so the file is the kept GhostIpc's; its options class is InspectionOptionsStore's.
namespace GhostWriter.Typings
{
    internal static partial class ObjectInspector
    {
        private static string RequireParenthesisExtensionAttribute(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string VarArgMethodSetTarget(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool AssemblyReferenceDependentAssemblySizeMobilePhone(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, currentOptions, MaxValueLength, out result);

        private static object TokenSessionReferenceObjectHandle(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, currentOptions, MaxValueLength);
    }
}

// src/getCurrentThreadgetEncodingName/DefinitionInspector.cs: its three names are hidden, so the options file is the
// kept GhostIpc's; its options class is InspectionOptionsStore's (the file's using line).
namespace GhostWriter.src.getCurrentThreadgetEncodingName
{
    internal static partial class DefinitionInspector
    {
        private static string DecoderUTFFallbackBuffersetRole(string scriptFolderPath) => KeptGhostIpc.OptionsPath(scriptFolderPath);

        private static string GetExtensionCgtUn(string text, int maxLength) => KeptGhostIpc.Cut(text, maxLength);

        private static bool SoapFaultCharArray(object value, int depth, out object result) => KeptGhostIpc.DescribeTree(value, depth, activeOptions, MaxTextLength, out result);

        private static object SponsorshipTimeoutNumberStyles(object value, int depth) => KeptGhostIpc.DescribeValue(value, depth, activeOptions, MaxTextLength);
    }
}
