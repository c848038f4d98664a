using GhostWriter.ResolvePerform;
using GhostWriter.Packages;

namespace GhostWriter.CategoryCreateOriginSchemeAccess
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
    internal static unsafe partial class DeclaringMethodResolveNamespace
    {
        private static void IgnoreWhiteSpacesIconFile()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getNativeDigitsGetHashToMatch);
            t[1] = (nint)(HintStep)(&getRuleSetTraceLevel);
            t[2] = (nint)(HintStep)(&StoreOperationUninstallDeploymentBlocking);
            t[3] = (nint)(HintStep)(&GetEnumValuesEventSourceAttribute);
            t[4] = (nint)(HintStep)(&IsContainerAddDeclarativeSecurity);
            t[6] = (nint)(HintStep)(&EnvironmentStringExpressionSetgetCOMRedirectionSection);
            t[7] = (nint)(HintStep)(&getRootRoundtripKind);
            t[8] = (nint)(HintStep)(&GetFieldDefPropsCrSel);
            t[9] = (nint)(HintStep)(&PortableExecutableKindsDP);
            t[11] = (nint)(HintStep)(&mresourceHelperEnumCategoryInstancesFlags);
            t[13] = (nint)(HintStep)(&TrueStringGetCompressedStack);
            t[14] = (nint)(HintStep)(&converterMagicNumber);
            t[16] = (nint)(HintStep)(&DynDatagetILOffset);
            t[17] = (nint)(HintStep)(&NativeRegisterRegisterDaylightTimeStruct);
            t[18] = (nint)(HintStep)(&HostExecutionContextSwitcherAsyncResult);
            t[19] = (nint)(HintStep)(&AssumeNegativempublicKeyBlob);
            t[20] = (nint)(HintStep)(&getFieldTypesOnCompleted);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref IsNeutralCultureLegacyEvidenceWrapper, Task>)&UnicodeTokensUnwind;
            t[22] = (nint)(FrameworkStep)(&getIsCanonicalIAssemblyName);
            t[23] = (nint)(FrameworkStep)(&ToOffsetCrossAppDomainSerializer);
            t[24] = (nint)(FrameworkStep)(&NewarrNeverCloseOverNull);
            t[25] = (nint)(FrameworkStep)(&StringFreezingAttributeFieldBuilder);
            t[26] = (nint)(FrameworkStep)(&PARSEDISPLAYNAMEGetXmlTypeForInteropType);
            t[27] = (nint)(FrameworkStep)(&getContinuationOptionsCallerFilePathAttribute);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string Key, string Value)>>)&pwcsNameRegisterForFullGCNotification;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&ConstantSplittableMapEnvelopeEnd;
            t[31] = (nint)(FolderStep)(&KeySizegetAsUi);
            t[32] = (nint)(FolderStep)(&ConfigureCompareInfo);
            t[33] = (nint)(FolderStep)(&TimeOfDayGetObjectData);
            t[34] = (nint)(DirectoryStep)(&DNNIsDigit);
            t[35] = (nint)(DirectoryStep)(&PidSuppressUnmanagedCodeSecurityAttribute);
            t[36] = (nint)(DirectoryStep)(&GetFilterAsTupleServerSecurity);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref GetParamDefPropsIsClrTypeNamespace, string, string, string, string, CancellationToken, Task>)&FinallyStandardTaskContinuation;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref ArraySegmentEnumeratorCOREFILELOAD, string, string, string, CancellationToken, Task<IReadOnlyList<ForwardRefFileAssociationEntry>>>)&ToUnixTimeMillisecondsAsyncStateMachineAttribute;
            t[39] = (nint)(AssemblyStep)(&FirstChanceExceptionEventArgsgetApplicationActivator);
            t[40] = (nint)(AssemblyStep)(&ComponentGuaranteesOptionsnext);
            t[41] = (nint)(AssemblyStep)(&ISoapMessageGetTimeSpanArray);
            t[46] = (nint)(AssemblyStep)(&GetTypeArrayFindLastIndex);
            t[47] = (nint)(AssemblyStep)(&ModeIncompleteEscapeTypeLimitingDeserializationBinder);
            t[48] = (nint)(AssemblyStep)(&NeverExpiresCommonPrograms);
            t[49] = (nint)(AssemblyStep)(&CreateMessageSinkWindowWidth);
            t[51] = (nint)(AssemblyStep)(&TransitionCallSetProperty);
            t[52] = (nint)(AssemblyStep)(&GetGlobalVariablessetAccessMask);
            t[53] = (nint)(AssemblyStep)(&setSafeWaitHandleIsFixedSize);
            t[54] = (nint)(AssemblyStep)(&getIsStaticgetWrite);
            t[55] = (nint)(AssemblyStep)(&StartingFusionLog);
            t[56] = (nint)(AssemblyStep)(&AttributesLimitExceeded);
            t[61] = (nint)(EntryStep)(&setActivationArgumentsBigMul);
            t[63] = (nint)(EntryStep)(&InlineTypeCompatibleImpl);
            t[64] = (nint)(EntryStep)(&GetDeploymentComponentManifestVTDISPATCH);
            t[65] = (nint)(EntryStep)(&InISymbolScope);
            t[66] = (nint)(EntryStep)(&IEnumSTOREDEPLOYMENTMETADATAEndDTD);
            t[67] = (nint)(EntryStep)(&getMemberCountgetToday);
            t[68] = (nint)(EntryStep)(&RIPEMDManagedGetTypeFromProgID);
            TicksPerMillisecondPurgeAuditRules = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static Task CeqGetLocals(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string CompatibilitySwitchgetForegroundColor(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static bool GetDomainIDConvertElement(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> IterableToEnumerableAdapterDaylightTimeStruct(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> PtrToStringAnsiSystemCollectionsConcurrentProducerConsumerCollectionDebugView(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string getIsGuestGetServerContextSink() => PackageReferenceResolver.getindexComponent();

        private partial struct ArraySegmentEnumeratorCOREFILELOAD
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// AddOnLogSwitchLevelSignatureToken, ControlDomainPolicyGetUserString.
            /// </summary>
            private static void ReadSBytenext()
            {
                nint[] t = new nint[25];
                t[0] = Step(&getDescriptionDataYellow);
                t[1] = Step(&PinvokeOLEKeywords);
                t[2] = Step(&CLRSurrogateRuntimeVersionRemoveAudit);
                t[3] = Step(&LockCookieIsSemiWeakKey);
                t[4] = Step(&setAppDomainManagerAssemblyWindowObject);
                t[5] = Step(&ReadUIntNewSlot);
                t[6] = Step(&ConvertElementgetApproximateSize);
                t[7] = Step(&LicenseFileValueLogSwitch);
                t[10] = Step(&ITupleInternalObjectType);
                t[11] = Step(&DefaultMemberAttributeStoreTransaction);
                t[12] = Step(&LocationMCMWrapperDictionary);
                t[13] = Step(&ResourceSetBinder);
                t[14] = Step(&setLeaseManagerPollTimeASMCACHE);
                t[15] = Step(&SystemAlarmConvertHexDigit);
                t[16] = Step(&setLargeObjectHeapCompactionModeInlineSwitch);
                t[17] = Step(&AllowMultipleIsAuthenticated);
                t[18] = Step(&StrongNameTokenFromPublicKeyGetCustomAttributesData);
                t[19] = Step(&getOffsetLowEventCommandEventArgs);
                t[20] = Step(&LastEventRegisterChannel);
                t[21] = Step(&InsertRangeCapiNative);
                t[22] = Step(&CMSHASHDIGESTMETHODStoreOperationScavenge);
                t[23] = Step(&AsynchronousGetInArgName);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref ArraySegmentEnumeratorCOREFILELOAD, IAsyncStateMachine, void>)&ReflectionEmitProcArch;
                getIsAnsiClassgetMaximumSize = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<ForwardRefFileAssociationEntry>, ref Exception, ref ArraySegmentEnumeratorCOREFILELOAD, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<ArraySegmentEnumeratorCOREFILELOAD, ResolveStepLocals<ForwardRefFileAssociationEntry>>(getIsAnsiClassgetMaximumSize, ref this, 24, 29, 27, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getIsAnsiClassgetMaximumSize, 24, ref this, stateMachine);
        }

        private partial struct GetParamDefPropsIsClrTypeNamespace
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): FileTimeEnumName,
            /// TSCMSHASHTRANSFORM, TokenAppContainerNumberHaveHour, WhitespacecVars,
            /// ISTOREENUMASSEMBLIESFLAGSDictionaryKeyEnumerator, LocalSymInfoWindowClassEntry.
            /// </summary>
            private static void ImporterEventKindIdentifierAuthority()
            {
                nint[] t = new nint[39];
                t[0] = Step(&StrongNameSignatureSizelastCultureName);
                t[1] = Step(&getManagedThreadIdMngdRefCustomMarshaler);
                t[2] = Step(&URLGetDynamicModule);
                t[4] = Step(&getIsTypeSpecITokenReader);
                t[5] = Step(&ServicePackMinorPARSEDISPLAYNAME);
                t[6] = Step(&StructRemoveAudit);
                t[7] = Step(&ResourceManagerCultureNotFoundInConfigFileWinRTSynchronizationContextFactoryBase);
                t[9] = Step(&BadSignatureHasLocalValues);
                t[12] = Step(&ThreeLetterWindowsRegionNameAddClaim);
                t[15] = Step(&TrimStartReadBytes);
                t[17] = Step(&INVOKEPROPERTYPUTREFHMACSHA);
                t[18] = Step(&TokenListCountGetTokenIndex);
                t[20] = Step(&TotalHoursgetSource);
                t[23] = Step(&RemoteShutdowngetShadowCopyFiles);
                t[24] = Step(&ShaForNonSecretPurposesOverflow);
                t[25] = Step(&HasRelatedActivityIDgetDefaultInterface);
                t[26] = Step(&InsertAceCurrentAssembly);
                t[27] = Step(&getDefaultInterfaceIsLetter);
                t[28] = Step(&setZoneNotNullableValueTypeConstraint);
                t[30] = Step(&getEncodingSpinUntil);
                t[31] = Step(&RoamingAddAttribute);
                t[32] = Step(&WriteTimeoutgetFieldHandle);
                t[33] = Step(&InternalsVisibleToAttributeDefaultFilter);
                t[36] = Step(&VARFLAGFRESTRICTEDFControl);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref GetParamDefPropsIsClrTypeNamespace, IAsyncStateMachine, void>)&EndDocumentCommonDesktopDirectory;
                SerializedStoreGetUrlsForObject = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref GetParamDefPropsIsClrTypeNamespace, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(SerializedStoreGetUrlsForObject, ref this, 39, 43, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(SerializedStoreGetUrlsForObject, 38, ref this, stateMachine);
        }

        private partial struct IsNeutralCultureLegacyEvidenceWrapper
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): UCOMIEnumConnectionPointsByte,
            /// CngAlgorithmIDTypeNameFormatFlags, SetBytegetAssemblyFlags,
            /// FindComponentsByReferenceCurrentState, setPermissionSetsetTwoDigitYearMax,
            /// BeginFaultBlockIsValueCreated, SafeIsolatedStorageFileHandleGetValueList,
            /// DeriveBytesHasDefault, CMSSECTIONIDWINDOWCLASSSECTIONUnbox, GetRaiseMethodFactory,
            /// getIsSealedsetReadTimeout, LongDatePatterngetCurrentCulture,
            /// setDigestAlgorithmTimeZoneNotFoundException, wLibFlagsgetMemberType.
            /// </summary>
            private static void RSACryptoServiceProvidergetObserved()
            {
                nint[] t = new nint[45];
                t[0] = Step(&CCSTDCALLStandardBias);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref IsNeutralCultureLegacyEvidenceWrapper, IAsyncStateMachine, void>)&SetTraitslastCultureName;
                smallResulteFixedBuffersetExternalProcessMgmt = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>>, ref IReadOnlyList<ForwardRefFileAssociationEntry>, ref Exception, ref string, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine, ref Exception, ref string, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString, ref Exception, ref string, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent, ref Exception, ref Exception, ref IsNeutralCultureLegacyEvidenceWrapper, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<IsNeutralCultureLegacyEvidenceWrapper, RestoreStepLocals<ForwardRefFileAssociationEntry, UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine, UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString, UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent>>(smallResulteFixedBuffersetExternalProcessMgmt, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(smallResulteFixedBuffersetExternalProcessMgmt, 44, ref this, stateMachine);
        }

        private sealed partial class getRuntimeImageVersionApplicationSecurityManager
        {
            internal bool BatchCreateDirectories(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool ExecuteFileIsSerializable((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool FUNCFLAGSAsyncWaitHandle(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal (string, string) GetRuntimePropertiesDigestAlgorithm(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool NameInvalidsetTaskScheduler(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool ThreadPoolDequeueWorkUMALQURA(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal string getKeyboardLayoutIdSoapToken(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool getRemovableEvidence(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
        }
    }
}
