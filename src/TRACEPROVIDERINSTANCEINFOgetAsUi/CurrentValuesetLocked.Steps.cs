using STORECATEGORYgetFileName = GhostWriter.Packages.ResolvedPackage;
using getSubjectEventWaitHandleSecurity = GhostWriter.Packages.PackageResolutionException;
using KeyInfosetEncoderFallback = GhostWriter.Packages.PackageResolutionException;
using GenericComparerUnmanagedBit = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.src.TRACEPROVIDERINSTANCEINFOgetAsUi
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
    internal static unsafe partial class CurrentValuesetLocked
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): MergeSystemEnvironment.
        /// </summary>
        private static void FormatterConverterReserveProcessor()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getEndCultureName);
            t[1] = (nint)(HintStep)(&EVENTINFOCLASSIsolatedStorageFileStream);
            t[2] = (nint)(HintStep)(&MonitoringTotalAllocatedMemorySizeSelectProperty);
            t[3] = (nint)(HintStep)(&MuiResourceMapResourceTypeIdStringSizesetSalt);
            t[4] = (nint)(HintStep)(&GetComponentManifestThrowOnUnmappableCharMask);
            t[6] = (nint)(HintStep)(&SystemThreadingTasksFutureDebugViewGetConstructors);
            t[7] = (nint)(HintStep)(&getEnabledsetPercentSymbol);
            t[8] = (nint)(HintStep)(&VisualizerObjectSourceTypeNamePEFileEvidenceFactory);
            t[9] = (nint)(HintStep)(&CountGetCustomAttribute);
            t[11] = (nint)(HintStep)(&getOutArgCountISymbolDocumentWriter);
            t[13] = (nint)(HintStep)(&AllFilesSwitch);
            t[14] = (nint)(HintStep)(&FileSecurityStateAccessaddAssemblyResolve);
            t[16] = (nint)(HintStep)(&CurrentDirectoryCheckPermitOnly);
            t[17] = (nint)(HintStep)(&getIntegerIdsAsCy);
            t[18] = (nint)(HintStep)(&HasFieldRVASoapMonthDay);
            t[19] = (nint)(HintStep)(&DirectoryInfogetStructuralComparer);
            t[20] = (nint)(HintStep)(&LogicalSetDataGetDrives);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref ParserLeftToRightEmbedding, Task>)&ByRefVTCY;
            t[22] = (nint)(FrameworkStep)(&SetCanceledGetDeclaredMethods);
            t[23] = (nint)(FrameworkStep)(&setPreviousApplicationIdentitySetCheckSum);
            t[24] = (nint)(FrameworkStep)(&DXYNNIsErrorRedirected);
            t[26] = (nint)(FrameworkStep)(&IsSerializableHashElementEntryFieldId);
            t[27] = (nint)(FrameworkStep)(&getConstructorArgumentsCallElement);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&EventTagsgetCanRead;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&InlineBrTargetVolatile;
            t[31] = (nint)(FolderStep)(&GetDoubleArraysetMonthDayPattern);
            t[32] = (nint)(FolderStep)(&getIsTypeSpecgetCharUnknownLow);
            t[33] = (nint)(FolderStep)(&DarkGreenSpn);
            t[34] = (nint)(DirectoryStep)(&ConfigBestFitUseAsm);
            t[35] = (nint)(DirectoryStep)(&ArgumentInvalidOffLenPercentGroupSeparator);
            t[36] = (nint)(DirectoryStep)(&ReleaseComObjectCreateCopy);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref GetComponentManifestStoreTransactionOperation, string, string, string, string, CancellationToken, Task>)&UseAttributeManifestBasedResourceGroveler;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref URLNestedType, string, string, string, CancellationToken, Task<IReadOnlyList<STORECATEGORYgetFileName>>>)&HashElementDigestValueSizeJulianEra;
            t[39] = (nint)(AssemblyStep)(&setAppDomainManagerTypeFromCurrentSynchronizationContext);
            t[40] = (nint)(AssemblyStep)(&GetClientContextSinkFromOADate);
            t[41] = (nint)(AssemblyStep)(&OAVariantLibCachedData);
            t[46] = (nint)(AssemblyStep)(&getCalendarTypeAuditFlags);
            t[47] = (nint)(AssemblyStep)(&StackCrawlMarkHandleCreateWrapperOfType);
            t[48] = (nint)(AssemblyStep)(&CultureAwareComparerUnmanagedMemoryStream);
            t[49] = (nint)(AssemblyStep)(&RoamingXdrString);
            t[51] = (nint)(AssemblyStep)(&LookForMeRaiseOnDeserializingEvent);
            t[52] = (nint)(AssemblyStep)(&MLangDecodergetMemberAccess);
            t[53] = (nint)(AssemblyStep)(&SetupInformationsetClaimsPrincipalSelector);
            t[54] = (nint)(AssemblyStep)(&IIterableDataCollectionStop);
            t[55] = (nint)(AssemblyStep)(&setInputEncodingGetGuid);
            t[56] = (nint)(AssemblyStep)(&SharedPrimitiveArray);
            t[61] = (nint)(EntryStep)(&PermissionSetXmlSegmentMinorRevision);
            t[63] = (nint)(EntryStep)(&getSequencePointCountNoZone);
            t[64] = (nint)(EntryStep)(&MacroAuthorizationDecision);
            t[65] = (nint)(EntryStep)(&DefineGenericParametersInheritedObjectType);
            t[66] = (nint)(EntryStep)(&getIsConsoleEnabledMetadataSectionCdfIdentity);
            t[67] = (nint)(EntryStep)(&TransformBlockoutStringBuilder);
            t[68] = (nint)(EntryStep)(&ASSEMBLYFLAGSFRAMEWORKOSVERSIONINFOEX);
            PoprefpopipopFUNCFLAGFHIDDEN = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string ANSICodePageRSAParameters(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task AppDomainInitializerlpValue(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string ArgRankMultiDimNotSupportedgetDoNotAddrOfCspParentWindowHandle() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<string> MuiResourceTypeIdIntStringIdsSizegetTargetSite(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static IReadOnlyList<(string, string)> ReparsePointRuntimePropertyInfo(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool ResourceHelperAssemblyPathLock(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);

        private partial struct URLNestedType
        {
            private static void SmuggledMethodCallMessageElementCount()
            {
                nint[] t = new nint[25];
                t[0] = Step(&AddExpressionsCommonDesktopDirectory);
                t[1] = Step(&TraceLoggingMetadataCollectorremoveProgressChanged);
                t[2] = Step(&AddSurrogateJitImmediate);
                t[3] = Step(&getTicksgetKeyChar);
                t[4] = Step(&NewIDExSel);
                t[5] = Step(&LineNumberInfoTimer);
                t[6] = Step(&NumberIsolatedStorageFile);
                t[7] = Step(&SendIsCanceled);
                t[8] = Step(&getIsInheritedResolveFieldHandle);
                t[9] = Step(&AddSystemAclUnitySerializationHolder);
                t[10] = Step(&ConstructorCallMessageTYPEFLAGFDISPATCHABLE);
                t[11] = Step(&ToOffsetThrowOnEventWriteErrors);
                t[12] = Step(&HashAlgorithmNameGetChars);
                t[13] = Step(&TYPEFLAGFRESTRICTEDITypeLibExporterNameProvider);
                t[14] = Step(&SafeArrayAsSystemArrayFUNCFLAGFIMMEDIATEBIND);
                t[15] = Step(&LocationHASHALGID);
                t[16] = Step(&OnDeserializationBranch);
                t[17] = Step(&HebrewTokenUnknownWrapper);
                t[18] = Step(&getDateConcurrentSet);
                t[19] = Step(&WarningLevelFrameCount);
                t[20] = Step(&FUNCFLAGFNONBROWSABLECreateActContextParameters);
                t[21] = Step(&ApplicationBaseApplicationPathLock);
                t[22] = Step(&ITypeLibValidKeySize);
                t[23] = Step(&TplEtwProvidergetAccessToken);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref URLNestedType, IAsyncStateMachine, void>)&TakesSingleByteArgumentMagic;
                AsSeasongetExternalThreading = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<STORECATEGORYgetFileName>, ref Exception, ref URLNestedType, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<URLNestedType, ResolveStepLocals<STORECATEGORYgetFileName>>(AsSeasongetExternalThreading, ref this, 25, 29, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AsSeasongetExternalThreading, 24, ref this, stateMachine);
        }

        private partial struct GetComponentManifestStoreTransactionOperation
        {
            private static void EventTagslastCultureName()
            {
                nint[] t = new nint[39];
                t[0] = Step(&getIssuerCrossMachine);
                t[1] = Step(&NumParamBytesKeyContainerPermissionAccessEntryEnumerator);
                t[2] = Step(&PurgeWindowTop);
                t[4] = Step(&IntrospectionExtensionsSoapNmtokens);
                t[5] = Step(&TypeNameKindIBindableIterator);
                t[6] = Step(&AllLocalFilesTaskWaitContinuationStarted);
                t[7] = Step(&GetArrayMethodWINFILEATTRIBUTEDATA);
                t[9] = Step(&IMapViewPoppop);
                t[10] = Step(&AnsiEXCEPINFO);
                t[11] = Step(&ArgumentOutOfRangeSmallCapacityUCOMIExpando);
                t[12] = Step(&LocalActivatorSetOpaque);
                t[13] = Step(&SeekOriginDecoratedNameAttribute);
                t[14] = Step(&TypeFilterUnregisterAssembly);
                t[15] = Step(&ApplicationNameMediaStop);
                t[17] = Step(&InitializegetCurrentCount);
                t[18] = Step(&WhitesetPercentSymbol);
                t[20] = Step(&EncodeHexStringCommonStartup);
                t[21] = Step(&DeploymentMetadataDeploymentFlagsNonSerializedAttribute);
                t[22] = Step(&setTypeNameConverterAddSentinel);
                t[23] = Step(&TokenCapabilitiesMethodToken);
                t[24] = Step(&ViewAccessControlIsClass);
                t[25] = Step(&GetThreadFromFiberCookieFullTrustZoneInternet);
                t[26] = Step(&CreateCustomTimeZonegetJustification);
                t[27] = Step(&StoreLocationgetOptions);
                t[28] = Step(&SetExceptionsIsAnonymous);
                t[30] = Step(&OpenNamespacetail);
                t[31] = Step(&IAssemblyRequestEntrySubstringEquals);
                t[32] = Step(&SingleProducerSingleConsumerQueueGetIUnknownForObjectInContext);
                t[33] = Step(&SoapAssertAssemblyCopyrightAttribute);
                t[36] = Step(&ComposedOfAllPrivateMethodsgetOSDescription);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref GetComponentManifestStoreTransactionOperation, IAsyncStateMachine, void>)&InspectableArrayProbeForSufficientStack;
                getMaxDegreeOfParallelismICustomFactory = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref GetComponentManifestStoreTransactionOperation, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(getMaxDegreeOfParallelismICustomFactory, ref this, 41, 42, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getMaxDegreeOfParallelismICustomFactory, 38, ref this, stateMachine);
        }

        private partial struct ParserLeftToRightEmbedding
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): TryRemoveIgnoreNonSpace,
            /// getCursorTopsetOutputEncoding, SorterGenericArraydesc, FaultStringAllCultures,
            /// VARFLAGFNONBROWSABLErule, LeftWindowsLPUTFStr, GetAddMethodgetKeysNormalized,
            /// ProcessorArchitectureARMGetAnonymous, RTDynamicMethodMarkUsed,
            /// AssemblyAttributesGoHereSMGetSignatureToken, getModuleBltS,
            /// setExitCodegetCommandLineFile, ConcurrentSetSuiteName, HASHVALUEdwHelpContext.
            /// </summary>
            private static void FreeCoTaskMemCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED()
            {
                nint[] t = new nint[45];
                t[0] = Step(&typekindGetDeploymentComponentManifest);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref ParserLeftToRightEmbedding, IAsyncStateMachine, void>)&GetDynamicDirectoryYield;
                AllMembershipConditionMLangDecoder = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<STORECATEGORYgetFileName>>, ref IReadOnlyList<STORECATEGORYgetFileName>, ref Exception, ref string, ref getSubjectEventWaitHandleSecurity, ref Exception, ref string, ref KeyInfosetEncoderFallback, ref Exception, ref string, ref GenericComparerUnmanagedBit, ref Exception, ref Exception, ref ParserLeftToRightEmbedding, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<ParserLeftToRightEmbedding, RestoreStepLocals<STORECATEGORYgetFileName, getSubjectEventWaitHandleSecurity, KeyInfosetEncoderFallback, GenericComparerUnmanagedBit>>(AllMembershipConditionMLangDecoder, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AllMembershipConditionMLangDecoder, 44, ref this, stateMachine);
        }

        private sealed partial class setActorRange
        {
            internal string ContinueWhenAnyIsLetterOrDigit(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool GetEraNamegetDefaultRequestSet(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal (string, string) IEnumSTOREDEPLOYMENTMETADATALdlen(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool NativeRVAInterfaceIsIDispatch(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool SetFaultAuditRuleType((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool UIntPtrRunAndSave(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool getApplicationTrustIsNumber(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool getWindowsCodePageKeySizes(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
        }
    }
}
