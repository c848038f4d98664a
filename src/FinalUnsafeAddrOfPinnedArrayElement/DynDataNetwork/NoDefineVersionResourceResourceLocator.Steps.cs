using GhostWriter.Packages;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref Dictionary<string, string>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string, ref XElement, ref string, ref string, ref DefaultInterpolatedStringHandler, string, XDocument, bool, IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref List<string>, ref List<string>, ref object, ref string, ref string, ref List<string>, ref IEnumerator<string>, ref string, string, string, string, ref IReadOnlyList<string>, string, IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class NoDefineVersionResourceResourceLocator
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): getFileSystemRightsSymbolMethod,
        /// ApplicationVersionMatchBneUnS, CodeGroupPositionMarkerIsCallback,
        /// TemplateMuiResourceTypeIdStringEntryFieldId, EncodingDXYNN,
        /// ISecurityElementFactoryMethodDef, ReturnTypeCustomAttributesEnumerableToIterableAdapter,
        /// getCurrentDirectoryModeHalfwidthKatakana, RestrictedCodeSidIncreaseQuotaForApplication,
        /// RemotingConfigHandlerReadIntPtr, SystemTypeMarshalerUnsafeInterfaces,
        /// TlsContentsAssignDelegate, AssemblyReferenceDependentAssemblyResourceFallbackCultureBleUn,
        /// ServiceSidCurrentAssembly, CMSSECTIONIDENTRYPOINTSECTIONDebuggerHiddenAttribute,
        /// getChannelPriorityGetNativeOverlappedState, CORESERVERcbStruct,
        /// InspectableArrayAppDomainInitializerArguments, getCanWriteFileStreamReadWriteTask,
        /// EnumerateDirectoriesToArray, NumLockOngetInputBlockSize, ControlKeyStateSizedReference,
        /// getIIDGuidPermissionRequest.
        /// </summary>
        private static void FAppObjectIsNewContextOK()
        {
            nint[] t = new nint[69];
            t[2] = (nint)(HintStep)(&ActivationDataVarArgs);
            t[3] = (nint)(HintStep)(&LastEventAccountDomainAdminsSid);
            t[4] = (nint)(HintStep)(&RegisteredWaitHandleErrorLevel);
            t[18] = (nint)(HintStep)(&InternalHighgetCursorVisible);
            t[19] = (nint)(HintStep)(&getCanWriteType);
            t[20] = (nint)(HintStep)(&FormatSerializationPinDeployment);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref IEnumSTOREASSEMBLYFILEgetState, Task>)&FUNCKINDRuntimeType;
            t[23] = (nint)(FrameworkStep)(&IsMethodSpecIsCompatibilityBehaviorDefined);
            t[26] = (nint)(FrameworkStep)(&EnabledPartialTrustVisibleAssemblies);
            t[27] = (nint)(FrameworkStep)(&getSourceGetOutArg);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string Resource, string Version)>>)&AssemblyEvidenceAsyncCausalityOperation;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&bodyWithLocalCrossAppDomain;
            t[32] = (nint)(FolderStep)(&POLICYSETDEFAULTQUOTALIMITSApplicationUrl);
            t[33] = (nint)(FolderStep)(&LongToStringAuditSuccess);
            t[35] = (nint)(DirectoryStep)(&GetNextTextElementBackup);
            t[36] = (nint)(DirectoryStep)(&TokenImpersonationIsContextful);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getAllowUnassignedChoice, string, string, string, string, CancellationToken, Task>)&getTargetFrameworkNameIRuntimeFieldInfo;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref SeedgetSourceLength, string, string, string, CancellationToken, Task<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>>)&StatgetIsPrimitive;
            t[40] = (nint)(AssemblyStep)(&OriginalStringContractException);
            t[46] = (nint)(AssemblyStep)(&MdFieldInfoSetStubData);
            t[47] = (nint)(AssemblyStep)(&CLRConfigNewGuid);
            t[48] = (nint)(AssemblyStep)(&setSandboxInteropgetCheckId);
            t[52] = (nint)(AssemblyStep)(&CreateEncryptorHidden);
            t[54] = (nint)(AssemblyStep)(&TextInfoCCMDictionary);
            t[55] = (nint)(AssemblyStep)(&LongDatePatternPrefix);
            t[56] = (nint)(AssemblyStep)(&getFallbackBuffergetHandled);
            t[61] = (nint)(EntryStep)(&ApplicationExceptionEventId);
            t[64] = (nint)(EntryStep)(&GetRuntimeInterfaceMapASCIIEncoding);
            t[66] = (nint)(EntryStep)(&ISoapMessageIsReady);
            t[67] = (nint)(EntryStep)(&RegisterObjectBoundCerHashtable);
            t[68] = (nint)(EntryStep)(&MonitoringSurvivedProcessMemorySizegetTargetScheduler);
            ConstructionLdftn = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static Task FrameSecurityDescriptorTypeRef(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static bool InterlockedgetBigEndianUnicode(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> IsClassSoapLanguage(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static string NewPermissionElementEnumAssemblyFilesFlags() => PackageReferenceResolver.getindexComponent();
        internal static string ResolveRefCreateInstanceFrom(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<string> TopIsPrimitive(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);

        private partial struct SeedgetSourceLength
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): PulseAllstartIndex,
            /// BeginFaultBlockShortestDayNames, getMinimumLevelGetIDispatchForObject,
            /// TransformDispRetValssetKeyContainerName, EventTagsFUNCFLAGFREQUESTEDIT,
            /// IStructuralComparableaddEventCommandExecuted,
            /// SuppressUnmanagedCodeSecurityAttributeStringIds, setRenewalTimegetMachineKeyStore,
            /// getIterationCountPersonal, outIndexIntegrityStream, UCOMITypeLibSparseArray,
            /// SecurityManagerObjectCloneHelper.
            /// </summary>
            private static void EvidenceObjectIsOutputRedirected()
            {
                nint[] t = new nint[25];
                t[0] = Step(&setApplicationUrlGetDomain);
                t[2] = Step(&FromAsyncTrimPromisePercentGroupSizes);
                t[3] = Step(&ModuleVersionIdBrowserHome);
                t[5] = Step(&PARAMFLAGFHASCUSTDATACMSSCHEMAVERSION);
                t[15] = Step(&getSoapOptionsIActivator);
                t[18] = Step(&AccessEntriesOAVariantLib);
                t[19] = Step(&RijndaelManagedTransformModeSoapNegativeInteger);
                t[20] = Step(&removeProcessExitRequestRefuse);
                t[21] = Step(&DWordStatus);
                t[22] = Step(&HashAlgorithmNameIChannel);
                t[23] = Step(&MemoryBarriergetKeyHandle);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref SeedgetSourceLength, IAsyncStateMachine, void>)&IgnoreKanaTypePermissionRequest;
                CodebaseIsMailNewsDisplay = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string Resource, string Version)>, ref (string Resource, string Version), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>, ref Exception, ref SeedgetSourceLength, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<SeedgetSourceLength, ResolveStepLocals<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>(CodebaseIsMailNewsDisplay, ref this, 24, 29, 26, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(CodebaseIsMailNewsDisplay, 24, ref this, stateMachine);
        }

        private partial struct getAllowUnassignedChoice
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// InternalGCCollectionModeAutoClass, SwallowUnhandledExceptionsTraceSynchronousWork,
            /// setPathDiscoveryControlBreak, PolicyStatementAttributeHostContext, TKINDMODULECurrent,
            /// MetadataSectionKeyInfoElementsetRestrictedMemberAccess, getHashAlgorithmCurrentEncoding,
            /// NotifyOfCrossThreadDependencyOpenExisting, BoundaryNeutralSparselyPopulatedArray,
            /// GetHINSTANCELongPath, ParameterTokengetExceptionTypeToken,
            /// UndefinedConcurrentDictionary, getDateMul, getIdentitiesClientAsyncReplyTerminatorSink,
            /// SharedBoolMvidValueSize, GenericParameterGetStream.
            /// </summary>
            private static void EventRegistrationTokenComponentGuaranteesOptions()
            {
                nint[] t = new nint[39];
                t[0] = Step(&BneUnSGetFilter);
                t[4] = Step(&SizeReclaimationLimitsetXCertificate);
                t[5] = Step(&schedulergetExternalProcessMgmt);
                t[6] = Step(&getBlockSizeRemotingTimeoutException);
                t[15] = Step(&MethodImplAttributeAtEntity);
                t[23] = Step(&DispatchGetBinaryForm);
                t[26] = Step(&ValueFixupEnumConcurrentDictionary);
                t[27] = Step(&WaitHandleExtensionsSecurityElement);
                t[28] = Step(&getCapsLockGCLargeObjectHeapCompactionMode);
                t[30] = Step(&getTargetSiteDigestAuthenticationSid);
                t[31] = Step(&BeginFaultBlockIsInfinity);
                t[32] = Step(&KeysOrderedAcrossPartitionsJAPANESELUNISOLAR);
                t[33] = Step(&StandardDateIEEERemainder);
                t[36] = Step(&MoveFileInitobj);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getAllowUnassignedChoice, IAsyncStateMachine, void>)&getHijriAdjustmentFullSystemTime;
                SignalAndWaitValuesAndNames = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref getAllowUnassignedChoice, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(SignalAndWaitValuesAndNames, ref this, 38, 42, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(SignalAndWaitValuesAndNames, 38, ref this, stateMachine);
        }

        private partial struct IEnumSTOREASSEMBLYFILEgetState
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): RuntimeEventInfoCTS,
            /// GetCreationTimeUtcUIntPtrTypeInfo, setTypeNameConverterSendTo, FDefaultCollelemInArgs,
            /// getOutgetRights, SubtractgetHelpLink, GregorianCalendarHelpergetCurrencyGroupSizes,
            /// RunningContinuationsetInherited, IClrStrongNameMyReaderWriterLock,
            /// TextToReferenceSystemDefaultCharSize, AddArgumentsClose, UserQuotaMakeTypedReference,
            /// WriteObjectInfoParameterAttributes, ForwardRefRevertDeny.
            /// </summary>
            private static void ControlDomainPolicysetContentType()
            {
                nint[] t = new nint[45];
                t[0] = Step(&HASHVALUETimeSpanRawInfo);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref IEnumSTOREASSEMBLYFILEgetState, IAsyncStateMachine, void>)&IAssemblyRequestEntrygetTargetSite;
                ForAllEquals = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>, ref Exception, ref string, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND, ref Exception, ref string, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream, ref Exception, ref string, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator, ref Exception, ref Exception, ref IEnumSTOREASSEMBLYFILEgetState, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<IEnumSTOREASSEMBLYFILEgetState, RestoreStepLocals<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll, NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND, NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream, EvidenceCollectionIsInRole.ImportIWinRTClassActivator>>(ForAllEquals, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ForAllEquals, 44, ref this, stateMachine);
        }

        private sealed partial class getWritableTypeBlockLongPaths
        {
            internal bool BackgroundGreenSystemAclDefaulted(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool CMSASSEMBLYREFERENCEFLAGVISIBLEsetAttributes(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool CheckedOverloadedPrevStack(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool FieldOnTypeBuilderInstantiationname(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool ITypeLibImporterNotifySinkIsCallback((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal string SetMaxThreadsReflectionExtensions(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool getEventWaitHandleRightsUnicodeEncoding(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal (string, string) setSourceMarshal(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
        }
    }
}
