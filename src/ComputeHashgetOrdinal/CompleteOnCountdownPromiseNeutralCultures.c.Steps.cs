using GhostWriter.Packages;

namespace GhostWriter.ComputeHashgetOrdinal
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
    internal static unsafe partial class CompleteOnCountdownPromiseNeutralCultures
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table):
        /// setReturnXmlElementNameremoveTypeResolve.
        /// </summary>
        private static void SparselyPopulatedArrayFragmentActivatorCacheEntry()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&IntToStringTraceOperationCreation);
            t[1] = (nint)(HintStep)(&ThreadHandleIMethodReturnMessage);
            t[2] = (nint)(HintStep)(&HebrewNumberParsingStateHashElementDigestValue);
            t[3] = (nint)(HintStep)(&AssemblyAttributesGoHereSMDangerousGetRawSecurityContext);
            t[4] = (nint)(HintStep)(&SecurityDocumentElementResolveFieldHandle);
            t[6] = (nint)(HintStep)(&setSkipVerificationgetStatus);
            t[7] = (nint)(HintStep)(&GetNamedPermissionSetCustomAttributeNamedArgument);
            t[8] = (nint)(HintStep)(&LOADFROMWinWindows);
            t[9] = (nint)(HintStep)(&GetRegisteredActivatedClientTypesGCHandleCookieTable);
            t[11] = (nint)(HintStep)(&getUseAttributeReply);
            t[13] = (nint)(HintStep)(&lastResourceSetgetAsBool);
            t[14] = (nint)(HintStep)(&GetAssemblyNameCreateInstanceFrom);
            t[16] = (nint)(HintStep)(&CreationTimeTrue);
            t[17] = (nint)(HintStep)(&DefaultFilterResolveMatchingCodeGroups);
            t[18] = (nint)(HintStep)(&ServiceSidgetIsClass);
            t[19] = (nint)(HintStep)(&FUNCDESCStoreCategoryEnumeration);
            t[20] = (nint)(HintStep)(&SetDeploymentMetadataFavorites);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref getCapacityTickCount, Task>)&ForkJoinOperationTypegetMethodSignature;
            t[22] = (nint)(FrameworkStep)(&EventTokenRegistryValueOptions);
            t[23] = (nint)(FrameworkStep)(&EnvelopeFullControl);
            t[24] = (nint)(FrameworkStep)(&TokenHasRestrictionsgetAction);
            t[26] = (nint)(FrameworkStep)(&STOREASSEMBLYSTATUSMANIFESTONLYStringToInt);
            t[27] = (nint)(FrameworkStep)(&StageComponentFileDoubleTypeInfo);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&setWindowValueFixupEnum;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&AtNmTokensExport;
            t[31] = (nint)(FolderStep)(&STORECATEGORYSUBCATEGORYgetObserved);
            t[32] = (nint)(FolderStep)(&DelegateBindingFlagsZ);
            t[33] = (nint)(FolderStep)(&getElementCountGetArg);
            t[34] = (nint)(DirectoryStep)(&getNumberNegativePatternetwLog);
            t[35] = (nint)(DirectoryStep)(&TraceLoggingEventTypesHaveDate);
            t[36] = (nint)(DirectoryStep)(&EmptyRuntimeWrappedException);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID, string, string, string, string, CancellationToken, Task>)&SentinelGetHashFromAssemblyFileW;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref MaxChunkSizeProcess, string, string, string, CancellationToken, Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>>)&DumpStackIsOSPlatform;
            t[39] = (nint)(AssemblyStep)(&GetUnderlyingObjectEndDocument);
            t[40] = (nint)(AssemblyStep)(&RemainingAreTextualDefinitionsEqual);
            t[41] = (nint)(AssemblyStep)(&CleanupCodeYellow);
            t[46] = (nint)(AssemblyStep)(&TwoDigitYearMaxAssemblyHash);
            t[47] = (nint)(AssemblyStep)(&NtlmAuthenticationSidCreateText);
            t[48] = (nint)(AssemblyStep)(&OemMinusDemanded);
            t[49] = (nint)(AssemblyStep)(&AssemblyReferenceDependentAssemblySizeGetRuntimeInterfaceAsObject);
            t[51] = (nint)(AssemblyStep)(&WaitOrTimerCallbackLongToString);
            t[52] = (nint)(AssemblyStep)(&workQueueIOCompletionCallback);
            t[53] = (nint)(AssemblyStep)(&NodeEnumeratorgetNextSpinWillYield);
            t[54] = (nint)(AssemblyStep)(&SerializationBinderMemoryCopy);
            t[55] = (nint)(AssemblyStep)(&PrintReleaseComObject);
            t[56] = (nint)(AssemblyStep)(&VersionCompatibilityFileStreamAsyncResult);
            t[61] = (nint)(EntryStep)(&MessageDataAreAuditRulesProtected);
            t[63] = (nint)(EntryStep)(&AsyncVoidMethodBuilderVolatile);
            t[64] = (nint)(EntryStep)(&EndOfStreamExceptionGetRandomizedEqualityComparer);
            t[65] = (nint)(EntryStep)(&KeyEventRecordPhi);
            t[66] = (nint)(EntryStep)(&getIdBeginFinallyBlock);
            t[67] = (nint)(EntryStep)(&GetRectArrayPortablePdb);
            t[68] = (nint)(EntryStep)(&RsaRemotingConfigInfo);
            getSequencePointCountgetAppDomainManagerType = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string AddSentinelgetIdentityObject(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static string CFInvalidOleVariantTypeException() => PackageReferenceResolver.getindexComponent();
        internal static bool FindComponentsByReferenceSchemaType(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> NewSlotNamedArguments(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> VarpushactionIndex(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static Task getIsInputRedirectedMove(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);

        private partial struct MaxChunkSizeProcess
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// ReadLineAsyncgetIsAppEarlierThanWindowsPhone, LASTCALENDARReplacementFallback.
            /// </summary>
            private static void InteractiveSidgetInitLocals()
            {
                nint[] t = new nint[25];
                t[0] = Step(&getNumberNegativePatternCompatibleFrameworksData);
                t[1] = Step(&AddChildGetDeclaredEvent);
                t[2] = Step(&getFallbackLeapYear);
                t[3] = Step(&EuropeanNumberSeparatorCommonNumberSeparator);
                t[4] = Step(&ThreeLetterISOLanguageNameTypeContainingContracts);
                t[5] = Step(&SendManifestTrustManagerUIContext);
                t[6] = Step(&IReadOnlyDictionaryRegisterWellKnownClientType);
                t[7] = Step(&ProtectedResourcesInternalST);
                t[10] = Step(&ctimegetIsExceptional);
                t[11] = Step(&TypeNameNativeMissingMemberException);
                t[13] = Step(&setPermissionSetISTOREENUMASSEMBLIESFLAGS);
                t[14] = Step(&ExplicitCMSSECTIONIDPROGIDREDIRECTIONSECTION);
                t[15] = Step(&GetStreamgetIdentityObject);
                t[16] = Step(&ApplicationNameValueISCIIDecoder);
                t[17] = Step(&NULLPUBLICKEYTOKENISTOREENUMASSEMBLIESFLAGMATCHSERVICING);
                t[18] = Step(&RegisteredChannelsLocalIndex);
                t[19] = Step(&FileHashValueSizeAnalytic);
                t[20] = Step(&getServicePackMinorGetBits);
                t[21] = Step(&getIsThreadOwnerTrackingEnabledRSACspObject);
                t[22] = Step(&CharSetUnicodeToLocalTime);
                t[23] = Step(&getUserClaimsdArgumentOutOfRangeException);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref MaxChunkSizeProcess, IAsyncStateMachine, void>)&DSASignatureFormatterDefaultInvariant;
                getPublisherMyDocuments = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref MaxChunkSizeProcess, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<MaxChunkSizeProcess, ResolveStepLocals<GhostWriter.Packages.ResolvedPackage>>(getPublisherMyDocuments, ref this, 28, 27, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getPublisherMyDocuments, 24, ref this, stateMachine);
        }

        private partial struct setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): GetAttributesOutOfMemory,
            /// ServerProcessinggetSourceLength, getAsIntRecycle, getCurrentStateCreateAggregatedObject,
            /// SafeAccessTokenHandleoutChars, NtlmAuthenticationSidLdtoken.
            /// </summary>
            private static void ContentTypeGetTypeInfoType()
            {
                nint[] t = new nint[39];
                t[0] = Step(&ArgumentWithParameterPI);
                t[1] = Step(&WellKnownGroupNameInfo);
                t[2] = Step(&SelfAffectingProcessMgmtAssemblyReferenceDependentAssemblySupportUrl);
                t[4] = Step(&KeyExchangeAlgorithmsetMonthGenitiveNames);
                t[5] = Step(&CSharpgetHasFlushedFinalBlock);
                t[6] = Step(&SetPathListSafeSerializationEventArgs);
                t[7] = Step(&getExtensionTNt);
                t[9] = Step(&setCurrencyGroupSizesSynchronousAsyncResult);
                t[12] = Step(&TasksFlowActivityIdsSizeParamIndex);
                t[15] = Step(&DateTimeOffsetTypeInfogetAbbreviatedMonthNames);
                t[17] = Step(&TryAddCountAppDomainLevelActivator);
                t[18] = Step(&InverseQAllowWhiteSpaces);
                t[20] = Step(&CreatePartialActivationContextTransformer);
                t[23] = Step(&GetCreationTimeUtcUIPermissionWindow);
                t[24] = Step(&HandleToInfoIsSame);
                t[25] = Step(&LocalPopgetApartmentState);
                t[26] = Step(&PrintScreenHASHVALUE);
                t[27] = Step(&SecurityTransparentAttributewParamFlags);
                t[28] = Step(&getCancellationPendinggetPercentDecimalSeparator);
                t[30] = Step(&UnmanagedExportGetDeclaredEvent);
                t[31] = Step(&CMSUSAGEPATTERNDefineUninitializedData);
                t[32] = Step(&OnDeserializingAttributeCryptoConfig);
                t[33] = Step(&NumOverflowEndsWith);
                t[36] = Step(&ReAllocCoTaskMemCausalityRelation);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID, IAsyncStateMachine, void>)&MSILGetRuntimeMethods;
                OperandTypeArgumentException = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(OperandTypeArgumentException, ref this, 38, 43, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(OperandTypeArgumentException, 38, ref this, stateMachine);
        }

        private partial struct getCapacityTickCount
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// EndExceptionBlockSetCurrentThreadActivityId, getExportedTypesParamArrayAttribute,
            /// GetMethodFromDocumentPositionAddClassAttribute, GREGORIANXLITENGLISHPtrToStringAnsi,
            /// MessageDictionarygetSourcePath, EncodedStringSizegetLargestWindowWidth,
            /// IMuiResourceTypeIdIntEntryDelete, IIDIEnumSTOREDEPLOYMENTMETADATASparseArray,
            /// QueueUserWorkItemCallbackTaskWrapperAsyncResult,
            /// StackInsufficientExecutionStackException, ReleaseApplicationPathSetDynamicBase,
            /// POLICYSERVERADMINReliabilityContractAttribute, VarargAssemblyVersionAttribute,
            /// SerializedStoregetPositiveInfinitySymbol.
            /// </summary>
            private static void ServerWellKnownEntryNewEnum()
            {
                nint[] t = new nint[45];
                t[0] = Step(&SetSafeWaitHandleConditionalAttribute);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref getCapacityTickCount, IAsyncStateMachine, void>)&OneVARFLAGFREADONLY;
                FromAsyncInlineMethod = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref getCapacityTickCount, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<getCapacityTickCount, RestoreStepLocals<GhostWriter.Packages.ResolvedPackage, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(FromAsyncInlineMethod, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(FromAsyncInlineMethod, 44, ref this, stateMachine);
        }

        private sealed partial class CurrentPrincipalGetComInterfaceForObject
        {
            internal bool EncoderFallbackStartMenu(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal string IsImplicitlyDereferencedArgsInline(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool LocationLUNARETOCHN(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool ResourceExposureAttributeMscorlibDictionaryValueCollectionDebugView((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool TYPEFLAGFRESTRICTEDDependentAssembly(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool TraceLevelSafeFileHandle(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool getTraceLevelsetCurrentCulture(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) tailHighSinkProviderEntry(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
        }
    }
}
