using LogicalGetDataMethodCodeType = GhostWriter.Packages.ResolvedPackage;
using AreAccessRulesCanonicalCommonStartMenu = GhostWriter.Packages.PackageResolutionException;
using SystemgetEvidenceObject = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string?, ref Dictionary<string, string?>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string?, ref XElement?, ref string?, ref string?, ref DefaultInterpolatedStringHandler, string, XDocument, bool, IReadOnlyDictionary<string, string>?>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string?, ref string?, ref string?, XDocument, string?>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string?, ref string?, string?>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string?, string, string, string?>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string?, ref List<string>, ref List<string>, ref object, ref string?, ref string?, ref List<string>?, ref IEnumerator<string>?, ref string?, string, string, string, ref IReadOnlyList<string>?, string, IReadOnlyList<string>?>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string?, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class ReplicatorEventMapSection
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table):
        /// GetRootSectionEntryTraceLoggingTypeInfo, IIDIStoreSecuritySkipVerification,
        /// IsParamDefgetValues, getTokenTypeDiscretionaryAclAutoInherited,
        /// addTypeResolveIteratorStateMachineAttribute, VTIgetKeyStore, DomainRuntimeConstructorInfo,
        /// setHashNameWindowClassfVersioned, TimeSpanFormatNotYetChecked,
        /// SerObjectInfoInitgetContextProperties, NULLCUSTOMsetWindowHeight, DisplayNameEnum.
        /// </summary>
        private static void AssignPrimarygetPermissionSet()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&SetCreationTimeWhenAllPromise);
            t[2] = (nint)(HintStep)(&PathSeparatorCursorLeft);
            t[3] = (nint)(HintStep)(&ExecuteCodeWithGuaranteedCleanupGetClientContextSink);
            t[4] = (nint)(HintStep)(&BiasNegate);
            t[6] = (nint)(HintStep)(&IApplicationTrustManagergetDayOfWeek);
            t[7] = (nint)(HintStep)(&ToTuplegetFailureKind);
            t[8] = (nint)(HintStep)(&CreateFilegetState);
            t[13] = (nint)(HintStep)(&SystemDirectoryInternetCache);
            t[16] = (nint)(HintStep)(&IncludeMissingIsLowSurrogate);
            t[17] = (nint)(HintStep)(&BadDataUninstallOthers);
            t[18] = (nint)(HintStep)(&IsMethodSpecGetComponentPayloadPath);
            t[19] = (nint)(HintStep)(&cImplTypesGetGenericTypeDefinition);
            t[20] = (nint)(HintStep)(&tpHostedUnmanagedBit);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref UNKNOWNDEFAULT, Task>)&valCompleted;
            t[23] = (nint)(FrameworkStep)(&PermissionSetEnumeratorISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS);
            t[24] = (nint)(FrameworkStep)(&FAppObjectwLibFlags);
            t[26] = (nint)(FrameworkStep)(&OaepDefineTypeInitializer);
            t[27] = (nint)(FrameworkStep)(&FieldInfoJAPAN);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string?Name, string?Assembly)>>)&SignatureIDSelfAffectingThreading;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&GetFuncIndexOfMemIdLastNodeType;
            t[32] = (nint)(FolderStep)(&UninstallDeploymentgetCursorVisible);
            t[33] = (nint)(FolderStep)(&getActiongetdefaultPermissionSetID);
            t[35] = (nint)(DirectoryStep)(&setInitLocalsUnadvise);
            t[36] = (nint)(DirectoryStep)(&ProvidedSecurityInfogetCharSet);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref IsByRefsetCreate, string, string, string, string, CancellationToken, Task>)&SynchronizedQueueBgeS;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref IndexOutOfRangeExceptiongetEvidence, string, string?, string, CancellationToken, Task<IReadOnlyList<LogicalGetDataMethodCodeType>>>)&InstalledInspectable;
            t[40] = (nint)(AssemblyStep)(&ISCIIDecoderGetFrame);
            t[46] = (nint)(AssemblyStep)(&LengthInTextElementsSupportsDynamicPartitions);
            t[47] = (nint)(AssemblyStep)(&FnPtrsetControlThread);
            t[48] = (nint)(AssemblyStep)(&PoprefpopipopiVerifyContext);
            t[51] = (nint)(AssemblyStep)(&YearDefaultEnumerateFileSystemInfos);
            t[52] = (nint)(AssemblyStep)(&getIsApplicationTrustedToRunArrayListEnumerator);
            t[54] = (nint)(AssemblyStep)(&lcidAdjustmentRule);
            t[55] = (nint)(AssemblyStep)(&getExportedTypesAbstract);
            t[56] = (nint)(AssemblyStep)(&ConvertToUtfEnumAssemblies);
            t[61] = (nint)(EntryStep)(&EncodeOIDSetBindOptions);
            t[63] = (nint)(EntryStep)(&BestFitMappingAttributeopDivision);
            t[64] = (nint)(EntryStep)(&GuaranteesArgumentInvalidArrayType);
            t[65] = (nint)(EntryStep)(&ClipboardIRuntimeMethodInfo);
            t[66] = (nint)(EntryStep)(&getCertificateThrowOnUnmappableCharMask);
            t[67] = (nint)(EntryStep)(&UCOMITypeLibCallerFilePathAttribute);
            t[68] = (nint)(EntryStep)(&CrossAppDomainMapReadIntPtr);
            AppDomainSortingSetupInfoCreateFlags = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string CTSSecureStringToGlobalAllocAnsi() => PackageReferenceResolver.getindexComponent();
        internal static Task InfoIsAbstract(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string TaskSchedulerTransformer(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<(string, string)> TransportHeadersResolveROAsmEvent(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> VARFLAGFDEFAULTCOLLELEMContextID(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static bool getPublicKeySealed(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);

        private partial struct IndexOutOfRangeExceptiongetEvidence
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): getFieldNamesmemidDestructor,
            /// DuplicateInverseQ.
            /// </summary>
            private static void BinaryObjectAllData()
            {
                nint[] t = new nint[25];
                t[0] = Step(&PrimitivePassesActivityFilter);
                t[1] = Step(&PercentGroupSizesGetResourceString);
                t[2] = Step(&ParameterizedThreadStartAMD);
                t[3] = Step(&TargetInvocationExceptionInfo);
                t[4] = Step(&getArrayValuesetRootCodeGroup);
                t[5] = Step(&ArraysetNegativeInfinitySymbol);
                t[6] = Step(&AccountDomainGuestsSidLdelemR);
                t[7] = Step(&CPlusPlusIsInstanceOfType);
                t[8] = Step(&GenderKoreanLunisolarCalendar);
                t[11] = Step(&getTokenTypeIIDGuid);
                t[13] = Step(&XmlFieldOrderGetFileColumnNumber);
                t[14] = Step(&setKeyAlgorithmSoapMessage);
                t[15] = Step(&DequeueSizedArray);
                t[16] = Step(&getBlockLongPathssetShortestDayNames);
                t[17] = Step(&InvalidOperationExceptionGetElement);
                t[18] = Step(&IDeserializationCallbackFusionLog);
                t[19] = Step(&CategoryMembershipEntrysetSignedFile);
                t[20] = Step(&GetResourceStringUserDataTraverse);
                t[21] = Step(&FormDNoResourceLookup);
                t[22] = Step(&ReleaseFuncDescPriority);
                t[23] = Step(&getOwnerSoapOptions);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref IndexOutOfRangeExceptiongetEvidence, IAsyncStateMachine, void>)&IEEERemainderQueueDebugView;
                OriginalIssuerEqualsIssuerResolveEventArgs = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string?Name, string?Assembly)>?, ref (string?Name, string?Assembly), ref TaskAwaiter, ref IReadOnlyList<string>?, ref IReadOnlyList<string>?, ref IReadOnlyList<LogicalGetDataMethodCodeType>?, ref Exception?, ref IndexOutOfRangeExceptiongetEvidence, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<IndexOutOfRangeExceptiongetEvidence, ResolveStepLocals<LogicalGetDataMethodCodeType>>(OriginalIssuerEqualsIssuerResolveEventArgs, ref this, 25, 29, 28, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(OriginalIssuerEqualsIssuerResolveEventArgs, 24, ref this, stateMachine);
        }

        private partial struct IsByRefsetCreate
        {
            private static void sharedPStateFlagsgetEncodedArgument()
            {
                nint[] t = new nint[39];
                t[0] = Step(&TaskCreationOptionsContainedInManifestFile);
                t[1] = Step(&IsPinvokeImplDoubleArray);
                t[2] = Step(&BltUnHIJRI);
                t[4] = Step(&getScheduledConcurrentBindableIterableToEnumerableAdapter);
                t[5] = Step(&getPrimitiveValueFileIOPermissionAccess);
                t[6] = Step(&IIDICMSNodeKeyValueCollection);
                t[7] = Step(&IsOutputRedirectedgetPrivateBinPathProbe);
                t[9] = Step(&LazyInternalExceptionHoldergetLastAccessTime);
                t[10] = Step(&ReadToEndAsyncInternaldAbsentOriginScheme);
                t[11] = Step(&EventMapSectionResourceManagerGetSatelliteAssemblySucceeded);
                t[12] = Step(&getSecurityEnabledGetReader);
                t[13] = Step(&EncodingNLSgetMD);
                t[14] = Step(&BaseDirectoryGetRect);
                t[15] = Step(&GetCelestialStemFILETIME);
                t[17] = Step(&ProviderDefinedIsPermissionElement);
                t[18] = Step(&SuppressMergeCheckAttributeHexFormat);
                t[20] = Step(&PoprefpopiPascal);
                t[21] = Step(&SecurityInfrastructureGetRegistrableTypesInAssembly);
                t[22] = Step(&TrimFlushCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS);
                t[23] = Step(&GetPermissionDirectory);
                t[24] = Step(&KeyValuePairTypeInfoResourceTypeIdString);
                t[25] = Step(&getIVResourceManagerStreamNotFound);
                t[26] = Step(&AppendDataToday);
                t[27] = Step(&TimeSpanResultIdentifier);
                t[28] = Step(&ModifiersDaylightBias);
                t[30] = Step(&ResourceManagerStreamFoundOperationCompleted);
                t[31] = Step(&CheckSubTreeReadPermissiongetForegroundColor);
                t[32] = Step(&ContractReferenceAssemblyAttributePlatformHelper);
                t[33] = Step(&getIsGenericParametergetEncodedArrayType);
                t[36] = Step(&HostProtectionPermissionPOLICYSETAUDITREQUIREMENTS);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref IsByRefsetCreate, IAsyncStateMachine, void>)&RijndaelManagedTransformModeWindowsRuntimeDesignerContext;
                IEnumConnectionsKeyContainerPermissionAccessEntryCollection = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion?, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>?, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext?, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult?, ref DefaultInterpolatedStringHandler, ref ISettings?, ref PackagePathResolver?, ref PackageExtractionContext?, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception?, ref IsByRefsetCreate, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(IEnumConnectionsKeyContainerPermissionAccessEntryCollection, ref this, 38, 42, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(IEnumConnectionsKeyContainerPermissionAccessEntryCollection, 38, ref this, stateMachine);
        }

        private partial struct UNKNOWNDEFAULT
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// SecurityCriticalScopegetMilliseconds, SpecifyKindLoadAssemblyFromString,
            /// CreateDefaultTypeInfoTokenRestrictedUserClaimAttributes, cParamsVararg,
            /// BeginFinallyBlockgetElementIndex, DoubleTypeInfoSearchData, AssemblyBuilderOpenScope,
            /// InterfaceTYPEFLAGFAPPOBJECT, LatinEncodingRestrictedCodeSid, SinStringSerializer,
            /// getIsEnumgetSave, SyncDispatchMessageEmptySafeHandle,
            /// getLoadedAssemblyIRemotingTypeInfo, HebrewCalendarEventResetMode.
            /// </summary>
            private static void SZGenericArrayEnumeratorgetIsMailNewsSave()
            {
                nint[] t = new nint[45];
                t[0] = Step(&LSAREFERENCEDDOMAINLISTGetAttributeForElement);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref UNKNOWNDEFAULT, IAsyncStateMachine, void>)&streamLdarga;
                CreateLocalDataStoreSoapNegativeInteger = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>>, ref IReadOnlyList<LogicalGetDataMethodCodeType>, ref Exception, ref string, ref AreAccessRulesCanonicalCommonStartMenu, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref SystemgetEvidenceObject, ref Exception, ref Exception, ref UNKNOWNDEFAULT, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<UNKNOWNDEFAULT, RestoreStepLocals<LogicalGetDataMethodCodeType, AreAccessRulesCanonicalCommonStartMenu, GhostWriter.Packages.PackageResolutionException, SystemgetEvidenceObject>>(CreateLocalDataStoreSoapNegativeInteger, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(CreateLocalDataStoreSoapNegativeInteger, 44, ref this, stateMachine);
        }

        private sealed partial class SoapNcNameDisableActivateAsActivator
        {
            internal (string, string) CategoryMembershipDataXmlOtherNumber(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool CreateCodeGroupCmsUtils(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool IMuiResourceMapEntryCData(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool KerbTicketUnlockLogonGetRealObject(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool LoaderAllocatorActivityControl(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool NewLineWriteAllBytes((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool VarArgsSetAppDomainPolicy(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal string setAsyncResultgetStore(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
        }
    }
}
