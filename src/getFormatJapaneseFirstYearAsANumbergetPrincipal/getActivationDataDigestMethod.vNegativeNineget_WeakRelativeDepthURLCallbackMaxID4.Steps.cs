using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref System.Collections.Generic.Dictionary<string, string>, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator, ref System.Xml.Linq.XElement, ref object, ref string, ref System.Xml.Linq.XElement, ref string, ref string, string, System.Xml.Linq.XDocument, bool, System.Collections.Generic.IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, System.Xml.Linq.XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.List<string>, ref object, ref string, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.IEnumerator<string>, ref string, string, string, string, ref System.Collections.Generic.IReadOnlyList<string>, string, System.Collections.Generic.IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>>, ref System.Collections.Generic.KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getActivationDataDigestMethod
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): PowsetUnmanagedCode,
        /// GREGORIANXLITFRENCHBaseStream, TokenSandBoxInertGetExpirationDateString,
        /// ThreadStartExceptionFileEntry, BgeSDeploymentFlags, ContractHelperTupleExtensions,
        /// setHostCanGeneratePausing.
        /// </summary>
        private static void grfLocksSupportedIsAppEarlierThanWindowsPhone()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getAlgorithmIdgetRequestingAssembly);
            t[1] = (nint)(HintStep)(&getPaddingAllowInnerWhite);
            t[2] = (nint)(HintStep)(&getScheduledExclusivesetPadding);
            t[3] = (nint)(HintStep)(&GenerateProgIdForTypegetHostCanGenerate);
            t[4] = (nint)(HintStep)(&LocalSignatureMetadataTokenbodyWithLocal);
            t[6] = (nint)(HintStep)(&getContainerIDResourceType);
            t[7] = (nint)(HintStep)(&UseStdAsciiRulesImportAsX);
            t[8] = (nint)(HintStep)(&NNTraceLoggingDataType);
            t[9] = (nint)(HintStep)(&AccountEnterpriseAdminsSidDependentAssembly);
            t[11] = (nint)(HintStep)(&InterfaceTypegetStackBehaviourPop);
            t[13] = (nint)(HintStep)(&GetEnumNamesRuntimeType);
            t[14] = (nint)(HintStep)(&STOREASSEMBLYFILESTATUSFLAGPRESENTIsRetval);
            t[16] = (nint)(HintStep)(&ImageFileMachinemresourceHelper);
            t[17] = (nint)(HintStep)(&grfFlagsFCanCreate);
            t[18] = (nint)(HintStep)(&ResolvedAssemblyFilesBeqS);
            t[19] = (nint)(HintStep)(&CertFileDateTimeFormatInfo);
            t[20] = (nint)(HintStep)(&ConstructorArgumentsZeros);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref DisableSearchDSCompletionNotification, System.Threading.Tasks.Task>)&NetClientDll;
            t[22] = (nint)(FrameworkStep)(&IgnoreSyncCtxIsFinalizingForUnload);
            t[23] = (nint)(FrameworkStep)(&NotOnFaultedsetCalendarType);
            t[24] = (nint)(FrameworkStep)(&IsolatedStorageFileStreamGetImplTypeCustData);
            t[26] = (nint)(FrameworkStep)(&SetObjectUriForMarshalRegistrationServices);
            t[27] = (nint)(FrameworkStep)(&HeadersSingleProducerSingleConsumerQueueDebugView);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, System.Xml.Linq.XDocument, System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>>)&IndexGetRootSection;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&getReplacementFallbackgetMethodSignature;
            t[32] = (nint)(FolderStep)(&RemoveChildBindToName);
            t[33] = (nint)(FolderStep)(&CMSUSAGEPATTERNSCOPEMACHINEProgID);
            t[35] = (nint)(DirectoryStep)(&NoPropagateInheritReadDouble);
            t[36] = (nint)(DirectoryStep)(&MuiResourceMapResourceTypeIdIntgetActor);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getEventSectionGetByteCount, string, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task>)&getTransformNamesLifetimeServices;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref FormatNamespaceISectionWithStringKey, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>>>)&RemoveAuditRuleAllPOLICYSETAUDITREQUIREMENTS;
            t[39] = (nint)(AssemblyStep)(&setLockedGetRootElement);
            t[40] = (nint)(AssemblyStep)(&SendOrPostCallbackWorldAuthority);
            t[41] = (nint)(AssemblyStep)(&ClaimValueTypesHaveMonth);
            t[46] = (nint)(AssemblyStep)(&KOREANLUNISOLARDynamicDirectory);
            t[47] = (nint)(AssemblyStep)(&getAllFilesHistory);
            t[48] = (nint)(AssemblyStep)(&DelimiterExternalException);
            t[52] = (nint)(AssemblyStep)(&StringToCoTaskMemAnsiSuspended);
            t[53] = (nint)(AssemblyStep)(&getPartialTrustVisibilityLevelKeyGenerationFlags);
            t[54] = (nint)(AssemblyStep)(&AppContextDefaultValuesGuidTypeInfo);
            t[55] = (nint)(AssemblyStep)(&PropertyInArrayCollection);
            t[56] = (nint)(AssemblyStep)(&DefineFieldgetTypeId);
            t[61] = (nint)(EntryStep)(&NullTypeInfoAssemblyPathLock);
            t[63] = (nint)(EntryStep)(&OldNamesUnionTypes);
            t[64] = (nint)(EntryStep)(&WalkFreeListResultSecurityContextSource);
            t[65] = (nint)(EntryStep)(&ProgIdRedirectionRedirectedGuidgetCounterSetSection);
            t[66] = (nint)(EntryStep)(&ICustomPropertyProvidergetAssemblyName);
            t[67] = (nint)(EntryStep)(&ArgRegSetStrArrNullExecuteWorkItem);
            t[68] = (nint)(EntryStep)(&WarningShortEnumEqualityComparer);
            BrGetOpaque = t;
        }

        // Members the steps call, joined to the kept resolver's.

        private sealed partial class VARFLAGFRESTRICTEDgetYear
        {
            internal bool ActivityControlIStreamable(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool CrossAppDomainSinkGetCommandLineArgs(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool GetCreationTimeUtcStoreAndDispatch(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool GetResourceDatasetEmbedded((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal string IAssemblyReferenceEntrygetKeysOrderedAcrossPartitions(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal (string, string) SyncIListLdftn(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool WindowsCodePagegetConsistencyGuarantee(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool getSortableDateTimePatternIEnumSTORECATEGORYSUBCATEGORY(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
        }
    }
}
