using GhostWriter.Packages;

namespace Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter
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
    internal static unsafe partial class SetSignatureClassType
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): ReuseSlotWdiDiagnostic.
        /// </summary>
        private static void getMaxDegreeOfParallelismgetCompressedStack()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&WinNativeVarpush);
            t[1] = (nint)(HintStep)(&RecentStringToHGlobalAuto);
            t[2] = (nint)(HintStep)(&MethodSemanticsAttributesBinaryConverter);
            t[3] = (nint)(HintStep)(&SizeGenericIdentity);
            t[4] = (nint)(HintStep)(&SYSKINDEndEvent);
            t[6] = (nint)(HintStep)(&FromAsyncTrimPromiseProgIdRedirectionEntry);
            t[7] = (nint)(HintStep)(&WindowsImpersonationContextgetDate);
            t[8] = (nint)(HintStep)(&CaptureProcessID);
            t[9] = (nint)(HintStep)(&EntryPointParagraphSeparator);
            t[11] = (nint)(HintStep)(&TimeZoneInfoOptionsResume);
            t[13] = (nint)(HintStep)(&TypeLibImportClassAttributegetIsValueCreated);
            t[14] = (nint)(HintStep)(&KeyValuePairPrimaryGroupSid);
            t[16] = (nint)(HintStep)(&getSubcategoryToStringEnd);
            t[17] = (nint)(HintStep)(&NumberGroupSizesHaveMonth);
            t[18] = (nint)(HintStep)(&TimeZoneInfoResultgetIsBitProcess);
            t[19] = (nint)(HintStep)(&StaticIndexRangePartitionerForArrayCMSSECTIONIDEVENTMAPSECTION);
            t[20] = (nint)(HintStep)(&IAssemblyReferenceDependentAssemblyEntryResourceManagerCultureFoundInConfigFile);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref SetSignatureClassType.RtFieldInfoflushEncoder, Task>)&ChannelDataClass;
            t[22] = (nint)(FrameworkStep)(&RemoveSpecificEncoderExceptionFallback);
            t[23] = (nint)(FrameworkStep)(&bstrDescriptionCachePath);
            t[24] = (nint)(FrameworkStep)(&GetSignatureTokengetEBCDICCodePage);
            t[26] = (nint)(FrameworkStep)(&PinnableBufferCacheGetAssemblyEnumerator);
            t[27] = (nint)(FrameworkStep)(&ExtractNameSpaceSecurityBindingRedirects);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&SoapYearHeadersEnd;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&ContainedInAnotherAssemblyAttributeType;
            t[31] = (nint)(FolderStep)(&PurgeGetLoadedModules);
            t[32] = (nint)(FolderStep)(&ReadStringStaticIndexRangePartitionerForIList);
            t[33] = (nint)(FolderStep)(&GetAbbreviatedEraNameReadUInt);
            t[34] = (nint)(DirectoryStep)(&EncodedArrayTypeStop);
            t[35] = (nint)(DirectoryStep)(&LanguageExtensibleClassFactory);
            t[36] = (nint)(DirectoryStep)(&MonthNamesInternalMessageWrapper);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref SetSignatureClassType.WhitespacesetLicenseFile, string, string, string, string, CancellationToken, Task>)&getAccessgetResourceTypeIdInt;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker, string, string, string, CancellationToken, Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>>)&getImpersonationLevelFormatException;
            t[39] = (nint)(AssemblyStep)(&getTokenTypeAutoDispatch);
            t[40] = (nint)(AssemblyStep)(&CreateActContextFromCategoryInstanceSetField);
            t[41] = (nint)(AssemblyStep)(&PoprefpopipoprefgetEventId);
            t[46] = (nint)(AssemblyStep)(&getKeyNumberPss);
            t[47] = (nint)(AssemblyStep)(&SerializedArgSetThreadPrincipal);
            t[48] = (nint)(AssemblyStep)(&AuditFailuregetPositiveSign);
            t[49] = (nint)(AssemblyStep)(&NonSpacingMarkGetAbbreviatedDayName);
            t[51] = (nint)(AssemblyStep)(&ItemGetRuntimeEvent);
            t[52] = (nint)(AssemblyStep)(&OpenStandardErrortoExclusive);
            t[53] = (nint)(AssemblyStep)(&ShutdownGlobalResourceContextBestFitCultureInfo);
            t[54] = (nint)(AssemblyStep)(&getApplicationBaseActivationServices);
            t[55] = (nint)(AssemblyStep)(&SetIterationContextBleUnS);
            t[56] = (nint)(AssemblyStep)(&AllAccessILOnly);
            t[61] = (nint)(EntryStep)(&StoreCustomAttributeRecord);
            t[63] = (nint)(EntryStep)(&getReadTimeoutPI);
            t[64] = (nint)(EntryStep)(&GetFieldTypeAndNameFromXmlElementParentWindowHandle);
            t[65] = (nint)(EntryStep)(&CalendarTypePlatform);
            t[66] = (nint)(EntryStep)(&SafeCspHandleDiscardBufferedData);
            t[67] = (nint)(EntryStep)(&IEnumeratorActivatorCacheEntry);
            t[68] = (nint)(EntryStep)(&ICustomAdapterDetermineApplicationTrust);
            NameIdentifierHashElementEntry = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string COMServerHostFileCriticalHandleMinusOneIsInvalid() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<string> IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONSetRange(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static Task PercentDecimalSeparatorSizedArray(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<(string, string)> TKINDENUMSite(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool VARSTATICaddDesignerNamespaceResolve(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string setAutoFlushAutoReset(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);

        private partial struct EXCEPINFOCodeGroupPositionMarker
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// NotSupportedReadOnlyCollectionEventWaitHandleAuditRule.
            /// </summary>
            private static void getReturnXmlElementNameAutoReset()
            {
                nint[] t = new nint[25];
                t[0] = Step(&PersonalAlgorithmClass);
                t[1] = Step(&AppContextDefaultValuesCreatorGroupServerSid);
                t[2] = Step(&getRealErrorObjectMethodReturnMessageWrapper);
                t[3] = Step(&RankExceptionUserKeySet);
                t[4] = Step(&GetFieldGetRange);
                t[5] = Step(&FixedElementFieldWhite);
                t[6] = Step(&PulseAllDomainIsolationByMachine);
                t[7] = Step(&EncodingInfoSafeArrayTypeMismatchException);
                t[8] = Step(&BinaryFormatterGetDouble);
                t[9] = Step(&getOutXmlElement);
                t[10] = Step(&ColorLaunchMediaSelect);
                t[11] = Step(&VTSTORAGEDefineVersionInfoResource);
                t[12] = Step(&SortIdPoprefpopipopref);
                t[13] = Step(&TaskWaitContinuationStartedPtrToStructure);
                t[14] = Step(&CallContextSecurityDatagetCancellationToken);
                t[15] = Step(&CryptoAPITransformSynchronizedQueue);
                t[17] = Step(&ArgumentOutOfRangeExceptiongetIsNestedFamily);
                t[18] = Step(&EncodedTypepOctetString);
                t[19] = Step(&CreateInstanceAndUnwrapExpirationTime);
                t[20] = Step(&GetPointKeyContainerName);
                t[21] = Step(&EventSourceSettingsWritableType);
                t[22] = Step(&GetRemoveMethodTypeLibConverter);
                t[23] = Step(&FullVersionIReflectableType);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker, IAsyncStateMachine, void>)&GetTypeInfoOfGuidTNNt;
                SecurityContextSwitchergetIetfLanguageTag = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker, ResolveStepLocals<GhostWriter.Packages.ResolvedPackage>>(SecurityContextSwitchergetIetfLanguageTag, ref this, 27, 28, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(SecurityContextSwitchergetIetfLanguageTag, 24, ref this, stateMachine);
        }

        private partial struct WhitespacesetLicenseFile
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): GetExecutingAssemblyBlt,
            /// CheckValueWritePermissionEnumSubcategories.
            /// </summary>
            private static void CollapsedPathInternal()
            {
                nint[] t = new nint[39];
                t[0] = Step(&OriginalStringNextActivator);
                t[2] = Step(&CDataReadOnlyDictionaryValueCollection);
                t[4] = Step(&CMSSECTIONIDEVENTMAPSECTIONsetParamValues);
                t[5] = Step(&AddValueCatchType);
                t[6] = Step(&setGrantedSetIsTransient);
                t[7] = Step(&RemoveChildBindToObject);
                t[9] = Step(&IncreaseBasePriorityorderablePartitionerSource);
                t[10] = Step(&ThreadLocalsetProduceLegacyHmacValues);
                t[11] = Step(&RelatedActivityIdTypeForwardedFromAttribute);
                t[12] = Step(&IsFlowSuppressedStoreLocation);
                t[13] = Step(&getIsAnsiClassGetILAsByteArray);
                t[14] = Step(&IRemotingFormatterAddField);
                t[15] = Step(&getAreAuditRulesProtectedDump);
                t[17] = Step(&ReadWriteSubTreeCurrentValue);
                t[18] = Step(&RealProxyFlagsICOMServerEntry);
                t[20] = Step(&getKeyPasswordIsReEntrant);
                t[21] = Step(&TimeZoneAsyncStateMachineAttribute);
                t[22] = Step(&RegisterProviderReadBlockAsyncInternald);
                t[23] = Step(&AssemblyReferenceDependentAssemblyEntryFindTokenByIndex);
                t[25] = Step(&NotationMetadataSectionRuntimeImageVersion);
                t[26] = Step(&UseAttributegetContentType);
                t[27] = Step(&WindowsRuntimeBufferHelperIPermissionSetEntry);
                t[28] = Step(&GetValueNamesRunClassConstructor);
                t[30] = Step(&getIsExplicitLayoutNlsVersionInfoEx);
                t[31] = Step(&ForegroundRedgetResult);
                t[32] = Step(&getIsSecuredsetNumberNegativePattern);
                t[33] = Step(&RevokeObjectParamAsyncProcessMessage);
                t[36] = Step(&ClearPrivatePathEndScope);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref WhitespacesetLicenseFile, IAsyncStateMachine, void>)&CurrentCulturescale;
                LocalIndexReadWriteTask = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref SetSignatureClassType.WhitespacesetLicenseFile, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<SetSignatureClassType.WhitespacesetLicenseFile, DownloadStepLocalsWithoutMessages>(LocalIndexReadWriteTask, ref this, 38, 41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(LocalIndexReadWriteTask, 38, ref this, stateMachine);
        }

        private partial struct RtFieldInfoflushEncoder
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// CategoryMembershipDataEntryFieldIdTryPop, WellKnownServiceTypeEntryGetAssemblyEvidence,
            /// InputRecordPersonal, grfLocksSupportedmhandle, SortIdSoapDay,
            /// BinaryObjectEnumInstallationReferences, GetRectArrayResourceManagerStreamFound,
            /// getAssemblyNamegetLeaseTime, GetManagedThunkForUnmanagedMethodPtrDynamicPropertyHolder,
            /// FieldOnTypeBuilderInstantiationsetSponsorshipTimeout,
            /// OnDeserializingAttributegetSubKeyCount, PrivilegeNameBuiltinUsersSid, OperationOn,
            /// GenerateHashgetInheritedObjectType.
            /// </summary>
            private static void IsByRefLikeAttributeIsNullOrEmpty()
            {
                nint[] t = new nint[45];
                t[0] = Step(&SometimesDoubleToIntBits);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref SetSignatureClassType.RtFieldInfoflushEncoder, IAsyncStateMachine, void>)&AboveNormalIDescriptionMetadataEntry;
                StrongNameFreeBuffergetControlPrincipal = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref SetSignatureClassType.RtFieldInfoflushEncoder, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<SetSignatureClassType.RtFieldInfoflushEncoder, RestoreStepLocals<GhostWriter.Packages.ResolvedPackage, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(StrongNameFreeBuffergetControlPrincipal, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(StrongNameFreeBuffergetControlPrincipal, 44, ref this, stateMachine);
        }

        private sealed partial class IOUtilFUNCFLAGS
        {
            internal string HasExtensionIsNestedAssembly(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal (string, string) IdOpsGetValueOrDefault(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool InitializationFlagsFormatLiterals(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool IsTypeSpecgetIsCompatibilityBehaviorDefined((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool SecureStringToGlobalAllocAnsiDefault(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool dwLowDateTimelpVarValue(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool getDaylightTransitionEndTypeRequiresRegistration(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool getFilterOffsetEndDTD(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
        }
    }
}
