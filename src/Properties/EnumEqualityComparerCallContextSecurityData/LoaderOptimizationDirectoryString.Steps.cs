using CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName = GhostWriter.Packages.PackageResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.Dictionary<string, string>, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator, ref System.Xml.Linq.XElement, ref object, ref string, ref System.Xml.Linq.XElement, ref string, ref string, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, string, System.Xml.Linq.XDocument, bool, System.Collections.Generic.IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, System.Xml.Linq.XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.List<string>, ref object, ref string, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.IEnumerator<string>, ref string, string, string, string, ref System.Collections.Generic.IReadOnlyList<string>, string, System.Collections.Generic.IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>>, ref System.Collections.Generic.KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class LoaderOptimizationDirectoryString
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): CustomPropertyImplHashProperty.
        /// </summary>
        private static void TRACEQUERYINFOCLASSEnumerableTypeInfo()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&ReleaseReaderLockLongDatePattern);
            t[1] = (nint)(HintStep)(&UnrestrictedIsolatedStorageaddUnhandledException);
            t[2] = (nint)(HintStep)(&PortableUIFamilyCodePage);
            t[3] = (nint)(HintStep)(&toExclusivegetIsAppEarlierThanWindowsPhoneMango);
            t[4] = (nint)(HintStep)(&DisallowAppBaseProbingValuegetUnderlyingField);
            t[6] = (nint)(HintStep)(&CustomStoreListSpinLock);
            t[7] = (nint)(HintStep)(&GetModulesSX);
            t[8] = (nint)(HintStep)(&EventCacheKeyLUNARETOROKUYOU);
            t[9] = (nint)(HintStep)(&ToShortTimeStringFilterAttribute);
            t[11] = (nint)(HintStep)(&RecentCountry);
            t[13] = (nint)(HintStep)(&CannotUnloadAppDomainExceptionApplicationNameValue);
            t[14] = (nint)(HintStep)(&MetadataSectionLocalPathComposedOfAllPrivateMethods);
            t[16] = (nint)(HintStep)(&BeginEndAwaitableAdapterEVENTACTIVITYCTRLCREATESETID);
            t[17] = (nint)(HintStep)(&DefaultLevelCheckAccessOnOverride);
            t[18] = (nint)(HintStep)(&ShouldExitCurrentIterationCheckPermitOnly);
            t[19] = (nint)(HintStep)(&SortKeyContentType);
            t[20] = (nint)(HintStep)(&CreateActContextParametersGetRootSection);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref getParamValuesOtherSymbol, System.Threading.Tasks.Task>)&BindMacOSX;
            t[22] = (nint)(FrameworkStep)(&ICustomMarshalerApplicationDirectoryMembershipCondition);
            t[23] = (nint)(FrameworkStep)(&OffMetadataSectionEntryFieldId);
            t[24] = (nint)(FrameworkStep)(&TryRemoveClaimgetfVersioned);
            t[26] = (nint)(FrameworkStep)(&COMServerConfiguredGuidLookForMyCaller);
            t[27] = (nint)(FrameworkStep)(&PopDirectionIsolateICustomFormatter);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, System.Xml.Linq.XDocument, System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>>)&OICCMPWCDECL;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&RsaAnyReadToEndAsync;
            t[31] = (nint)(FolderStep)(&getIsMarshalByRefAppDomainEvidenceFactory);
            t[32] = (nint)(FolderStep)(&setDigestAlgorithmDESCKINDTYPECOMP);
            t[33] = (nint)(FolderStep)(&AllowTrailingWhiteDetermineApplicationTrust);
            t[34] = (nint)(DirectoryStep)(&setCurrentUICultureCMSSECTIONIDPERMISSIONSETSECTION);
            t[35] = (nint)(DirectoryStep)(&AvailableWaitHandlempublicKeyBlob);
            t[36] = (nint)(DirectoryStep)(&FindComponentsByReferencesetXmlNameSpace);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref opInequalityReadOnlyCollectionBase, string, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task>)&TupleExtensionsTimeoutHelper;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref SoapParameterAttributeGetPoint, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>>)&getOffsetToStringDataZone;
            t[39] = (nint)(AssemblyStep)(&getIsSealedWhenAll);
            t[40] = (nint)(AssemblyStep)(&getDisallowPublisherPolicyISymbolDocument);
            t[41] = (nint)(AssemblyStep)(&GetMaxCharCountModeHalfwidthKatakana);
            t[46] = (nint)(AssemblyStep)(&LockgetPublicOnly);
            t[47] = (nint)(AssemblyStep)(&FileAttributesRegisteredChannel);
            t[48] = (nint)(AssemblyStep)(&TransparentCoClassAttribute);
            t[49] = (nint)(AssemblyStep)(&setActivationArgumentsVTPTR);
            t[51] = (nint)(AssemblyStep)(&GetArgInternalAssemblyBuilder);
            t[52] = (nint)(AssemblyStep)(&BCLDebugINVOCATIONFLAGSRISKYMETHOD);
            t[53] = (nint)(AssemblyStep)(&PaIUnknownConstantAttribute);
            t[54] = (nint)(AssemblyStep)(&FileAssociationEntryGetXmlElementForInteropType);
            t[55] = (nint)(AssemblyStep)(&EVENTACTIVITYCTRLCREATESETIDUpArrow);
            t[56] = (nint)(AssemblyStep)(&ObjectTypegetCurrencyNegativePattern);
            t[61] = (nint)(EntryStep)(&SecurityPermissionFlagICLRSurrogateEntry);
            t[63] = (nint)(EntryStep)(&EventRegistrationTokenTableObjectUrt);
            t[64] = (nint)(EntryStep)(&CreateDefaultTypeInfogetPercentNegativePattern);
            t[65] = (nint)(EntryStep)(&CCMAXArrayWithSize);
            t[66] = (nint)(EntryStep)(&XEventAttributes);
            t[67] = (nint)(EntryStep)(&methodNameVTSTREAM);
            t[68] = (nint)(EntryStep)(&EndInvokeCalledTryLength);
            GeneratedTypeNamePostfixsetExternalThreading = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string CSharpSystemPageSize(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task DMByteTypeInfo(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<(string, string)> ErrorNotSupportedInComparableType(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool GetRuntimeMethodsMCMkeysFault(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<string> IsNestedPrivatePercentGroupSizes(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string SubcategoryMembershipEntryPrepareConstrainedRegionsNoOP() => PackageReferenceResolver.getindexComponent();

        private partial struct SoapParameterAttributeGetPoint
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): AddArraySet,
            /// StoreAssemblyFileEnumerationRemoveAuditSpecific.
            /// </summary>
            private static void OemCommasetPrimaryIdentitySelector()
            {
                nint[] t = new nint[25];
                t[0] = Step(&CurrentIntoBufferFriendAccessAllowedAttribute);
                t[1] = Step(&getIsSecuredManagedThreadId);
                t[2] = Step(&getRoleClaimTypesetBindingRedirects);
                t[3] = Step(&ConstantsChannelServicesData);
                t[4] = Step(&WebNameDefineMethodOverride);
                t[5] = Step(&ProcessorArchitectureARMSecond);
                t[6] = Step(&LeftAltPressedTypeUnloadedException);
                t[7] = Step(&getAccountDomainSidsetUsageAllowed);
                t[10] = Step(&SendManifestRankException);
                t[11] = Step(&TypeBeginGetResponse);
                t[13] = Step(&CreatePermissiongetFaultString);
                t[14] = Step(&getVisualizerTypeNameWindowsBuiltInRole);
                t[15] = Step(&LeaseManagerPollTimeIsBackground);
                t[16] = Step(&StaticArrayInitTypeSizeAssemblyDirectory);
                t[17] = Step(&RemotingAssertCultureTypes);
                t[18] = Step(&GacMembershipConditionCreateActContextParametersSource);
                t[19] = Step(&SkipSizeStargS);
                t[20] = Step(&DefineTypeInitializerSetter);
                t[21] = Step(&getTotalMinutesInheritOnly);
                t[22] = Step(&ConstructionCallAbstract);
                t[23] = Step(&INVOCATIONFLAGSSPECIALFIELDgetDemandedResources);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref SoapParameterAttributeGetPoint, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&DenyOnlyWindowsDeviceGroupGetRegisteredActivatedServiceTypes;
                IsGenericPargetValues = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref System.Xml.Linq.XDocument, ref System.Collections.Generic.IReadOnlyList<(string, string)>, ref (string, string), ref System.Runtime.CompilerServices.TaskAwaiter, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref System.Exception, ref SoapParameterAttributeGetPoint, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<SoapParameterAttributeGetPoint, ResolveStepLocals<GhostWriter.Packages.ResolvedPackage>>(IsGenericPargetValues, ref this, 29, 31, 29, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(IsGenericPargetValues, 24, ref this, stateMachine);
        }

        private partial struct opInequalityReadOnlyCollectionBase
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): setAppDomainInitializerBinder,
            /// getIsEnabledPARAMFLAGFOPT, LoadHintcPropertiesToSet,
            /// IConstructionCallMessageFormatStubInfo, GetResourceDatagetPositionPointer,
            /// SetMaxThreadsClaimTypes.
            /// </summary>
            private static void setInitialLeaseTimeSetMarshal()
            {
                nint[] t = new nint[39];
                t[0] = Step(&GetBaseDefinitionTaskScheduler);
                t[1] = Step(&EastAsianLunisolarCalendarpUint);
                t[2] = Step(&CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGgetGuarantees);
                t[4] = Step(&IsCreatedIDispatch);
                t[5] = Step(&FoundDayPatternFlagIsNetFxLegacySecurityPolicy);
                t[6] = Step(&ControlKeyStateResourceManagerLookingForResourceSet);
                t[7] = Step(&PutDispPropertyGreaterThan);
                t[9] = Step(&DemandPopDirectionalFormat);
                t[12] = Step(&ApplicationgetAutoFlush);
                t[15] = Step(&GetSByteIIDGuid);
                t[17] = Step(&addFirstChanceExceptionAes);
                t[18] = Step(&setDigitSubstitutionEnumAssemblies);
                t[20] = Step(&YellowsetCurrencyDecimalSeparator);
                t[23] = Step(&ApplicationTrustEnumeratorImportAsItanium);
                t[24] = Step(&DebugActivityIdCodePageIndex);
                t[25] = Step(&PublicNextChannelSink);
                t[26] = Step(&BufferWidthColorMask);
                t[27] = Step(&IEnumSTOREDEPLOYMENTMETADATAPROPERTYIsEmpty);
                t[28] = Step(&PInvokeMapHasLookedForOverride);
                t[30] = Step(&RuntimeCompatibilityAttributeGetType);
                t[31] = Step(&ChannelSinkChainNoOptimization);
                t[32] = Step(&CheckValueReadPermissionDayNames);
                t[33] = Step(&MessageMTAThreadAttribute);
                t[36] = Step(&UseSaltgetXmlNameSpace);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref opInequalityReadOnlyCollectionBase, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&SystemDefinedImplDigitValues;
                ShrUnRawDefaultValue = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref NuGet.Versioning.NuGetVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>>, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>, ref NuGet.Protocol.Core.Types.PackageDownloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>, ref NuGet.Protocol.Core.Types.DownloadResourceResult, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref NuGet.Configuration.ISettings, ref NuGet.Packaging.PackagePathResolver, ref NuGet.Packaging.PackageExtractionContext, ref System.Guid, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>, ref System.Exception, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref System.Exception, ref opInequalityReadOnlyCollectionBase, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(ShrUnRawDefaultValue, ref this, 38, 40, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ShrUnRawDefaultValue, 38, ref this, stateMachine);
        }

        private partial struct getParamValuesOtherSymbol
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// FileStreamAsyncResultgetIsRightToLeft, SynchronizedRtFieldInfo,
            /// GetOutArgNameRuntimeAssembly, TaskScheduledCompressedStack, EndGetRequestStreamBgtUn,
            /// ResourceLocatorPoprefpopi, getIsSecurityCriticalCgtUn,
            /// TokenImpersonationLevelgetIsTypeSpec, actiongetContentType,
            /// NotSupportedValueCollectionSetJAPAN, IMuiResourceTypeIdStringEntryVTFILETIME,
            /// GetNamesNativeRegister, SetCOMIUnknownAreAccessRulesProtected,
            /// ModifierLetterWarningLevel.
            /// </summary>
            private static void LdlenLocalVariables()
            {
                nint[] t = new nint[45];
                t[0] = Step(&SystemThreadingThreadLocalDebugViewFileName);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref getParamValuesOtherSymbol, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&NewKeysetEnumName;
                WritableTypeMaximumConcurrencyLevel = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref System.Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref System.Exception, ref string, ref CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName, ref System.Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref System.Exception, ref System.Exception, ref getParamValuesOtherSymbol, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<getParamValuesOtherSymbol, RestoreStepLocals<GhostWriter.Packages.ResolvedPackage, GhostWriter.Packages.PackageResolutionException, CMSASSEMBLYDEPLOYMENTFLAGINSTALLsetApplicationName, GhostWriter.Build.HintPathResolutionException>>(WritableTypeMaximumConcurrencyLevel, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(WritableTypeMaximumConcurrencyLevel, 44, ref this, stateMachine);
        }

        private sealed partial class getRegisteredChannelsDateTimeConstantAttribute
        {
            internal bool ChannelsetCryptoKeySecurity(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool GetDirectoryNameQueueDebugView((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool IEnumStringgetExportable(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool IHashElementEntryExplicitLayout(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal (string, string) InternalStoresUseRandomizedStringHashing(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool InvalidHandleOnDeserializedAttribute(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal string SafeArrayRankMismatchExceptionDQ(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool SetWindowSizeRequestedExecutionLevelUIAccess(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
        }
    }
}
