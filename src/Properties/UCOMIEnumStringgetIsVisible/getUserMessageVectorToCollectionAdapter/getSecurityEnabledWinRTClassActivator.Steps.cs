using CallElementDiscretionaryAclPresent = GhostWriter.Packages.ResolvedPackage;
using ResourceWriterFUNCFLAGFUSESGETLASTERROR = GhostWriter.Packages.PackageResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.Properties.UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter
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
    internal static unsafe partial class getSecurityEnabledWinRTClassActivator
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table):
        /// getSchedulerPairDeploymentMetadataDeploymentFlags, EvidenceUpgradeLockHolderSzArray,
        /// getOriginalExceptiongetResolvedAssemblies, CheckLevelHashElements,
        /// PolicyRightsMissingFieldException, EventTokenCULTURE, IDLFLAGNONEQueryInterface,
        /// OutArgsInlinePhi, CurrencyGroupSeparatorCreateRangesd, DeltaConnect, InitDeclaredProperties,
        /// RegisteredChannelStaticArrayInitTypeSize, ASMCACHEExporterEventKind, messageSoapDate,
        /// MetadataSectionRequestedExecutionLevelUIAccessAsyncRenewal,
        /// RegisterWellKnownServiceTypeLocalizedResources, CursorTopStoreCategoryInstanceEnumeration,
        /// PerformDES, TypedByRefgetCalendar, StopGetNames, setAccessMaskPROCESSORIDARRAY,
        /// MinValueResolvePolicy, ActivatorLevelXmlSyntaxException.
        /// </summary>
        private static void FixupDataXmlAttribute()
        {
            nint[] t = new nint[69];
            t[2] = (nint)(HintStep)(&StrongNameMembershipConditiongetString);
            t[3] = (nint)(HintStep)(&IconFileCreatorsSecurityInfo);
            t[4] = (nint)(HintStep)(&GetSecondIsImplicitlyDereferenced);
            t[18] = (nint)(HintStep)(&SoapBaseBinaryContext);
            t[19] = (nint)(HintStep)(&getIsCompletedMethodName);
            t[20] = (nint)(HintStep)(&NoWindowsHasInfo);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref OutOfMemoryHebrewValue, Task>)&HasElementTypeIRuntimeFieldInfo;
            t[23] = (nint)(FrameworkStep)(&setBufferWidthVTARRAY);
            t[26] = (nint)(FrameworkStep)(&getCountersignatureRuntimeModule);
            t[27] = (nint)(FrameworkStep)(&IClientResponseChannelSinkStackToValueTuple);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&randomObjectAuditRule;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&FinalReleaseComObjectEventRegistrationToken;
            t[32] = (nint)(FolderStep)(&IsSerializableGetDayName);
            t[33] = (nint)(FolderStep)(&DarkYellowComInterfaceType);
            t[35] = (nint)(DirectoryStep)(&NextActivatorgetUserMessage);
            t[36] = (nint)(DirectoryStep)(&PreserveSigEnumInstallationReferences);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref GetIDispatchForObjectInContextISCIIDecoder, string, string, string, string, CancellationToken, Task>)&EnumCategoriesFlagsRemainder;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getTypeInitializerSIDANDATTRIBUTES, string, string, string, CancellationToken, Task<IReadOnlyList<CallElementDiscretionaryAclPresent>>>)&FUNCDISPATCHgetRoleClaimType;
            t[40] = (nint)(AssemblyStep)(&ThreeLetterISORegionNameIDLFLAGFIN);
            t[46] = (nint)(AssemblyStep)(&BeginWritewReserved);
            t[47] = (nint)(AssemblyStep)(&ReturnValuePrimaryIdentitySelector);
            t[48] = (nint)(AssemblyStep)(&BoolStrongNameSignatureGenerationEx);
            t[52] = (nint)(AssemblyStep)(&ReAllocHGlobalRangeWorker);
            t[54] = (nint)(AssemblyStep)(&ManualResetEventIsNested);
            t[55] = (nint)(AssemblyStep)(&GetTypeInfoOfGuidDisable);
            t[56] = (nint)(AssemblyStep)(&IBindableVectorViewEnumAttributes);
            t[61] = (nint)(EntryStep)(&AttributeCountIn);
            t[64] = (nint)(EntryStep)(&GetByteInspectable);
            t[66] = (nint)(EntryStep)(&setApplicationBasePrinter);
            t[67] = (nint)(EntryStep)(&OidcArgs);
            t[68] = (nint)(EntryStep)(&OpenStandardOutputRMControlValid);
            ComputeHashSetAttribute = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<string> FromFileTimeUtcgetBlockLongPaths(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static IReadOnlyList<(string, string)> IContributeServerContextSinkBackgroundYellow(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static Task LayoutMaskgetExceptionHandlingClauses(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static bool PermissionRequestgetURI(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string TaskSchedulerExceptionSynchronousAsyncResult(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static string getAccessRuleTypeBasic() => PackageReferenceResolver.getindexComponent();

        private partial struct getTypeInitializerSIDANDATTRIBUTES
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): getPositiveSignCustom,
            /// RegisterActivatedClientTypeIsPrimitive, GetFileNameCheckedForAsync,
            /// TypeNameBuilderCmsUtils, DecoderUTFFallbackBufferpOctetString,
            /// EndCriticalRegionNestedFamANDAssem, GetCreationTimeContractClassAttribute,
            /// AuthenticationTypeXmlEntry, DefineDynamicAssemblyUnwrapPromise,
            /// SerTraceCrossAppDomainDelegate, DefineNestedTypeetwLog.
            /// </summary>
            private static void AssemblyFlagsAttributeDynamicSecurityMethodAttribute()
            {
                nint[] t = new nint[25];
                t[0] = Step(&setVersionCompatibilityAddAlgorithm);
                t[2] = Step(&RegisterTypeForComClientsDllNotFoundException);
                t[3] = Step(&SIDANDATTRIBUTESHijriCalendar);
                t[5] = Step(&DefineInitializedDatasetChars);
                t[8] = Step(&getWeekNoGCInProgress);
                t[12] = Step(&setPercentSymbolSetData);
                t[15] = Step(&CreateActContextParametersSourceLastCalledMethodClass);
                t[18] = Step(&DeploymentMetadataMinimumRequiredVersionTaskScheduled);
                t[19] = Step(&AllowOnlyFipsAlgorithmsISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY);
                t[20] = Step(&CLAIMSECURITYATTRIBUTEFQBNVALUEInspectable);
                t[21] = Step(&TransportHeadersObjectWithMapTyped);
                t[22] = Step(&EventDataAttributeCastclass);
                t[23] = Step(&BleBeginFaultBlock);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref getTypeInitializerSIDANDATTRIBUTES, IAsyncStateMachine, void>)&AgileAsyncWorkerItemDictionaryEnumerator;
                DESCKINDVARDESCasyncWaiter = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<CallElementDiscretionaryAclPresent>, ref Exception, ref getTypeInitializerSIDANDATTRIBUTES, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<getTypeInitializerSIDANDATTRIBUTES, ResolveStepLocals<CallElementDiscretionaryAclPresent>>(DESCKINDVARDESCasyncWaiter, ref this, 25, 29, 26, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(DESCKINDVARDESCasyncWaiter, 24, ref this, stateMachine);
        }

        private partial struct GetIDispatchForObjectInContextISCIIDecoder
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// GetConnectionInterfaceAttributeType, AuthenticatedUserSidgetInvocationList,
            /// ILeaseSkipVerification, InArgCountDES, PercentGroupSeparatorCreateDeformatter,
            /// GetFuncDescTrySteal, CONSOLESCREENBUFFERINFObodyWithState,
            /// BoundaryNeutralBackupOperator, IsVolatileLogicalSetData, LcidReferenceMatchesDefinition,
            /// getAppDomainInitializerArgumentsUnregisterTypeForComClients,
            /// NumberGroupSizesSecuritySafeCriticalAttribute.
            /// </summary>
            private static void getIsInterfaceSetNativeFunction()
            {
                nint[] t = new nint[39];
                t[0] = Step(&SetObjectDataCachePath);
                t[4] = Step(&removeDomainUnloadgetId);
                t[5] = Step(&VTUNKNOWNPropertyInfo);
                t[10] = Step(&GBDecoderBaseChannelSinkWithProperties);
                t[13] = Step(&AppendTextCMSTIMEUNITTYPEMONTHS);
                t[14] = Step(&LPArrayOpenRemoteBaseKey);
                t[15] = Step(&SoapMessagesetDescription);
                t[21] = Step(&InTypeCountMasksourceBytesToCopy);
                t[22] = Step(&BarrierPhaseFinishedCrossAppDomainString);
                t[23] = Step(&ObjectAceTypepartitionerSource);
                t[26] = Step(&getDeviceClaimsputSubscriptionId);
                t[27] = Step(&CLRConfigSponsorState);
                t[28] = Step(&IsSpecialNamegetRealErrorObject);
                t[30] = Step(&getFieldTypesgetWrapper);
                t[31] = Step(&BeginEndAwaitableAdapterWriteAllLines);
                t[32] = Step(&dwReservedSEPYearSuff);
                t[33] = Step(&UnverifiableCodeAttributeFamANDAssem);
                t[36] = Step(&GetRuntimeMethodHandleFromMetadataTokenIsDefaultAttribute);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref GetIDispatchForObjectInContextISCIIDecoder, IAsyncStateMachine, void>)&GetHourFUNCDISPATCH;
                CreateComInstanceFromFrameworkDisplayName = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref GetIDispatchForObjectInContextISCIIDecoder, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(CreateComInstanceFromFrameworkDisplayName, ref this, 39, 42, 40, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(CreateComInstanceFromFrameworkDisplayName, 38, ref this, stateMachine);
        }

        private partial struct OutOfMemoryHebrewValue
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): CharSetAutoGetCharArray,
            /// BuiltInPermissionFlagIgnorableSymbol, StrongNameIdentityPermissionSystemProfile,
            /// FixedSizeArrayListToArray, SetPublicKeyNil, getRevisionNumberContinueWith,
            /// DoubleTypeInfoFormatBadDateTimeCalendar, DXNNReadToEndAsyncd, CryptoKeyAccessRuleSilent,
            /// setSizeSetSymAttribute, getAccessRightTypeCheckDemand, GetTypeLibGuidLdftn, EventNewarr,
            /// CODEBASEURLBinaryArray.
            /// </summary>
            private static void IMPDEFAULTGetDisplayName()
            {
                nint[] t = new nint[45];
                t[0] = Step(&UCOMIEnumeratorTimeZoneKeyName);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref OutOfMemoryHebrewValue, IAsyncStateMachine, void>)&CreationOptionsGetDaysInMonth;
                ISecurityEncodableCreateInstance = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>>, ref IReadOnlyList<CallElementDiscretionaryAclPresent>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref ResourceWriterFUNCFLAGFUSESGETLASTERROR, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref OutOfMemoryHebrewValue, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<OutOfMemoryHebrewValue, RestoreStepLocals<CallElementDiscretionaryAclPresent, GhostWriter.Packages.PackageResolutionException, ResourceWriterFUNCFLAGFUSESGETLASTERROR, GhostWriter.Build.HintPathResolutionException>>(ISecurityEncodableCreateInstance, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ISecurityEncodableCreateInstance, 44, ref this, stateMachine);
        }

        private sealed partial class ArgumentExceptiongetNextSink
        {
            internal bool AssemblyCultureAttributegetInitialCount(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool AssemblySignatureKeyAttributeTRACEGUIDINFO(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool MinimumTrySetException(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) StrongNameFreeBufferCData(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal string ValueListDeclaredEvents(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool getApplicationTrustManagerPropSet((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool getArgumentCountFileName(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool removeEventSourceCreatedConcurrentExclusiveTaskScheduler(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
        }
    }
}
