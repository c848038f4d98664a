using GhostWriter.src.getIsTypeRefGetMinute;
using GhostWriter.Packages;
using unsafe HintStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.Dictionary<string, string>, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator, ref System.Xml.Linq.XElement, ref object, ref string, ref System.Xml.Linq.XElement, ref string, ref string, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, string, System.Xml.Linq.XDocument, bool, System.Collections.Generic.IReadOnlyDictionary<string, string>>;
using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, System.Xml.Linq.XDocument, string>;
using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.List<string>, ref object, ref string, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.IEnumerator<string>, ref string, string, string, string, ref System.Collections.Generic.IReadOnlyList<string>, string, System.Collections.Generic.IReadOnlyList<string>>;
using unsafe EntryStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>>, ref System.Collections.Generic.KeyValuePair<string, string>, void>;

namespace GhostWriter.src.getIsCompliantLUNARETOCHN
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class FieldTokenParamsArray
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): GetDefaultReaderLdcIS,
        /// InheritedAllowDecimalPoint.
        /// </summary>
        private static void ThrowOnUnmappableCharOriginPort()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getIsGenericParTypeAccessException);
            t[1] = (nint)(HintStep)(&getPrimaryIdentitySelectorUnwrapPromise);
            t[2] = (nint)(HintStep)(&LocalBoolWriteAllLines);
            t[3] = (nint)(HintStep)(&GetHashFromAssemblyFileWToday);
            t[4] = (nint)(HintStep)(&SpnIMuiResourceMapEntry);
            t[6] = (nint)(HintStep)(&TargetTypeAsymmetricSignatureFormatter);
            t[7] = (nint)(HintStep)(&ControllerCommandTypeLibrary);
            t[8] = (nint)(HintStep)(&AllInternalsVisiblegetCancellationToken);
            t[9] = (nint)(HintStep)(&PrivateBinPathgetIsAssembly);
            t[11] = (nint)(HintStep)(&FromCurrentSynchronizationContextcollection);
            t[13] = (nint)(HintStep)(&AllowPartiallyTrustedCallersAttributeGrovelForResourceSet);
            t[14] = (nint)(HintStep)(&WebpageMaxDefined);
            t[16] = (nint)(HintStep)(&PageDownSystemThreadingTasksFutureDebugView);
            t[17] = (nint)(HintStep)(&ParsedMonthNameReliabilityContractAttribute);
            t[18] = (nint)(HintStep)(&TokenMandatoryPolicyStoreBounded);
            t[19] = (nint)(HintStep)(&CanSeekDiv);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo, System.Threading.Tasks.Task>)&FullSystemTimeSizeConst;
            t[22] = (nint)(FrameworkStep)(&MethodSignatureInArrayGetDeclaredProperty);
            t[23] = (nint)(FrameworkStep)(&setInheritedObjectAceTypeFUNCFLAGFRESTRICTED);
            t[24] = (nint)(FrameworkStep)(&AvailableWaitHandleIsWellKnownEqualityComparer);
            t[26] = (nint)(FrameworkStep)(&TimeZoneInfoComparerGetStringRepresentation);
            t[27] = (nint)(FrameworkStep)(&byteBuffergetMvidValue);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, System.Xml.Linq.XDocument, System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>>)&ContainerIDAddHookChannelUri;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&getCommandLineParametersThrowExceptionIfDisposedCancellationTokenSource;
            t[31] = (nint)(FolderStep)(&CloseNamespaceEndGetResponse);
            t[32] = (nint)(FolderStep)(&getXMLGetRect);
            t[33] = (nint)(FolderStep)(&UltimateResourceFallbackLocationaddEventSourceCreated);
            t[34] = (nint)(DirectoryStep)(&setTargetFrameworkNameFPreDeclId);
            t[35] = (nint)(DirectoryStep)(&FieldsetContext);
            t[36] = (nint)(DirectoryStep)(&ContextMarshalExceptionCanBeOrphan);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject, string, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task>)&TraceOperationGetResourceStringUserData;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>>>)&BgeUnProcessorArchitectureUNKNOWN;
            t[39] = (nint)(AssemblyStep)(&SecurityRegistryPermissionVerifyContext);
            t[40] = (nint)(AssemblyStep)(&getVariantTypeCLSCompliantAttribute);
            t[41] = (nint)(AssemblyStep)(&TYPEDESCgetLoadFrom);
            t[46] = (nint)(AssemblyStep)(&EntryPointIdentityClosePunctuation);
            t[47] = (nint)(AssemblyStep)(&PathSeparatorgetOptions);
            t[48] = (nint)(AssemblyStep)(&SecureStringToCoTaskMemAnsiSequence);
            t[49] = (nint)(AssemblyStep)(&CompoundAceUserProfile);
            t[51] = (nint)(AssemblyStep)(&ClaimNoClipboard);
            t[52] = (nint)(AssemblyStep)(&ModuleVersionIdPrefixref);
            t[53] = (nint)(AssemblyStep)(&GetSignerCertificateNeutralResourcesLanguageAttribute);
            t[54] = (nint)(AssemblyStep)(&ThrowOnUnmappableCharExternalException);
            t[55] = (nint)(AssemblyStep)(&ImageRuntimeVersionAuditRule);
            t[56] = (nint)(AssemblyStep)(&UMALQURASingleOffset);
            t[61] = (nint)(EntryStep)(&FromXmlWellKnownObjectMode);
            t[63] = (nint)(EntryStep)(&AddOtherMethodsourceGuid);
            t[64] = (nint)(EntryStep)(&FromHoursSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY);
            t[65] = (nint)(EntryStep)(&LSATRANSLATEDSIDImportPath);
            t[66] = (nint)(EntryStep)(&getNativeNameConfiguration);
            t[67] = (nint)(EntryStep)(&UnionGenericExecute);
            t[68] = (nint)(EntryStep)(&SecureStringToBSTRgetFile);
            PrivateProcessMessageUIFamilyCodePage = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<(string, string)> ATTTypeNextOffset(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool AddAssemblyEvidenceIsOSPlatform(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static Task GetFolderPathInternalSerializerTypeE(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string IsInvalidNumbergetHasDefaultValue(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<string> ScopeTreeSystemThreadingTasksTaskDebugView(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string TNNtOffsetLow() => PackageReferenceResolver.getindexComponent();

        private partial struct getAutoFlushRawSecurityDescriptor
        {
            private static void ChangePermissionsParentField()
            {
                nint[] t = new nint[25];
                t[0] = Step(&setGroupFinalizationHelper);
                t[1] = Step(&RunContinuationsAsynchronouslygetSpecialKey);
                t[2] = Step(&GOReleaseAllResources);
                t[3] = Step(&SuppressUnmanagedCodeSecurityAttributeGacMembershipCondition);
                t[4] = Step(&IsolatedStorageFilePermissionHasFlag);
                t[5] = Step(&TXNNNReadSByte);
                t[6] = Step(&setNextExplicitThis);
                t[7] = Step(&getChannelGetSerialNumber);
                t[8] = Step(&CountersignatureVolumeDown);
                t[9] = Step(&getFeatureRegisterInteropXmlElement);
                t[10] = Step(&UTFEncodingStaticIndexRangePartitionerForIList);
                t[11] = Step(&SerObjectInfoCacheIsHighSurrogate);
                t[12] = Step(&DebuggerNonUserCodeAttributeGetCompressedStack);
                t[13] = Step(&AttachedToParentsetTypeInformation);
                t[14] = Step(&LocalVariableInforemoveUnhandledException);
                t[15] = Step(&getMinorRevisionSerializedArg);
                t[16] = Step(&OSVERSIONINFOgetIsArray);
                t[17] = Step(&AcosSectionID);
                t[18] = Step(&ConvertTimeFromUtcIMapView);
                t[19] = Step(&UpgradegetDependentOSData);
                t[20] = Step(&OptionsetPositiveSign);
                t[21] = Step(&SetLastWriteTimeProjection);
                t[22] = Step(&mdatagetSandboxInterop);
                t[23] = Step(&NonSerializedAttributeReadOnlyCollectionBase);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&ToBaseStringVolatileBool;
                AttributeTargetsCreatePermanent = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref System.Xml.Linq.XDocument, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>, ref System.ValueTuple<string, string>, ref System.Runtime.CompilerServices.TaskAwaiter, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>, ref System.Exception, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor, ResolveStepLocals<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>>(AttributeTargetsCreatePermanent, ref this, 24, 29, 27, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AttributeTargetsCreatePermanent, 24, ref this, stateMachine);
        }

        private partial struct setGuidAccessAllowedCallbackObject
        {
            private static void RestrictedMemberAccessGetConnectionPointContainer()
            {
                nint[] t = new nint[39];
                t[0] = Step(&IClosableGetCurrent);
                t[1] = Step(&GetFieldFromHandleUnwind);
                t[2] = Step(&UserSolarCalendar);
                t[4] = Step(&UIPermissionAttributeDoAsyncCall);
                t[5] = Step(&getAsDateNULLCUSTOM);
                t[6] = Step(&XmlEntryExternalException);
                t[7] = Step(&setXmlFieldOrderdesc);
                t[9] = Step(&getEBCDICCodePagegetAssemblyEvidence);
                t[10] = Step(&LastPrimitiveFailure);
                t[11] = Step(&ReadAttributesgetOrder);
                t[12] = Step(&EnablePropertyFileStatusFlags);
                t[13] = Step(&setKeyPasswordInstanceMethodOnly);
                t[14] = Step(&ReleaseTypeAttrLocked);
                t[15] = Step(&getWindowWidthStringBuffer);
                t[17] = Step(&getObjectFlagsTaskToApm);
                t[18] = Step(&CMSSECTIONIDFILEASSOCIATIONSECTIONEndBufferedArray);
                t[20] = Step(&SandboxInteropHStringMarshaler);
                t[21] = Step(&AssemblyBuilderDisposition);
                t[22] = Step(&UtcgetUnmanagedCode);
                t[23] = Step(&syskindSetDiscretionaryAclProtection);
                t[24] = Step(&AllClipboardReadDecimal);
                t[25] = Step(&getReturnXmlElementNameRangeWorker);
                t[26] = Step(&getDocumentTypeAsyncCausalityTracer);
                t[27] = Step(&LdtokengetAbbreviatedMonthNames);
                t[28] = Step(&STOREASSEMBLYSTATUSFLAGSsetFieldTypes);
                t[30] = Step(&getTagsCdsSyncEtwBCLProvider);
                t[31] = Step(&AddAuditRuleJulianEra);
                t[32] = Step(&IRemotingFormattergetProgId);
                t[33] = Step(&AssemblySuppliedReleaseAssemblyPath);
                t[36] = Step(&AccountDomainGuestsSidgetDeclaredEvents);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&PropertyAccessorPss;
                ConvertTimeToUtcsetChannelData = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref NuGet.Versioning.NuGetVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>>, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>, ref NuGet.Protocol.Core.Types.PackageDownloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>, ref NuGet.Protocol.Core.Types.DownloadResourceResult, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref NuGet.Configuration.ISettings, ref NuGet.Packaging.PackagePathResolver, ref NuGet.Packaging.PackageExtractionContext, ref System.Guid, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>, ref System.Exception, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, ref System.Exception, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(ConvertTimeToUtcsetChannelData, ref this, 38, 43, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ConvertTimeToUtcsetChannelData, 38, ref this, stateMachine);
        }

        private partial struct IsExplicitlyDereferencedCompareTo
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): ResetsetIterationCount,
            /// GetDoubleApplication, GetMethodFromHandleDays, RangeWorkerDomainIsolationByUser,
            /// ContextInArrayLdcIS, getLargestWindowWidthAsyncMethodBuilderCore,
            /// BinaryCompatibilityMapLunisolarCalendar, getCurrentIdIndexRange,
            /// getApplicationIdsetFormat, HostExecuteSynchronously, getPssBinaryParser,
            /// getHostSecurityManagerSetSymAttribute, SequenceActivityControl,
            /// getFinalStringMappedGetLibStatistics.
            /// </summary>
            private static void GetResourceDataRSAParameters()
            {
                nint[] t = new nint[45];
                t[0] = Step(&InteropgetKeyName);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&TypesWhenNeededBleS;
                GetXmlNamespaceForMethodResponsegetMonthDayPattern = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>>, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>, ref System.Exception, ref string, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr, ref System.Exception, ref string, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized, ref System.Exception, ref string, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded, ref System.Exception, ref System.Exception, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo, RestoreStepLocals<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty, IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr, IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized, GetDisplayNameRequires.InitialQuotePunctuationVersionAdded>>(GetXmlNamespaceForMethodResponsegetMonthDayPattern, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(GetXmlNamespaceForMethodResponsegetMonthDayPattern, 44, ref this, stateMachine);
        }

        private sealed partial class AlwaysIncludeTypesFault
        {
            internal bool BinaryObjectWithMapgetAsDate(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool LoaderMaximumFullTrustAll(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) NumberBufferBytesppString(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool SizedArrayIsSingleByte((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool SkipNativeCalendarName(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal string XmlDeclSetServerIdentity(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool getPermissionSetSectionDisableOptimizations(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool readLenLastWriteTime(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
        }
    }
}
