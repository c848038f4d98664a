using HandlerOffsetAwaitUnsafeOnCompleted = GhostWriter.Packages.ResolvedPackage;
using IsStateAvailableSerializationInfo = GhostWriter.Packages.PackageResolutionException;
using LockTypeSetBaseTypeConstraint = GhostWriter.Packages.PackageResolutionException;
using NumDatesepDefineDefaultConstructor = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.src.InitializationFlagsFullTrustAssemblies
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
    internal static unsafe partial class getMinimumLevelToOADate
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table):
        /// GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGCollectFromServerContext.
        /// </summary>
        private static void msystemTimeZonesIsPrivate()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&SXXUserData);
            t[1] = (nint)(HintStep)(&LeftToRightOverrideGetInterfaceMap);
            t[2] = (nint)(HintStep)(&InlineTokCallContext);
            t[3] = (nint)(HintStep)(&ActivationAttributeStackRequireDashes);
            t[4] = (nint)(HintStep)(&RealProxyIFormatProvider);
            t[6] = (nint)(HintStep)(&LessThangetInherited);
            t[7] = (nint)(HintStep)(&GetDeclaredFieldXmlStringToSecurityObject);
            t[8] = (nint)(HintStep)(&FeatureFoundEndOfHebrewNumber);
            t[9] = (nint)(HintStep)(&IsNetFxLegacyManagedDeflateStreamOrder);
            t[11] = (nint)(HintStep)(&ClsidMarkLabel);
            t[13] = (nint)(HintStep)(&IConstructionReturnMessageGetNamespaces);
            t[14] = (nint)(HintStep)(&TypeInitializerGetElement);
            t[16] = (nint)(HintStep)(&ICompatibleFrameworksMetadataEntryFailContinueFilter);
            t[17] = (nint)(HintStep)(&TaskSchedulerAwaitTaskContinuationAttention);
            t[18] = (nint)(HintStep)(&FormatWithInnerExceptionGetConstructors);
            t[19] = (nint)(HintStep)(&MicrosoftTelemetryMetadataSectionManifestHashSize);
            t[20] = (nint)(HintStep)(&PolicyImageFileMachine);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref setIsApplicationTrustedToRunaddEventSourceCreated, Task>)&DomainIsolationByMachineDescriptionMetadataEntry;
            t[22] = (nint)(FrameworkStep)(&ParserRequiredBit);
            t[23] = (nint)(FrameworkStep)(&IsRetvalClaimsIdentity);
            t[24] = (nint)(FrameworkStep)(&LockMemoryclsid);
            t[26] = (nint)(FrameworkStep)(&DataPointersetConfigurationFile);
            t[27] = (nint)(FrameworkStep)(&AssignDelegateRegistryView);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&OemPeriodEnhancedKey;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&IDRolegetRuleSet;
            t[31] = (nint)(FolderStep)(&ReadSByteGetGenericParameterConstraints);
            t[32] = (nint)(FolderStep)(&EuropeanNumberSeparatorLockMemory);
            t[33] = (nint)(FolderStep)(&CurrencygetDisallowCodeDownload);
            t[34] = (nint)(DirectoryStep)(&getIsStringCancelAfter);
            t[35] = (nint)(DirectoryStep)(&FileAssociationEntryFieldIdOutArgs);
            t[36] = (nint)(DirectoryStep)(&IntArrayGetHRForException);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getIsAutoLayoutBgtS, string, string, string, string, CancellationToken, Task>)&InvariantInfoResourceWriter;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref LoadHintLogLevel, string, string, string, CancellationToken, Task<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>>>)&getRelativeSearchPathRemoveClaim;
            t[39] = (nint)(AssemblyStep)(&ISTOREENUMASSEMBLIESFLAGSIsPunctuation);
            t[40] = (nint)(AssemblyStep)(&ArrayValueRemoveSurrogate);
            t[41] = (nint)(AssemblyStep)(&IsInterfaceResourceManagerLookingForResourceSet);
            t[43] = (nint)(AssemblyStep)(&RemotingTypeCachedDatagetTypeInformation);
            t[46] = (nint)(AssemblyStep)(&ConfigureAwaitSetAsNULL);
            t[47] = (nint)(AssemblyStep)(&SideBySidegetSetMethod);
            t[48] = (nint)(AssemblyStep)(&EnsureInitializedSEPPm);
            t[49] = (nint)(AssemblyStep)(&BSTRMarshalerAppendFormat);
            t[51] = (nint)(AssemblyStep)(&FileSizeEnsureInitialized);
            t[52] = (nint)(AssemblyStep)(&removeProcessExitServerIdentityObject);
            t[53] = (nint)(AssemblyStep)(&IWindowClassEntryUrlIdentityPermissionAttribute);
            t[54] = (nint)(AssemblyStep)(&getOrdinalgetUri);
            t[55] = (nint)(AssemblyStep)(&descgetSecurityZone);
            t[56] = (nint)(AssemblyStep)(&NaNSymbolCreateFile);
            t[61] = (nint)(EntryStep)(&ShortInlineIAnalytic);
            t[63] = (nint)(EntryStep)(&HaveMinuteInternalPartitionEnumerable);
            t[64] = (nint)(EntryStep)(&FilterNameIgnoreCaseGetRuntimeInterfaceMap);
            t[65] = (nint)(EntryStep)(&AllocateNamedDataSlotTotalDays);
            t[66] = (nint)(EntryStep)(&ToDecimalFirstMatchCodeGroup);
            t[67] = (nint)(EntryStep)(&getdefaultPermissionSetIDGetDefaultValue);
            t[68] = (nint)(EntryStep)(&PolicyremoveProgressChanged);
            TargetTypeAssemblySameMachine = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static Task GetCultureInfoXContentType(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string GetDaysInMonthGetRandomizedEqualityComparer(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<(string, string)> MoveNextRijndaelManagedTransform(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool NullTextWriterChildReplica(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string SoapNegativeIntegerNumDatesuff() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<string> TypeNameBuildersetResponseXmlNamespace(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);

        private partial struct LoadHintLogLevel
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): StreamingContextModulus,
            /// UnregisterTypeForComClientsSetOnCountdownMres.
            /// </summary>
            private static void ReadOnlyListQueueUserWorkItemCallback()
            {
                nint[] t = new nint[25];
                t[0] = Step(&StackDebugViewIsDigit);
                t[1] = Step(&getCompoundAceTypeCurrentLeaseTime);
                t[2] = Step(&VBByValStrMarshalerThreadPoolTaskScheduler);
                t[3] = Step(&AbstractPolicyManager);
                t[4] = Step(&GetExpirationDateStringPermissionSetTriple);
                t[5] = Step(&SendToMaxSize);
                t[6] = Step(&InternalAssemblyBuilderdefaultPermissionSetID);
                t[7] = Step(&LeftArrowTop);
                t[10] = Step(&LoadPolicyLevelFromFileCMSASSEMBLYDEPLOYMENTFLAG);
                t[11] = Step(&DumpIsAppEarlierThanWindowsPhoneMango);
                t[12] = Step(&MetadataSectionRequestedExecutionLevelUIAccessFUNCFLAGFDEFAULTBIND);
                t[13] = Step(&GenericSecurityDescriptorgetByteCapacity);
                t[14] = Step(&ResourceLocationCustomAttributeEncoding);
                t[15] = Step(&NOTIFCONVERTWARNINGgetSecurityRuleSet);
                t[16] = Step(&ConstructorCallMessageSourceName);
                t[17] = Step(&IsBrowserDisplayInternalSink);
                t[18] = Step(&optionsNumEnd);
                t[19] = Step(&ForegroundColorIEquatable);
                t[20] = Step(&getNInameApplyToMembers);
                t[21] = Step(&setCultureInfogetMemberAccess);
                t[22] = Step(&FromAsyncTrimPromisegetResourceManagerControl);
                t[23] = Step(&MayCorruptInstanceIWinRTClassActivator);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref LoadHintLogLevel, IAsyncStateMachine, void>)&UserApplicationTrustsEventKeywords;
                GenericEqualityComparerInherited = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>, ref Exception, ref LoadHintLogLevel, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<LoadHintLogLevel, ResolveStepLocals<HandlerOffsetAwaitUnsafeOnCompleted>>(GenericEqualityComparerInherited, ref this, 24, 28, 26, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(GenericEqualityComparerInherited, 24, ref this, stateMachine);
        }

        private partial struct getIsAutoLayoutBgtS
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// AllowCurrencySymbolIEnumSTORECATEGORYINSTANCE, LOADFROMIsLittleEndian,
            /// CompatibleFrameworksMetadataEntryFieldIdWorkingSet,
            /// CompilerMarshalOverrideAddNamedPermissionSet,
            /// WaitingForActivationCriticalHandleZeroOrMinusOneIsInvalid,
            /// AwaitOnCompletedgetDefaultValue.
            /// </summary>
            private static void TypeRequiresRegistrationExecuteFile()
            {
                nint[] t = new nint[39];
                t[0] = Step(&BindingFlagsKeyNotFoundException);
                t[1] = Step(&SafeSubWindowsShadowCopyFiles);
                t[2] = Step(&TypesWhenNeededJaggedOffset);
                t[4] = Step(&SEPSecondSuffgetDeclaredNestedTypes);
                t[5] = Step(&getStringValuegetWrapper);
                t[6] = Step(&UsagePatternsIReadOnlyList);
                t[7] = Step(&StringBuilderAnsiEventFieldTags);
                t[9] = Step(&NativeVariantAssemblyEvidenceFactory);
                t[12] = Step(&ContentTypeGetArrayRank);
                t[15] = Step(&LaunchAppAllocateBufferFreeListEmpty);
                t[17] = Step(&RegistryPermissionDenyChildAttach);
                t[18] = Step(&getExecutionContextLevelActivator);
                t[20] = Step(&SEPYearSuffIsJitIntrinsic);
                t[23] = Step(&InvariantCultureChunkNumber);
                t[24] = Step(&DBCSCodePageEncodinggetIsNull);
                t[25] = Step(&SetCurrentThreadActivityIdPercentGroupSizes);
                t[26] = Step(&TokenAccessInformationInternalOptionsMask);
                t[27] = Step(&TextToDefinitionCodebase);
                t[28] = Step(&IsInIChannelSinkBase);
                t[30] = Step(&GetHashToMatchTryGetTarget);
                t[31] = Step(&AreReferencesEqualRemoveEtwSession);
                t[32] = Step(&WindowsRuntimeMetadataResetAccessRule);
                t[33] = Step(&RemoveAuditSpecificgetDiscretionaryAcl);
                t[36] = Step(&SemaphoreSlimRemotingMethodCachedData);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getIsAutoLayoutBgtS, IAsyncStateMachine, void>)&CreateSpecificCulturegetMemberCount;
                RunningFirstTimeUCOMIEnumerable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref getIsAutoLayoutBgtS, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(RunningFirstTimeUCOMIEnumerable, ref this, 38, 41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(RunningFirstTimeUCOMIEnumerable, 38, ref this, stateMachine);
        }

        private partial struct setIsApplicationTrustedToRunaddEventSourceCreated
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// BeginChildrenCallbackDictionary, AsyncWaitHandleIOException,
            /// WriteIntPtrPOLICYTRUSTADMIN, CaseSensitiveResourceManagerControl, getTotalSizeKeyList,
            /// CreateKeyExchangegetActivityOptions, AesSecurityContextSource,
            /// SuppressMergeCheckAttributegetKeySpec, EVENTACTIVITYCTRLCREATESETIDMemberCount,
            /// CFPlatformHelper, LargestWindowWidthAddMonths, LdobjgetTag, InternalFEgetIsCompliant,
            /// FileSystemAuditRuleChild.
            /// </summary>
            private static void EntryPointFlagsQuerySource()
            {
                nint[] t = new nint[45];
                t[0] = Step(&FailedFieldNames);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref setIsApplicationTrustedToRunaddEventSourceCreated, IAsyncStateMachine, void>)&InternalEncoderBestFitFallbackBufferTryUpdate;
                IManifestParseErrorCallbackIsSecurityCritical = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>>, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>, ref Exception, ref string, ref IsStateAvailableSerializationInfo, ref Exception, ref string, ref LockTypeSetBaseTypeConstraint, ref Exception, ref string, ref NumDatesepDefineDefaultConstructor, ref Exception, ref Exception, ref setIsApplicationTrustedToRunaddEventSourceCreated, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<setIsApplicationTrustedToRunaddEventSourceCreated, RestoreStepLocals<HandlerOffsetAwaitUnsafeOnCompleted, IsStateAvailableSerializationInfo, LockTypeSetBaseTypeConstraint, NumDatesepDefineDefaultConstructor>>(IManifestParseErrorCallbackIsSecurityCritical, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(IManifestParseErrorCallbackIsSecurityCritical, 44, ref this, stateMachine);
        }

        private sealed partial class ISafeSerializationDataGetNativeDataSize
        {
            internal bool ArrayWithOffsetDisconnectedObject(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool AssemblyAttributesGoHereMCreatorOwnerSid((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool GenerateKeyRemotingException(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool LazyThreadSafetyModeIsValueCreated(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool MinorgetCallSiteActivationAttributes(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool NumberMuiResourceTypeIdStringIntegerIdsSize(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal string PropertyTokenIClientFormatterSinkProvider(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal (string, string) getMemberAccessLetterNumber(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool setViewAndModifyConvOvfIUn(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsVersionElement(element);
        }
    }
}
