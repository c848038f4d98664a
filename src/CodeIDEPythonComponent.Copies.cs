using System;
using System.Drawing;

namespace GhostWriter
{
    /// <summary>
    /// Security: a runtime found by the interpreter search paired with its parsed version (the
    /// fragment copies' candidates, which they name under several names and namespaces, each as a
    /// pair of the runtime and its version).
    /// </summary>
    internal sealed class RuntimeCandidate<TRuntime, TVersion>
    {
        public RuntimeCandidate(TRuntime runtime, TVersion version)
        {
            Runtime = runtime;
            Version = version;
        }

        public TRuntime Runtime { get; }

        public TVersion Version { get; }
    }

    /// <summary>
    /// Security: the argument type of the delegate ParseProtocolTypeList
    /// (src/CodeIDEPythonComponent.extend.cs); nothing uses it, and no file tells more of it.
    /// </summary>
    public sealed class ParseRequestHandlerType
    {
    }

    // Security: the parts of the Python component's fragment copies that no file holds: the fields
    // their steps read and write and the initializers their static constructors call. Nothing
    // creates these types or runs their steps (the copies' methods that would do it are in no file or
    // hidden); they compile beside the kept component, uncalled. A table holds a step at the number
    // that the other steps of its method give; a method's first step (which no step names) and
    // methods of one step stand in no table. A number that no step settles stays 0. What a closure's
    // captured object (its dynamic field) is, is told by no file.
    public sealed partial class CodeIDEPythonComponent
    {
        private static nint[] StepTable(Type type, int size, params (int index, string step)[] steps) => GhostWriter.Packages.StepTables.Build(type, size, steps);

        // The copies' attributes share one Render layout: the base render at 3, the return at 5.
        private static nint[] RenderTable(Type type, string baseRender, string finish) => StepTable(type, 6, (3, baseRender), (5, finish));

        // The copies' runtime-match closures share one layout: the executable check gives 2 (same
        // executable) or 3 (the runtime rejected), the version check 6 (newer) or 7 (rejected).
        private static nint[] MatchTable(Type type, string rejectRuntime, string newer, string rejectVersion) =>
            StepTable(type, 8, (3, rejectRuntime), (6, newer), (7, rejectVersion));

        // The extra strip below the attributes' box: its height is held by no file.
        private static float ExtraHeight;

        // src/CodeIDEPythonComponent.Attributes.cs and .FilterChildPlayer.cs.
        private sealed partial class PythonComponentAttributes
        {
            private static nint[] stepTable;

            public PythonComponentAttributes(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render (.FilterChildPlayer.cs): RestoreBaseBounds goes on at 3 (RenderBase), which leaves
            // to 5 (FinishRender, the return) through the finally handler ApplyExtendedBounds; the
            // handler's number is told by no step.
            private static void InitializeAttributes() => stepTable = RenderTable(typeof(PythonComponentAttributes), nameof(RenderBase), nameof(FinishRender));
        }

        // src/CodeIDEPythonComponent.Steps.cs.
        private sealed partial class ApplyClosure
        {
            public dynamic Target;

            public object Argument;

            private static void InitializeApplyClosure()
            {
            }
        }

        private sealed partial class RuntimeMatchClosure
        {
            private static nint[] stepTable;

            public PyRuntimeInfo Current;

            public Version MinimumVersion;

            // BranchOnExecutable gives 2 (same executable) or 3 (RejectRuntime); BranchOnVersion gives
            // 6 (IsNewerThanMinimum) or 7 (RejectVersionCandidate). 2 is SameVersion or MatchesVersion
            // (the same code; which one is not told), so it stays 0.
            private static void InitializeRuntimeMatchClosure() => stepTable = MatchTable(typeof(RuntimeMatchClosure), nameof(RejectRuntime), nameof(IsNewerThanMinimum), nameof(RejectVersionCandidate));
        }

        // src/CodeIDEPythonComponent.LambdaCache.cs.
        private sealed partial class LambdaCache
        {
            public static LambdaCache NullInputConstructorCall;
        }

        private sealed partial class ContextClosure
        {
            public dynamic Target;

            public object Argument;

            private static void InitializeContextClosure()
            {
            }
        }

        private sealed partial class RuntimeSelectionClosure
        {
            private static nint[] stepTable;

            public PyRuntimeInfo GetEtwSessionFieldHandle;

            public Version getDateSeparatorgetIsSignature;

            // BranchOnSameExecutable gives 2 (same executable) or 3 (RejectRuntime);
            // BranchOnVersionPresent gives 6 (IsNewerVersion) or 7 (RejectCandidate). 2 is MatchesVersion
            // or IsSameVersion (the same code; which one is not told), so it stays 0.
            private static void InitializeRuntimeSelectionClosure() => stepTable = MatchTable(typeof(RuntimeSelectionClosure), nameof(RejectRuntime), nameof(IsNewerVersion), nameof(RejectCandidate));
        }

        // src/CodeIDEPythonComponent.RuntimeVersionMatch.cs.
        private sealed partial class RuntimeVersionMatchClosure
        {
            public PyRuntimeInfo Current;

            private static void InitializeRuntimeVersionMatchClosure()
            {
            }
        }

        // src/CodeIDEPythonComponent.CursorPositionGetPortNamesGetDevices.cs.
        private sealed partial class GBEncodingEndExceptionBlock
        {
            public dynamic InlineStringDefineUnmanagedMarshal;

            public object CustomAttributesGetItem;

            private static void CultureNameResourceSetPairAuditSuccess()
            {
            }
        }

        // src/CodeIDEPythonComponent.InterfaceName.g.cs: the extra strip's height is held by no file.
        private static float DefineEventDynamicMethod;

        private sealed partial class CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory
        {
            public RectangleF ReadToEndAsyncdIInternalMessage;

            public RectangleF VTIActor;

            public CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory(CodeIDEPythonComponent owner) : base(owner)
            {
            }
        }

        // src/CodeIDEPythonComponent.UPnPService.cs.
        private sealed partial class MenuEntry
        {
            public string label;
        }

        // src/CodeIDEPythonComponent.extend.cs, .extend.Network.cs, .init.cs, .util.Action.cs.
        private sealed partial class setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL
        {
            public dynamic getDeviceClaimsgetEnd;

            public object ActivationContextgetSynchronization;

            private static void CurrentCountgetEBCDICCodePage()
            {
            }
        }

        // The extra strip's height is held by no file.
        private static float ToTitleCasegetUrlValue;

        private sealed partial class CreateAttributeCallbackgetDeclaredMethods
        {
            private static nint[] stepTable;

            public RectangleF ISOModesPackingSize;

            public RectangleF NetCoreRemoveMethod;

            public CreateAttributeCallbackgetDeclaredMethods(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: ClientSendgetInstalledUICulture goes on at 3 (LocalTypeEnum, the base render),
            // which leaves to 5 (BadDataIsUsedUp, the return) through the finally handler
            // getIdentityTAIWANLUNISOLAR; the handler's number is told by no step.
            private static void NamedPermissionSetgetSortableDateTimePattern() => stepTable = RenderTable(typeof(CreateAttributeCallbackgetDeclaredMethods), nameof(LocalTypeEnum), nameof(BadDataIsUsedUp));
        }

        private sealed partial class GetRootObjectFilterOffset
        {
            private static nint[] stepTable;

            public PyRuntimeInfo CategorySubstringEquals;

            public Version TypeAnalysisCloseMethod;

            // setXmlNamespaceApplicationTrust gives 2 (same executable) or 3 (UnrecognizedNumEnd);
            // CallConvWinapiMonitoringSurvivedProcessMemorySize gives 6 (NativeCalendarNameReturnMessage)
            // or 7 (setObjectAceTypeCCMSCPASCAL). 2 is EndfinallygetSubKeyCount or
            // AnglegetAppDomainInitializerArguments (the same code; which one is not told), so it stays 0.
            private static void InlineTokCrossContextDelegate() => stepTable = MatchTable(typeof(GetRootObjectFilterOffset), nameof(UnrecognizedNumEnd), nameof(NativeCalendarNameReturnMessage), nameof(setObjectAceTypeCCMSCPASCAL));
        }

        // src/CodeIDEPythonComponent.15.9.cs.
        private sealed partial class RootDirectoryFromMilliseconds
        {
            public string StoreOperationStageComponentgetMillisecond;

            public string getFrameCountSystemAlarmCallback;

            private static void CATEGORYINSTANCEGregorianEra()
            {
            }
        }

        private sealed partial class SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS
        {
            public PyRuntimeInfo setPercentDecimalSeparatorBinaryAssemblyInfo;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> DSASignatureDescriptionGrantedSet;

            private static void getWeekMainAssembly()
            {
            }
        }

        private sealed partial class ReadAllTextUtils
        {
            public static ReadAllTextUtils OaepSHABias;
        }

        private sealed partial class ReadToEndAsyncCustomQueryInterfaceResult
        {
            public dynamic ToTuplegetPropagationFlags;

            public object PostconditionNativeStackRegister;

            private static void IBindableVectorViewGetClassID()
            {
            }
        }

        private sealed partial class IApplicationTrustManagerReflectionExtensions
        {
            private static nint[] stepTable;

            public PyRuntimeInfo OpenOrCreateAddCustom;

            public Version setSandboxInteropflushEncoder;

            // GacInstalledGetEncodings gives 2 (same executable) or 3 (getConfigurationMemberInfo);
            // COMServerEntryFieldIdgetOutArgCount gives 6 (NoteChangeTimeIdentityReferenceCollection) or
            // 7 (GrayResources). 2 is LocalizedUserNameSpace or ReasonHandlerLength (the same code;
            // which one is not told), so it stays 0.
            private static void FamORAssemGetComSlotForMethodInfo() => stepTable = MatchTable(typeof(IApplicationTrustManagerReflectionExtensions), nameof(getConfigurationMemberInfo), nameof(NoteChangeTimeIdentityReferenceCollection), nameof(GrayResources));
        }

        // src/CodeIDEPythonComponentAcessBuilder.cs.
        private sealed partial class SingleArrayZeros
        {
            public dynamic SettingBindableVectorToListAdapter;

            public object PtrToStructuregetKeyboardLayoutId;

            private static void IsErrorFileDialogPermissionAttribute()
            {
            }
        }

        private sealed partial class CustomAttributeFormatExceptionsetDemanded
        {
            private static nint[] stepTable;

            public PyRuntimeInfo SafeArrayRankMismatchExceptionTristate;

            public Version XdrStringGlobalizationExtensions;

            // CheckSameExecutable gives 2 (same executable) or 3 (RejectRuntime); CheckVersionPresent
            // gives 6 (IsNewerVersion) or 7 (RejectEntry). 2 is MatchesVersion or
            // MatchesVersionIgnoringCase (the same code; which one is not told), so it stays 0.
            private static void CustomAttributeDatasourceGuid() => stepTable = MatchTable(typeof(CustomAttributeFormatExceptionsetDemanded), nameof(RejectRuntime), nameof(IsNewerVersion), nameof(RejectEntry));
        }

        // src/CodeIDEPythonComponent.LambdaSteps.cs.
        private sealed partial class DynamicTypeUsageDictionaryNode
        {
            public dynamic InvalidOperationEnumOpCantHappengetWriteTimeout;

            public object DMNdTan;

            private static void getOriginalStringgetKeysOrderedAcrossPartitions()
            {
            }
        }

        private sealed partial class DecryptKeyExchangeXName
        {
            private static nint[] stepTable;

            public PyRuntimeInfo HighestGetAssemblyInformation;

            public Version getNamedPermissionSetsgetCurrentSize;

            // BranchOnSameExecutable gives 2 (same executable) or 3 (RejectRuntime); BranchOnHasVersion
            // gives 6 (IsNewerThanMinimum) or 7 (RejectCandidate). 2 is MatchesVersion or HasSameVersion
            // (the same code; which one is not told), so it stays 0.
            private static void ActivatorCacheEntryMinor() => stepTable = MatchTable(typeof(DecryptKeyExchangeXName), nameof(RejectRuntime), nameof(IsNewerThanMinimum), nameof(RejectCandidate));
        }
    }
}
