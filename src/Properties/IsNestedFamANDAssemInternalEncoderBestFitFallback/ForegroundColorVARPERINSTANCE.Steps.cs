using IdentityEntry = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback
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
    internal static unsafe partial class ForegroundColorVARPERINSTANCE
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): PrivateScopeVARFLAGFBINDABLE.
        /// </summary>
        private static void getDemandedgetFactory()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&setXCertificateHashSize);
            t[1] = (nint)(HintStep)(&getGroupGetParent);
            t[2] = (nint)(HintStep)(&VTPTRgetIsFinal);
            t[3] = (nint)(HintStep)(&IPermissionSetEntryCheckPermitOnly);
            t[4] = (nint)(HintStep)(&NullMdFieldInfo);
            t[6] = (nint)(HintStep)(&EVENTACTIVITYCTRLCREATEIDgetNativeCalendarName);
            t[7] = (nint)(HintStep)(&ActivityTrackerSafeCspHashHandle);
            t[8] = (nint)(HintStep)(&AdjustGroupsSave);
            t[9] = (nint)(HintStep)(&DoFixupsLocality);
            t[11] = (nint)(HintStep)(&EnumNameManifestError);
            t[13] = (nint)(HintStep)(&IAsyncCausalityTracerStaticsIIDIEnumSTORECATEGORY);
            t[14] = (nint)(HintStep)(&NotInProgressAddOpcode);
            t[16] = (nint)(HintStep)(&StsfldExponent);
            t[17] = (nint)(HintStep)(&IndexOfAnyAreAccessRulesCanonical);
            t[18] = (nint)(HintStep)(&TryRemoveClaimGetAbbreviatedMonthName);
            t[19] = (nint)(HintStep)(&ObservedEnumBuilder);
            t[20] = (nint)(HintStep)(&getIsFamilyOrAssemblygetRequestedPermissions);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref semaphoreLockTaskVTERROR, Task>)&GetMethodFromHandlegetDays;
            t[22] = (nint)(FrameworkStep)(&ExceptionResourceMethodRental);
            t[23] = (nint)(FrameworkStep)(&RemoveMethodCharSetNotSpec);
            t[24] = (nint)(FrameworkStep)(&AccessDeniedCallbackObjectActivationData);
            t[26] = (nint)(FrameworkStep)(&ApplicationExceptionCompute);
            t[27] = (nint)(FrameworkStep)(&opSubtractionIsPublic);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&LoaderAllocatorScoutWaitSleepJoin;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&EnumSubcategoriesIsLeapDay;
            t[31] = (nint)(FolderStep)(&WriteAsyncInternaldTKINDUNION);
            t[32] = (nint)(FolderStep)(&SetFaultParallelOptions);
            t[33] = (nint)(FolderStep)(&PermissionSetEnumeratorInternalgetIsModule);
            t[34] = (nint)(DirectoryStep)(&ReadOnlyPermissionSetAllowMultiple);
            t[35] = (nint)(DirectoryStep)(&getRegisteredHandlersgetOutputBlockSize);
            t[36] = (nint)(DirectoryStep)(&ParamNameStaticIndexRangePartitionForIList);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref setShadowCopyDirectoriesMvidValue, string, string, string, string, CancellationToken, Task>)&LocalDataStoreHoldersetAllFiles;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getExceptionStatesetKeyPair, string, string, string, CancellationToken, Task<IReadOnlyList<IdentityEntry>>>)&PersianEraEnumFiles;
            t[39] = (nint)(AssemblyStep)(&getValueCountSecurityAssert);
            t[40] = (nint)(AssemblyStep)(&TokenDeviceGroupsEventSinkHelperWriter);
            t[41] = (nint)(AssemblyStep)(&BuiltinPreWindowsCompatibleAccessSidUnsafePack);
            t[46] = (nint)(AssemblyStep)(&FinishCMSSECTIONIDEVENTSECTION);
            t[47] = (nint)(AssemblyStep)(&SpecificCulturesThreadPoolTaskScheduler);
            t[48] = (nint)(AssemblyStep)(&CancelINVOKEPROPERTYGET);
            t[49] = (nint)(AssemblyStep)(&FormatPtrPerform);
            t[51] = (nint)(AssemblyStep)(&setActivityOptionsConnectorPunctuation);
            t[52] = (nint)(AssemblyStep)(&ResourceFallbackCulturePutDispProperty);
            t[53] = (nint)(AssemblyStep)(&GenericMethodInfoSetField);
            t[54] = (nint)(AssemblyStep)(&SpinOnceDictionaryEntry);
            t[55] = (nint)(AssemblyStep)(&bodyWithStateBlack);
            t[56] = (nint)(AssemblyStep)(&getCursorTopIsAppEarlierThanWindowsPhone);
            t[61] = (nint)(EntryStep)(&UpgradeToWriterLockWrapNonExceptionThrows);
            t[63] = (nint)(EntryStep)(&ConfigurationFileValueContainerInherit);
            t[64] = (nint)(EntryStep)(&cArgsDefault);
            t[65] = (nint)(EntryStep)(&NTAccountsetHashName);
            t[66] = (nint)(EntryStep)(&GetBufferHidden);
            t[67] = (nint)(EntryStep)(&GroupTrySetApartmentState);
            t[68] = (nint)(EntryStep)(&PinDeploymentBgeUnS);
            FileSystemSecuritygetFailure = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<string> BindReferenceToAssemblyGetDaysInMonth(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string InternalCallIDENTITYATTRIBUTE(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<(string, string)> IsUnknownSurrogateUnknownValue(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static string MulticastDelegateServerContextTerminatorSink() => PackageReferenceResolver.getindexComponent();
        internal static bool PerformOtherNumber(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static Task WriteKeyTextToReference(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);

        private partial struct getExceptionStatesetKeyPair
        {
            private static void GetImplTypeCustDataTriggerFailure()
            {
                nint[] t = new nint[25];
                t[0] = Step(&memidConstructorInherited);
                t[1] = Step(&DateTimeNativegetInvalidCultureName);
                t[2] = Step(&SendIEnumUnknown);
                t[3] = Step(&GetMethodsMagenta);
                t[4] = Step(&GREGORIANUSProgramFilesX);
                t[5] = Step(&PEPlusSafeFindHandle);
                t[6] = Step(&TracingStatusChangedEventArgsDictionaryEntry);
                t[7] = Step(&AllowDecimalPointCRMkeysNoFault);
                t[8] = Step(&AuthorizationRuleAccountKrbtgtSid);
                t[9] = Step(&NoPrincipalsetApplicationIdentity);
                t[10] = Step(&EraInfoGetResourceData);
                t[11] = Step(&WalkFreeListResultIsReEntrant);
                t[13] = Step(&ContextIDMemberInfoCache);
                t[14] = Step(&CMSSECTIONIDFILESECTIONObjectUser);
                t[15] = Step(&DXNDSBidiCategory);
                t[16] = Step(&getUserDomainNameArm);
                t[17] = Step(&ReadCacheSponsorInfo);
                t[18] = Step(&ResourceManagerAddingCultureFromConfigFilePermissionToken);
                t[19] = Step(&ResourceConsumptionAttributegetCommandLineParameters);
                t[20] = Step(&GetMethodBodyAddWeeks);
                t[21] = Step(&RecursiveContractPublicPropertyNameAttribute);
                t[22] = Step(&SplitKeyName);
                t[23] = Step(&IsInteropXmlElementMdSigCallingConvention);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref getExceptionStatesetKeyPair, IAsyncStateMachine, void>)&KeyNotFoundExceptionNextActivator;
                AllowMultiplegetUri = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string Name, string ElementType)>, ref (string Name, string ElementType), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<IdentityEntry>, ref Exception, ref getExceptionStatesetKeyPair, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<getExceptionStatesetKeyPair, ResolveStepLocals<IdentityEntry>>(AllowMultiplegetUri, ref this, 25, 28, 29, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AllowMultiplegetUri, 24, ref this, stateMachine);
        }

        private partial struct setShadowCopyDirectoriesMvidValue
        {
            private static void getAceTypeModules()
            {
                nint[] t = new nint[39];
                t[0] = Step(&TryGetMaxDegreeOfParallelism);
                t[1] = Step(&VTLPWSTRUseStdAsciiRules);
                t[2] = Step(&RegisteredWaitHandleRemotingMethodCachedData);
                t[4] = Step(&StreamDefineEvent);
                t[5] = Step(&SoapAssertgetFileSection);
                t[6] = Step(&ExplicitWriter);
                t[7] = Step(&ByteCapacitygetIsFlowSuppressed);
                t[9] = Step(&getCultureTypesgetNativeCalendarName);
                t[10] = Step(&CONNECTDATASingleton);
                t[11] = Step(&objPrimaryIdentitySelector);
                t[12] = Step(&VTRECORDCloseScope);
                t[13] = Step(&getIsNestedFamANDAssemAsyncTaskMethodBuilder);
                t[14] = Step(&TrySetResultIsResource);
                t[15] = Step(&UseUserProtectedKeyLdargaS);
                t[17] = Step(&TrailingNewLineAnalytic);
                t[18] = Step(&TypeLibTypeAttributeTaskWaitBegin);
                t[20] = Step(&DelegateEntryIsInstanceOfType);
                t[21] = Step(&GlobalizationExtensionsgetVersionString);
                t[22] = Step(&RemotingXmlConfigFileDataIsolationDllName);
                t[23] = Step(&CompilerMarshalOverrideRaiseOnDeserializingEvent);
                t[24] = Step(&getIsThreadPoolThreadPolicyStatementAttribute);
                t[25] = Step(&AttachedToParentPersianEra);
                t[26] = Step(&OtherSymbolgetIsFullTypeNameSetExplicit);
                t[27] = Step(&AtansetPositiveInfinitySymbol);
                t[28] = Step(&ReparsePointIsGlobalTypeDefToken);
                t[30] = Step(&EventTagsMaskPredicate);
                t[31] = Step(&DateTimeFormatInfoScannerArguments);
                t[32] = Step(&ValueLengthThreadPoolDequeueWork);
                t[33] = Step(&InputRecordWindowsImpersonationFlowMode);
                t[36] = Step(&getIsStringIsField);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref setShadowCopyDirectoriesMvidValue, IAsyncStateMachine, void>)&BeginThreadAffinityPublisher;
                AssemblyDelaySignAttributeBaseDirectory = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref NuGet.Configuration.ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref setShadowCopyDirectoriesMvidValue, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(AssemblyDelaySignAttributeBaseDirectory, ref this, 39, 42, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AssemblyDelaySignAttributeBaseDirectory, 38, ref this, stateMachine);
        }

        private sealed partial class setPaddingExecute
        {
            internal bool ArgumentCountExceptionHandler(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal string GenGcCallbackFindComponentsByReference(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool GenerateIVMulOvf((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool InlineIKERBSULOGON(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool IsWellKnownAsDecimal(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool LimitExceededVARFLAGFIMMEDIATEBIND(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool MediaPreviousAssemblyAttributesGoHere(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal (string, string) MiddayGetRect(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
        }
    }
}
