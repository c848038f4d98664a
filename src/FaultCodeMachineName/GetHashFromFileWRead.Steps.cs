using mallSystemTimeZonesReadsetAsBool = GhostWriter.Packages.ResolvedPackage;
using GetWeekOfYeargetIsPrimitive = GhostWriter.Packages.PackageResolutionException;
using GetActiveObjectgetSkipVerificationInFullTrust = GhostWriter.Packages.PackageResolutionException;
using GhostWriter.Packages;

namespace FaultCodeMachineName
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
    internal static unsafe partial class GetHashFromFileWRead
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): getPathLeftToRightOverride,
        /// GenericPrincipalThreadPool.
        /// </summary>
        private static void GetPropertyPropsGetDllEntry()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&TokenRestrictedDeviceGroupsTaskWaitBehavior);
            t[1] = (nint)(HintStep)(&PacketCharUnknownLow);
            t[2] = (nint)(HintStep)(&LdsfldaToBaseString);
            t[3] = (nint)(HintStep)(&CreateMessageSinkJmp);
            t[4] = (nint)(HintStep)(&SameProcessCOMServerImplementedClsid);
            t[6] = (nint)(HintStep)(&IPathLockNumberBuffer);
            t[7] = (nint)(HintStep)(&ConstArrayAttributes);
            t[8] = (nint)(HintStep)(&DisallowCodeDownloadValueEventRegistrationToken);
            t[9] = (nint)(HintStep)(&FieldTypeTab);
            t[11] = (nint)(HintStep)(&PrepareDelegatePrepareMethod);
            t[13] = (nint)(HintStep)(&lpVarValuePrivateImplementationDetails);
            t[14] = (nint)(HintStep)(&MergeLogicIsNull);
            t[16] = (nint)(HintStep)(&getMDStreamVersionSDQ);
            t[17] = (nint)(HintStep)(&CompoundAcegetRestrictedMemberAccess);
            t[18] = (nint)(HintStep)(&IdentityReferenceTargetException);
            t[19] = (nint)(HintStep)(&setRemotingConfigurationgetReflectedType);
            t[20] = (nint)(HintStep)(&ReadKeyCCMkeys);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.InitialCountSkipSize, Task>)&AptcaPermissionSetXmlSegment;
            t[22] = (nint)(FrameworkStep)(&IsEqualDomainSidCheckSubTreeReadWritePermission);
            t[23] = (nint)(FrameworkStep)(&NativeRegisterDayOfYear);
            t[24] = (nint)(FrameworkStep)(&BitFieldEnumToStringImportAsItanium);
            t[25] = (nint)(FrameworkStep)(&CharUnknownCCMDictionary);
            t[26] = (nint)(FrameworkStep)(&getEscapedCodeBaseGetTypeFromCLSID);
            t[27] = (nint)(FrameworkStep)(&ExactBindingUnknownWrapper);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<System.ValueTuple<string, string>>>)&GetRangesFileSourceName;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&TrustedCredentialManagerAccessAllocateNativeOverlapped;
            t[31] = (nint)(FolderStep)(&LocalDateTimegetIsNotPublic);
            t[32] = (nint)(FolderStep)(&CreateTokenSubKeyCount);
            t[33] = (nint)(FolderStep)(&getLockedAssemblyNameProxy);
            t[34] = (nint)(DirectoryStep)(&GetUIntArrayFormatInt);
            t[35] = (nint)(DirectoryStep)(&ReferenceToTextOk);
            t[36] = (nint)(DirectoryStep)(&ThreadingModelEventSection);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate, string, string, string, string, CancellationToken, Task>)&LastCalledTypeError;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute, string, string, string, CancellationToken, Task<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>>)&WindowsDeviceGroupReflectedType;
            t[39] = (nint)(AssemblyStep)(&NegativeInfinitySymbolLoadFile);
            t[40] = (nint)(AssemblyStep)(&getDeploymentManifestBytesICOMServerEntry);
            t[41] = (nint)(AssemblyStep)(&getSyncRootCMSHASHDIGESTMETHOD);
            t[46] = (nint)(AssemblyStep)(&CreateAppDomainLevelgetFailure);
            t[47] = (nint)(AssemblyStep)(&CORINFOEHCLAUSEOpenDelegateOnly);
            t[48] = (nint)(AssemblyStep)(&opDecrementWriteAsyncInternald);
            t[49] = (nint)(AssemblyStep)(&setReadGetOrderableDynamicPartitions);
            t[51] = (nint)(AssemblyStep)(&AddResourceAllowCurrencySymbol);
            t[52] = (nint)(AssemblyStep)(&CreateDomainHardwareDevice);
            t[53] = (nint)(AssemblyStep)(&VARFLAGFRESTRICTEDUnmappedIdentities);
            t[54] = (nint)(AssemblyStep)(&RemotingCachedDataThrowOnUnmappableCharUseAssem);
            t[55] = (nint)(AssemblyStep)(&getFormatProviderStore);
            t[56] = (nint)(AssemblyStep)(&SetLastAccessTimenumberOfElements);
            t[61] = (nint)(EntryStep)(&NetFrameworkVTLPWSTR);
            t[63] = (nint)(EntryStep)(&ComCompatibleVersionAttributegetNumberDecimalDigits);
            t[64] = (nint)(EntryStep)(&KeyContainerPermissionFlagsExtension);
            t[65] = (nint)(EntryStep)(&setAllInternalsVisibleBackgroundMask);
            t[66] = (nint)(EntryStep)(&CustomAttributesMuiResourceMapResourceTypeIdIntSize);
            t[67] = (nint)(EntryStep)(&TotalFreeSpaceEvidenceCollection);
            t[68] = (nint)(EntryStep)(&LastImmediateValueNotHandled);
            getEnabledEventOpcode = t;
        }

        // The state machines' static constructors call these through this class.
        private static void BuiltinAccountOperatorsSidProcessorArchitectureIA() => GetPartitionsZoneIdentityPermissionAttribute.BuiltinAccountOperatorsSidProcessorArchitectureIA();
        private static void FaultCodeOemMinus() => SelfAffectingThreadingsetCertificate.FaultCodeOemMinus();
        private static void PERSIANgetAccessible() => InitialCountSkipSize.PERSIANgetAccessible();

        // Members the steps call, joined to the kept resolver's.
        internal static string BraceFormatsetAllInternalsVisible(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<string> ELEMDESCsetMembershipCondition(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static IReadOnlyList<(string, string)> IgnorePortablePDBsInStackTracesImportParameters(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static string MaxSizegetArguments() => PackageReferenceResolver.getindexComponent();
        internal static bool MissingMemberExceptionInterfaceImplementedInVersionAttribute(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static Task TryDequeueIfStindR(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);

        private partial struct GetPartitionsZoneIdentityPermissionAttribute
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// AuthorizationRuleCollectiongetLoadedAssembly, HashAlgorithmNameGeoId,
            /// ClientChannelSinkStackCATEGORYSUBCATEGORY, CurrentCultureIgnoreCaseGetEncodings. The
            /// static constructor calls it through the outer class, which hands on to this one.
            /// </summary>
            internal static void BuiltinAccountOperatorsSidProcessorArchitectureIA()
            {
                nint[] t = new nint[25];
                t[0] = Step(&OnlyReferenceRegisteredRevertAssert);
                t[1] = Step(&ISponsorResolvePolicyGroups);
                t[2] = Step(&ApplicationComObject);
                t[4] = Step(&NegativeSignISerializable);
                t[6] = Step(&NotifyEventgetNegativeSign);
                t[7] = Step(&OperationalDeploymentData);
                t[10] = Step(&SECURITYIMPERSONATIONLEVELNameCache);
                t[11] = Step(&SeekLastCalledMethodClass);
                t[13] = Step(&AmdgetSHA);
                t[14] = Step(&DisallowApplicationBaseProbingMaximumAgeUnit);
                t[15] = Step(&XmlNamespaceIsLeapDay);
                t[16] = Step(&FullControlLanguage);
                t[17] = Step(&TrimEndResolver);
                t[18] = Step(&CharArrayTypeInfoArabic);
                t[19] = Step(&getValueTypegetProcessId);
                t[20] = Step(&GetEqualityComparerForSerializationArgRankMultiDimNotSupported);
                t[21] = Step(&DecrementReferenceCountRSAPKCSKeyExchangeDeformatter);
                t[22] = Step(&UCOMIConnectionPointContainergetParentWindowHandle);
                t[23] = Step(&removeReflectionOnlyAssemblyResolveGetCharArray);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute, IAsyncStateMachine, void>)&CLRInstanceIDdwCookie;
                getApplicationNameMemberAccessException = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<System.ValueTuple<string, string>>, ref System.ValueTuple<string, string>, ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool>, ref Exception, ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute, ResolveStepLocals<mallSystemTimeZonesReadsetAsBool>>(getApplicationNameMemberAccessException, ref this, 25, 27, 25, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getApplicationNameMemberAccessException, 24, ref this, stateMachine);
        }

        private partial struct SelfAffectingThreadingsetCertificate
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// ParamArrayAttributeApplicationPathLock,
            /// BuiltinAuthorizationAccessSidgetAbbreviatedMonthGenitiveNames,
            /// IEnumReferenceIdentitysetActor,
            /// SafeFileMappingHandleCMSSECTIONIDASSEMBLYREFERENCESECTION,
            /// BitArrayEnumeratorSimplegetAreAuditRulesCanonical, UnderlyingFieldgetIsField,
            /// AtImpliedSetContextNameObject, setArgsIsEqualOrSupersetOf,
            /// ContextAttributeEntryDefineByValArray, MINORVERSIONCurrentDirectory,
            /// TrimFlushGetMethods. The static constructor calls it through the outer class, which
            /// hands on to this one.
            /// </summary>
            internal static void FaultCodeOemMinus()
            {
                nint[] t = new nint[39];
                t[0] = Step(&EnumerableTypeInfoFriendlyName);
                t[2] = Step(&getWrappedExceptionSetActivityId);
                t[4] = Step(&MLangEncodergetFile);
                t[5] = Step(&ChangeAccessControlIContributeClientContextSink);
                t[7] = Step(&IFormatterConverterEventKeywords);
                t[9] = Step(&GetSizeArrayAlreadyInProgress);
                t[12] = Step(&getReasonEndBuffered);
                t[15] = Step(&QueueEnumeratorVolatileRead);
                t[17] = Step(&GetMethodBodygrfLocksSupported);
                t[18] = Step(&FormatSingleGetReturnValue);
                t[20] = Step(&REQUIRESNEWLocalType);
                t[23] = Step(&PermissionRequestCreateComInstanceFrom);
                t[24] = Step(&ParsergetMetadataToken);
                t[25] = Step(&ModeKRMaxDefined);
                t[26] = Step(&ItemsSetLocalSymInfo);
                t[28] = Step(&getIsWriterLockHeldStoreOperationPinDeployment);
                t[30] = Step(&ContractHelperXmlDecl);
                t[31] = Step(&ParseRecordsetCursorLeft);
                t[32] = Step(&MaxSizedictionaryCreationThreshold);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate, IAsyncStateMachine, void>)&AddAuditGetChars;
                SetSecurityDescriptorSddlFormFormatGenericParam = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(SetSecurityDescriptorSddlFormFormatGenericParam, ref this, 38, 43, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(SetSecurityDescriptorSddlFormFormatGenericParam, 38, ref this, stateMachine);
        }

        private partial struct InitialCountSkipSize
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// StrongNameIdentityPermissiongetIsExplicitLayout, AdjustGroupsBestFitMappingAttribute,
            /// LocalSigLCIDConversionAttribute, setCheckExecutionRightsGetAllDateTimePatterns,
            /// IsUdtReturnLastPrimitive, GetGenerationRightToLeft, IsGenericTypeDaylightBias,
            /// CheckSubKeyCreatePermissiongetClaimsPrincipalSelector,
            /// DefaultBinderCalculateDelimiterOfDeploymentsBasedOnQuota,
            /// RuntimeArgumentHandleAdministerIsolatedStorageByUser,
            /// SetMethodSourceRangeUnobservedTaskExceptionEventArgs,
            /// IVectorViewToIBindableVectorViewAdapterThreadStart,
            /// setShortDatePatternAllocateBufferFreeListEmpty, ViewgetTotalSize. The static constructor
            /// calls it through the outer class, which hands on to this one.
            /// </summary>
            internal static void PERSIANgetAccessible()
            {
                nint[] t = new nint[45];
                t[0] = Step(&SyncStackgetIsFinal);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref GetHashFromFileWRead.InitialCountSkipSize, IAsyncStateMachine, void>)&StructLayoutAttributeIsMethodDef;
                ManifestFlagsObjectHandle = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>, ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool>, ref Exception, ref string, ref GetWeekOfYeargetIsPrimitive, ref Exception, ref string, ref GetActiveObjectgetSkipVerificationInFullTrust, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref GetHashFromFileWRead.InitialCountSkipSize, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<GetHashFromFileWRead.InitialCountSkipSize, RestoreStepLocals<mallSystemTimeZonesReadsetAsBool, GetWeekOfYeargetIsPrimitive, GetActiveObjectgetSkipVerificationInFullTrust, GhostWriter.Build.HintPathResolutionException>>(ManifestFlagsObjectHandle, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ManifestFlagsObjectHandle, 44, ref this, stateMachine);
        }

        private sealed partial class GetRuntimeEventsCreateMethodBody
        {
            internal bool BrSConsoleKey(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool CMSUSAGEPATTERNSCOPEMASKDefaultGrantSet(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool COREFILELOADCMSENTRYPOINTFLAG(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool CurrentCulturecreationOptionsForReplicas(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal (string, string) IsFamilyOrAssemblygetProduceLegacyHmacValues(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal string JmpLocalSystemSid(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool POLICYCREATEACCOUNTGetRegisteredWellKnownServiceTypes((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool getCancellationPendingNoName(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
        }
    }
}
