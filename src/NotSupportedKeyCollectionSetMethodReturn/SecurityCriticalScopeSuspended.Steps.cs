using GhostWriter.CustomAttributeExtensionsAllocateDataSlot;
using GhostWriter.Packages;

namespace NotSupportedKeyCollectionSetMethodReturn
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
    internal static unsafe partial class SecurityCriticalScopeSuspended
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table):
        /// PercentSymbolDateTimeConstantAttribute, getMuiMappingSharedInt,
        /// getHandlerLengthQuestionmark.
        /// </summary>
        private static void GenericMethodInfoCriticalFinalizerObject()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getDaylightNameInProcessHandler);
            t[1] = (nint)(HintStep)(&CountgetObjectName);
            t[2] = (nint)(HintStep)(&AddAttributeGetIDispatchForObject);
            t[3] = (nint)(HintStep)(&KoreanLunisolarCalendargetFlags);
            t[4] = (nint)(HintStep)(&GetExceptionPointersArgumentOutOfRangeListInsert);
            t[6] = (nint)(HintStep)(&FormattableStringGetAuditRules);
            t[7] = (nint)(HintStep)(&getIsCancellationRequestedProbeForSufficientStack);
            t[8] = (nint)(HintStep)(&AddOtherMethodMngdHiddenLengthArrayMarshaler);
            t[9] = (nint)(HintStep)(&StatusLevelgetCompareInfo);
            t[11] = (nint)(HintStep)(&FileSharelpvardesc);
            t[14] = (nint)(HintStep)(&XUtilsDataCollector);
            t[16] = (nint)(HintStep)(&BufferedStreamEnvelopeEnd);
            t[17] = (nint)(HintStep)(&setDisallowCodeDownloadReadLineAsync);
            t[18] = (nint)(HintStep)(&FileBasedResourceGrovelerGetRequestStream);
            t[19] = (nint)(HintStep)(&FullTrustAssembliesAddOvf);
            t[20] = (nint)(HintStep)(&getProviderTypegetProxyTypeName);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref CausalityTraceLevelLoadPolicyLevelFromString, Task>)&MethodSemanticsAttributesAMDesignator;
            t[22] = (nint)(FrameworkStep)(&ServicePackMinorsetKeyAlgorithm);
            t[23] = (nint)(FrameworkStep)(&FileSystemEnumerableIteratorsetActivationArguments);
            t[24] = (nint)(FrameworkStep)(&SoapCheckEnabledWindowLeft);
            t[26] = (nint)(FrameworkStep)(&InvalidCultureNameIsJITTrackingEnabled);
            t[27] = (nint)(FrameworkStep)(&ISCIIEncodingFrameworkCultures);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<ValueTuple<string, string>>>)&TransliteratedFrenchCallerFilePathAttribute;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&GetFaultSelfSid;
            t[31] = (nint)(FolderStep)(&setApplicationUrlIsBackground);
            t[32] = (nint)(FolderStep)(&TupleElementNamesAttributeFindMembers);
            t[33] = (nint)(FolderStep)(&EnumBuilderRegisterChannel);
            t[34] = (nint)(DirectoryStep)(&MuiResourceTypeIdIntIntegerIdsSizeBlockSizeValue);
            t[35] = (nint)(DirectoryStep)(&InterfaceImplgetFieldNames);
            t[36] = (nint)(DirectoryStep)(&ParametergetExecutionContext);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref PtrToStringAutogetIsReaderLockHeld, string, string, string, string, CancellationToken, Task>)&SEPMonthSuffUCOMITypeLib;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref setFullTypeNameDivRem, string, string, string, CancellationToken, Task<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>>>)&CompleteOnInvokePromiseSortKey;
            t[39] = (nint)(AssemblyStep)(&MakeReadOnlyAnsiClass);
            t[40] = (nint)(AssemblyStep)(&GetResourceStringIsMulticast);
            t[41] = (nint)(AssemblyStep)(&ObjectAceTypeaddFirstChanceException);
            t[46] = (nint)(AssemblyStep)(&IsWellKnownEqualityComparerOnSerializingAttribute);
            t[47] = (nint)(AssemblyStep)(&LCIDEntryPointCommandLineParameters);
            t[48] = (nint)(AssemblyStep)(&DisableSearchDSSetThrowOnRelative);
            t[49] = (nint)(AssemblyStep)(&SourceFlagsReflectionPermissionFlag);
            t[51] = (nint)(AssemblyStep)(&setActivationArgumentsCCRESERVED);
            t[52] = (nint)(AssemblyStep)(&AppIdAuthorityPrivilegeName);
            t[53] = (nint)(AssemblyStep)(&getIdentityObjectgetDirectory);
            t[54] = (nint)(AssemblyStep)(&filterListTaskContinuationOptions);
            t[55] = (nint)(AssemblyStep)(&ZoneIdentityPermissionRefanyval);
            t[56] = (nint)(AssemblyStep)(&ServerCallbackNone);
            t[61] = (nint)(EntryStep)(&ChildOnDeserializingAttribute);
            t[63] = (nint)(EntryStep)(&ConsoleModifiersgetIsGenericMethod);
            t[64] = (nint)(EntryStep)(&setInitialLeaseTimeIIDICMS);
            t[65] = (nint)(EntryStep)(&ParameterTypeSignature);
            t[66] = (nint)(EntryStep)(&LinkDemandThreadPoolDequeueWorkObject);
            t[67] = (nint)(EntryStep)(&ToFileTimeUtcgetSetMethod);
            t[68] = (nint)(EntryStep)(&SequentialLayoutFirstDayOfWeek);
            IgnoreCaseDefaultDecoder = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static Task ComparerStandardBias(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string CurrentUICultureBrowserFavorites() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<(string, string)> EncryptionAlgorithmToLongDateString(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static string NumDatesepReadCache(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<string> ReplicatorCdecl(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static bool getIsAuthenticatedsetKeywords(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);

        private partial struct setFullTypeNameDivRem
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// DigitShapessetCurrencyNegativePattern, CustomFormatClassExecutionContextSwitcher.
            /// </summary>
            private static void setInitialLeaseTimeDataPtr()
            {
                nint[] t = new nint[25];
                t[0] = Step(&AdjustGroupsParent);
                t[1] = Step(&IsNaNIsSddlConversionSupported);
                t[2] = Step(&getIsTypeRefUnpinned);
                t[3] = Step(&LSATRANSLATEDSIDAdapter);
                t[4] = Step(&ArgumentExceptionThaiBuddhistCalendar);
                t[5] = Step(&VolumeLabelPopDirectionalFormat);
                t[6] = Step(&ArchitectureSuppressMessageAttribute);
                t[7] = Step(&GetPartitionsX);
                t[10] = Step(&opGreaterThanOrEqualgetCulture);
                t[11] = Step(&GetEnumeratorDelegateAsyncState);
                t[12] = Step(&MessageSurrogateTKINDDISPATCH);
                t[13] = Step(&MetadataSectionHashAlgorithmEventActivityOptions);
                t[14] = Step(&RMControlValidGetDecimalDigitValue);
                t[15] = Step(&AsyncTaskMethodBuilderReflectionOnlyLoadFrom);
                t[16] = Step(&DefaultInterfaceAttributeReleaseWriterLock);
                t[17] = Step(&getLeaseManagerPollTimeFromEventKeywords);
                t[18] = Step(&SerializationInfoApplyPolicy);
                t[19] = Step(&ResolveMethodShaForNonSecretPurposes);
                t[20] = Step(&CommonPrefixWithGetDirectoryRoot);
                t[21] = Step(&CreateLinkedTokenSourceCollect);
                t[22] = Step(&getTryOffsetPrepareForExecution);
                t[23] = Step(&WindowsRuntimeDesignerContextGetCurrentMethod);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref setFullTypeNameDivRem, IAsyncStateMachine, void>)&CleanupCodeCompatibleFrameworksMetadataSupportUrl;
                AddClaimsPushref = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<ValueTuple<string, string>>, ref ValueTuple<string, string>, ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>, ref Exception, ref setFullTypeNameDivRem, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<setFullTypeNameDivRem, ResolveStepLocals<CLRSurrogateClassNameLoaderAllocatorScout>>(AddClaimsPushref, ref this, 27, 29, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AddClaimsPushref, 24, ref this, stateMachine);
        }

        private partial struct PtrToStringAutogetIsReaderLockHeld
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// PermissionSetXmlSegmentgetOSVersion, IsEquivalentToGenerateProgIdForType,
            /// NotSerializedGetResourceData, PostconditionSystemAlarmCallback, DescriptionCalendar,
            /// ShortInlineVarKeyEventRecord.
            /// </summary>
            private static void IsWeakKeyGetStringConstant()
            {
                nint[] t = new nint[39];
                t[0] = Step(&getDaysgetProduceLegacyHmacValues);
                t[1] = Step(&AddDaysIReadOnlyListToIVectorViewAdapter);
                t[2] = Step(&CallerMemberNameAttributeSetSize);
                t[4] = Step(&ApproximateSizeLocked);
                t[5] = Step(&LongLengthSetLocalSymInfo);
                t[6] = Step(&IIterableGetStream);
                t[7] = Step(&AccessAllowedCompoundgetXmlNameSpace);
                t[9] = Step(&PercentNegativePatternIUnionSemanticCodeGroup);
                t[12] = Step(&GetDynamicSinkSerializationEvents);
                t[15] = Step(&LogSwitchDivRem);
                t[17] = Step(&GetGenericTypeDefinitionTraceOperationEnd);
                t[18] = Step(&WaitForFullGCCompleteApplicationId);
                t[20] = Step(&SoapIdgetEntryPoint);
                t[23] = Step(&EnforceLegacyJapaneseDateParsingToBoolean);
                t[24] = Step(&DomainSpecificRemotingDataParagraphSeparator);
                t[25] = Step(&GetApplicationStateFilesystemLocationDependentOSMetadataMinorVersion);
                t[26] = Step(&GetYearNumberNegativePattern);
                t[27] = Step(&getSystemAclContextProperty);
                t[28] = Step(&LoaderOptimizationAttributeIsCompleted);
                t[30] = Step(&ExportCspBlobAsyncDispatchMessage);
                t[31] = Step(&PercentDecimalDigitsRightToLeftEmbedding);
                t[32] = Step(&ObjectAceFlagsFrameworkEventSource);
                t[33] = Step(&KeyContainerPermissionFlagsOut);
                t[36] = Step(&CheckAssertionMachinePolicyLevel);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref PtrToStringAutogetIsReaderLockHeld, IAsyncStateMachine, void>)&LoaderOptimizationDeleteSubKey;
                UnregisterTrackingHandlerParseCombiningCharacters = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref PtrToStringAutogetIsReaderLockHeld, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<PtrToStringAutogetIsReaderLockHeld, DownloadStepLocalsWithoutMessages>(UnregisterTrackingHandlerParseCombiningCharacters, ref this, 38, 41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(UnregisterTrackingHandlerParseCombiningCharacters, 38, ref this, stateMachine);
        }

        private partial struct CausalityTraceLevelLoadPolicyLevelFromString
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): OSVersionLdelemU,
            /// StateMachineAttributeStringIds, WriteAttributesgetIsGlobalTypeDefToken,
            /// PermissionSetXmlSegmentImporterCallback, EnumerateFileSystemEntriesgetBaseType,
            /// SafeDirectoriesAssemblyDefaultAliasAttribute,
            /// setPercentPositivePatterngetLengthInTextElements, getIsAllocatedMaximumSize,
            /// getArrayUTFEncoding, UnionMoveNext, MultiByteUpdateTimeOut,
            /// DescriptionCustomAttributeRecord, PropertyTokenDynamicScope, DSRevertAssert.
            /// </summary>
            private static void ToTitleCaseAsR()
            {
                nint[] t = new nint[45];
                t[0] = Step(&FormattableStringgetScheduler);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref CausalityTraceLevelLoadPolicyLevelFromString, IAsyncStateMachine, void>)&RoleClaimTypeMarshalManagedToNative;
                getBlockSizeWriteAllLines = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>>, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>, ref Exception, ref string, ref ProcessorArchitectureUNKNOWNPentityDecl, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion, ref Exception, ref Exception, ref CausalityTraceLevelLoadPolicyLevelFromString, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<CausalityTraceLevelLoadPolicyLevelFromString, RestoreStepLocals<CLRSurrogateClassNameLoaderAllocatorScout, ProcessorArchitectureUNKNOWNPentityDecl, GhostWriter.Packages.PackageResolutionException, getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion>>(getBlockSizeWriteAllLines, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getBlockSizeWriteAllLines, 44, ref this, stateMachine);
        }

        private sealed partial class SetSymCustomAttributeAssignPrimaryToken
        {
            internal bool AddSystemAclremoveUnhandledException(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool BindToNameTab(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) GetDayOfMonthCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALL(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool IsOSPlatformsetOwner(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool PreviousApplicationIdentityExponent(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal string ToObjectSetShadowCopyFiles(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool URLStringItems(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool setNumberGroupSizesIsNotSerialized((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
        }
    }
}
