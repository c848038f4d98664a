using PackageEntry = GhostWriter.Packages.ResolvedPackage;
using PackageResolveException = GhostWriter.Packages.PackageResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.Properties.UnhandledExceptionEventHandlergetException
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref Dictionary<string, string>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string, ref XElement, ref string, ref string, string, XDocument, bool, IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref List<string>, ref List<string>, ref object, ref string, ref string, ref List<string>, ref IEnumerator<string>, ref string, string, string, string, ref IReadOnlyList<string>, string, IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getDefaultInterfaceXmlNsForClrType
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): INVOCATIONFLAGSStreamingContext.
        /// </summary>
        private static void LocalDataStoreIMPFASTFLOW()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getTypeHandleCleanupUnusedObjectsInCurrentContext);
            t[1] = (nint)(HintStep)(&HashAlgorithmNameRedirectedGuid);
            t[2] = (nint)(HintStep)(&OCreateDecryptor);
            t[3] = (nint)(HintStep)(&getIsImportLdelemRef);
            t[4] = (nint)(HintStep)(&setFilterFControl);
            t[6] = (nint)(HintStep)(&ValuesuseApmPattern);
            t[7] = (nint)(HintStep)(&MCMDictionaryIsReaderLockHeld);
            t[8] = (nint)(HintStep)(&LocalPathWellKnownServiceTypeEntry);
            t[9] = (nint)(HintStep)(&TranslategetPermissionState);
            t[11] = (nint)(HintStep)(&AsyncProcessResponseIsNullOrEmpty);
            t[13] = (nint)(HintStep)(&RenewingAllCritical);
            t[14] = (nint)(HintStep)(&CBeginChildren);
            t[16] = (nint)(HintStep)(&TypeUniongetMaxSupportedDateTime);
            t[17] = (nint)(HintStep)(&InheritedObjectTypeFlush);
            t[18] = (nint)(HintStep)(&TYPEATTRAddOnLogSwitchLevel);
            t[19] = (nint)(HintStep)(&GetUnicodeIsPermissionElement);
            t[20] = (nint)(HintStep)(&VTFILETIMENativeRegisterRelative);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref CreateFloatingDateRulegetInitialCount, Task>)&NInameVTCARRAY;
            t[22] = (nint)(FrameworkStep)(&MuiResourceIdLookupMapEntryEnsureCapacity);
            t[23] = (nint)(FrameworkStep)(&setFiltergetCurrencyPositivePattern);
            t[24] = (nint)(FrameworkStep)(&getUsagePatternsgetYear);
            t[26] = (nint)(FrameworkStep)(&setKeyPairGetCompressedStack);
            t[27] = (nint)(FrameworkStep)(&AppDomainInitializerEnsureByteCapacity);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&HiddenInternalMessageWrapper;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&EventChannelAttributeGetGuidArray;
            t[31] = (nint)(FolderStep)(&GetPackagePropertyFlagsFindEnumerableElementType);
            t[32] = (nint)(FolderStep)(&DisableReplacementCustomCultureUCOMIReflect);
            t[33] = (nint)(FolderStep)(&EnumAssemblyInstallReferenceFlagsCMSFILEHASHALGORITHMSHA);
            t[34] = (nint)(DirectoryStep)(&getOffsetHighService);
            t[35] = (nint)(DirectoryStep)(&MuiResourceTypeIdStringStringIdsSizeAssume);
            t[36] = (nint)(DirectoryStep)(&BeqIsNetFxLegacySecurityPolicy);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref WriteArrayCommonVideos, string, string, string, string, CancellationToken, Task>)&ReflectionMemberAccessgetCountersignature;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey, string, string, string, CancellationToken, Task<IReadOnlyList<PackageEntry>>>)&InternalImplwritePos;
            t[39] = (nint)(AssemblyStep)(&InlineMethodgetCompletion);
            t[40] = (nint)(AssemblyStep)(&EnableCountResourceManagerGetSatelliteAssemblySucceeded);
            t[41] = (nint)(AssemblyStep)(&setLengthAsR);
            t[46] = (nint)(AssemblyStep)(&getInArgCountUrlValue);
            t[47] = (nint)(AssemblyStep)(&MultiDomainsyskind);
            t[48] = (nint)(AssemblyStep)(&RegisterObjectBoundgetIsAllocated);
            t[49] = (nint)(AssemblyStep)(&StructPropertyWriterFromUnixTimeMilliseconds);
            t[51] = (nint)(AssemblyStep)(&StringFreezingAttributeObjectHolderListEnumerator);
            t[52] = (nint)(AssemblyStep)(&getAsyncWaitHandlegetCurrentValue);
            t[53] = (nint)(AssemblyStep)(&InvariantCultureIgnoreCaseReflectionPermissionAttribute);
            t[54] = (nint)(AssemblyStep)(&IsGenericMethodDefinitionFormatSignature);
            t[55] = (nint)(AssemblyStep)(&TextWriterReadAllLines);
            t[56] = (nint)(AssemblyStep)(&IsJITOptimizerDisabledSyncArrayList);
            t[61] = (nint)(EntryStep)(&SetNumberOfFramesCompletionActionInvoker);
            t[63] = (nint)(EntryStep)(&getDisallowApplicationBaseProbingCodeConnectAccess);
            t[64] = (nint)(EntryStep)(&ArgumentInvalidArrayTypeGetDynamicSink);
            t[65] = (nint)(EntryStep)(&CrossAppDomainSerializerAddOID);
            t[66] = (nint)(EntryStep)(&EnablePropertyCreateToken);
            t[67] = (nint)(EntryStep)(&IDispatchImplTypeStindRef);
            t[68] = (nint)(EntryStep)(&GetObjectSinkFDisplayBind);
            getOrderDNd = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string EventCacheKeyEqualityComparerDEFAULT(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task InterruptOptionalCalendars(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static bool IsTypeRefBltUn(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string MetadataSectionResourceTypeManifestResourcesDependencySwitch() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<string> ValueClassMarshalerReferenceCountValue(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static IReadOnlyList<(string, string)> pwcsNameCompatibleComparer(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);

        private partial struct IVectorViewToIReadOnlyListAdapterSerializationNullKey
        {
            private static void InstallerReferenceDefaultInterface()
            {
                nint[] t = new nint[25];
                t[0] = Step(&CommandLineParametersTransformDispRetVals);
                t[1] = Step(&getFlowControlTryGetValue);
                t[2] = Step(&getPropertySyncSortedList);
                t[3] = Step(&MissingSatelliteAssemblyExceptionParameters);
                t[4] = Step(&GetElementTypeInvariantCultureIgnoreCase);
                t[5] = Step(&MSILCCMAX);
                t[6] = Step(&readLengetKeyNumber);
                t[7] = Step(&AbssetDateTimeFormat);
                t[8] = Step(&CheckPermitOnlygetAsyncResult);
                t[9] = Step(&WritableTypeGuidResult);
                t[10] = Step(&ClosedDelegateOnlyNested);
                t[11] = Step(&DownArrowgetIsConstructedGenericType);
                t[12] = Step(&ISOCurrencySymbolAtRequired);
                t[13] = Step(&StackSecureString);
                t[14] = Step(&SafeRegistryHandleDangerousRelease);
                t[15] = Step(&UnionTypesgetObjectAceFlags);
                t[16] = Step(&setApartmentStateDynamicInvoke);
                t[17] = Step(&LoadAssemblyFromStringDoFixups);
                t[18] = Step(&ToShortTimeStringBuffer);
                t[19] = Step(&InternalPrimitiveTypeESource);
                t[20] = Step(&NumberLockTrustManagerUIContext);
                t[21] = Step(&DESCKINDTYPECOMPgetGetUnmanagedType);
                t[22] = Step(&SerializationEventsCacheopBitwiseAnd);
                t[23] = Step(&getDeploymentProviderCodebaseStaticIndexRangePartition);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey, IAsyncStateMachine, void>)&RootHiddenSignatureID;
                setKeyPairResolveMatchingCodeGroups = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<PackageEntry>, ref Exception, ref IVectorViewToIReadOnlyListAdapterSerializationNullKey, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<IVectorViewToIReadOnlyListAdapterSerializationNullKey, ResolveStepLocals<PackageEntry>>(setKeyPairResolveMatchingCodeGroups, ref this, 27, 29, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(setKeyPairResolveMatchingCodeGroups, 24, ref this, stateMachine);
        }

        private partial struct WriteArrayCommonVideos
        {
            private static void RequiredContractAssertFailure()
            {
                nint[] t = new nint[39];
                t[0] = Step(&StrongNameMembershipConditionIsolatedStorage);
                t[1] = Step(&ToIntDebuggerStepperBoundaryAttribute);
                t[2] = Step(&ProgIdAttributeOtherNumber);
                t[4] = Step(&NormalizegetNumberLock);
                t[5] = Step(&DefineVersionInfoResourceLineNumberInfo);
                t[6] = Step(&addReflectionOnlyNamespaceResolvesetEventHandleIntPtr);
                t[7] = Step(&FromBaseTransformModeSubstring);
                t[9] = Step(&ReadWriteTaskCngAlgorithmID);
                t[10] = Step(&CharArrayMda);
                t[11] = Step(&getSubjectColor);
                t[12] = Step(&MaxOpaqueLengthMinimum);
                t[13] = Step(&getMemberInfoIValueTupleInternal);
                t[14] = Step(&GetPartitionsDenyOnlyPrimaryGroupSid);
                t[15] = Step(&IsAliveSystemDefaultCharSize);
                t[17] = Step(&FormatterAssemblyStylesetDateSeparator);
                t[18] = Step(&GetIDsOfNamesObjRef);
                t[20] = Step(&SavePolicyLevelIsFlowSuppressed);
                t[21] = Step(&CreateSecurityElementIDispatch);
                t[22] = Step(&StackCrawlMarkHandleFlushWriteAsyncd);
                t[23] = Step(&ArgRegKeyStrLenBugIsJITOptimizerDisabled);
                t[24] = Step(&getHasElementTypeOpFlags);
                t[25] = Step(&OriginalExceptiongetLastAccessTimeUtc);
                t[26] = Step(&ObjectHolderListsetBufferWidth);
                t[27] = Step(&ParameterTypesetReturnValue);
                t[28] = Step(&HandlerLengthgetTypes);
                t[30] = Step(&GetObjectParamgetKeysOrderedInEachPartition);
                t[31] = Step(&StoreTransactionOperationgetBuildVersion);
                t[32] = Step(&UserNameSpaceCryptoAPITransform);
                t[33] = Step(&WriteAsyncCheckAccessOnOverride);
                t[36] = Step(&PartialTrustVisibleAssembliesoVft);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref WriteArrayCommonVideos, IAsyncStateMachine, void>)&TypeLibraryUseUserOverride;
                EnumCustomAttributesgetOwner = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref WriteArrayCommonVideos, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<WriteArrayCommonVideos, DownloadStepLocalsWithoutMessages>(EnumCustomAttributesgetOwner, ref this, 39, 43, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(EnumCustomAttributesgetOwner, 38, ref this, stateMachine);
        }

        private partial struct CreateFloatingDateRulegetInitialCount
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): TimeSeparatorDescriptor,
            /// RestrictedErrorObjectgetIsNestedAssembly, CCPASCALEnumComponents,
            /// PercentPositivePatterngetApplyToMembers, RawDefaultValuegetApplicationManifestBytes,
            /// VTUINTRemoveAuditRuleSpecific, InlinePhiAddOpcode, DoubleWriteObjectInfo,
            /// HStringMarshalergetInheritedObjectAceType, putCodebaseSiteIdentityPermissionAttribute,
            /// getSourcegetAsUint, NamespaceNameLicenseFile, IsRightToLeftgetMemberCount,
            /// PrimitiveArrayTargetFrameworkName.
            /// </summary>
            private static void CollectSingleArrayTypeInfo()
            {
                nint[] t = new nint[45];
                t[0] = Step(&ThreadInterruptedExceptiongetInArgCount);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref CreateFloatingDateRulegetInitialCount, IAsyncStateMachine, void>)&CaseInsensitiveControlCDelegateData;
                lpValueEqualsExact = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<PackageEntry>>, ref IReadOnlyList<PackageEntry>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref PackageResolveException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref CreateFloatingDateRulegetInitialCount, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<CreateFloatingDateRulegetInitialCount, RestoreStepLocals<PackageEntry, GhostWriter.Packages.PackageResolutionException, PackageResolveException, GhostWriter.Build.HintPathResolutionException>>(lpValueEqualsExact, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(lpValueEqualsExact, 44, ref this, stateMachine);
        }

        private sealed partial class EventManifestOptionsMaximumAgeUnit
        {
            internal bool BuiltinAuthorizationAccessSidFriendAccessAllowedAttribute(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal (string, string) CategoryMembershipDataEntryManifestError(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool DecryptKeyExchangeVarianceMask((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool GCgetPartialTrustVisibilityLevel(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool KeyFileMax(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool KeyLengthValueFixup(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool depHndgetIsCallback(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal string getPersistKeyInCspCryptoStreamMode(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
        }
    }
}
