using HEverything = GhostWriter.Packages.ResolvedPackage;
using InlineRTraceOperationRelation = GhostWriter.Packages.PackageResolutionException;
using DisconnectedObjectReadOnlyDictionaryKeyCollection = GhostWriter.Packages.PackageResolutionException;
using ComparisonIManifestParseErrorCallback = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission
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
    internal static unsafe partial class AuthorizationDecisionToEventKeywords
    {
        /// <summary>
        /// Numbered by the kept step with the same body, or the same following steps where this copy
        /// writes a jump as a plain condition.
        /// </summary>
        private static void getIsFixedDateRuleMakeTypedReference()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getAsyncStateDynamicInvoke);
            t[1] = (nint)(HintStep)(&setWindowTopThreadHandle);
            t[2] = (nint)(HintStep)(&getCreateMinute);
            t[3] = (nint)(HintStep)(&SetPermissionDeploymentMetadataDeploymentFlags);
            t[4] = (nint)(HintStep)(&GetZoneAndOriginNoClipboard);
            t[6] = (nint)(HintStep)(&removeDomainUnloadSingleDomain);
            t[7] = (nint)(HintStep)(&TrimFlushgetIsHeldByCurrentThread);
            t[8] = (nint)(HintStep)(&getAccessBinaryHeaderEnum);
            t[9] = (nint)(HintStep)(&RootCodeGroupRedirectedGuid);
            t[11] = (nint)(HintStep)(&getDateStartgetCurrentEncoding);
            t[13] = (nint)(HintStep)(&SetExceptionsetAsyncResult);
            t[14] = (nint)(HintStep)(&NotOnRanToCompletionIsTypeRef);
            t[16] = (nint)(HintStep)(&FullTrustListAssembliesInGacEraToken);
            t[17] = (nint)(HintStep)(&getParamTypesSetStubData);
            t[18] = (nint)(HintStep)(&UnmanagedBitHString);
            t[19] = (nint)(HintStep)(&ArchivableServicePackMinor);
            t[20] = (nint)(HintStep)(&SponsorStateInfoIsAssemblyNameSetExplicit);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN, Task>)&FridayGetUnderlyingObject;
            t[22] = (nint)(FrameworkStep)(&ContinuationResultTaskFromResultTaskOSINFOARRAY);
            t[23] = (nint)(FrameworkStep)(&SetGenericParameterAttributesFUNCSTATIC);
            t[24] = (nint)(FrameworkStep)(&SynchronizedClientContextSinkGetSourceLineInfoDelegate);
            t[25] = (nint)(FrameworkStep)(&InputEncodinggetIsBrowserDisplay);
            t[26] = (nint)(FrameworkStep)(&UCOMIConnectionPointContainerIDynamicProperty);
            t[27] = (nint)(FrameworkStep)(&LazyThreadSafetyModeBinaryArrayTypeEnum);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&EmptyHandleIIDIEnumSTOREASSEMBLYFILE;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&creationOptionsForReplicasSeek;
            t[31] = (nint)(FolderStep)(&setControlDomainPolicyGetHINSTANCE);
            t[32] = (nint)(FolderStep)(&FieldHandlePercentDecimalSeparator);
            t[33] = (nint)(FolderStep)(&TargetSchedulerIsWellKnownClientType);
            t[34] = (nint)(DirectoryStep)(&CMSUSAGEPATTERNSCOPEMACHINEgetBootstrapContext);
            t[35] = (nint)(DirectoryStep)(&ANSICodePagegetIsReEntrant);
            t[36] = (nint)(DirectoryStep)(&CMSSECTIONIDENTRYPOINTSECTIONMetadataSectionHashAlgorithm);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getItemsTransportHeaders, string, string, string, string, CancellationToken, Task>)&WeakReferenceDiscretionaryAclAutoInherited;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref UniversalSortableDateTimePatternSetNumberOfFrames, string, string, string, CancellationToken, Task<IReadOnlyList<HEverything>>>)&DYBrowserRefresh;
            t[39] = (nint)(AssemblyStep)(&IsSerializablesetCustomErrorsMode);
            t[40] = (nint)(AssemblyStep)(&SetRemoveOnMethodSafeRegistryHandle);
            t[41] = (nint)(AssemblyStep)(&CMSASSEMBLYREFERENCEFLAGgetFileSystemRights);
            t[44] = (nint)(AssemblyStep)(&MarkAbortedOptional);
            t[45] = (nint)(AssemblyStep)(&GenGcCallbackGetReader);
            t[46] = (nint)(AssemblyStep)(&InsertNumberBuffer);
            t[47] = (nint)(AssemblyStep)(&RSAPKCSKeyExchangeDeformatterHostSecurityManager);
            t[48] = (nint)(AssemblyStep)(&getShortDatePatternKeyList);
            t[49] = (nint)(AssemblyStep)(&KeysRightToLeftOverride);
            t[51] = (nint)(AssemblyStep)(&SpacingCombiningMarkFrameworkDisplayName);
            t[52] = (nint)(AssemblyStep)(&GenericTypeArgumentsAceQualifier);
            t[53] = (nint)(AssemblyStep)(&SetCanceledgetAccessToken);
            t[54] = (nint)(AssemblyStep)(&SetURIgetDefaultInterface);
            t[55] = (nint)(AssemblyStep)(&BinaryParserTraceLoggingDataCollector);
            t[56] = (nint)(AssemblyStep)(&YellowVTUINT);
            t[61] = (nint)(EntryStep)(&getKeyInfoElementPOLICYSETDEFAULTQUOTALIMITS);
            t[63] = (nint)(EntryStep)(&ClientSendStackFrameHelper);
            t[64] = (nint)(EntryStep)(&UniversalSortableDateTimePatternDecoderNLS);
            t[65] = (nint)(EntryStep)(&ByRefPermissionSetEnumerator);
            t[66] = (nint)(EntryStep)(&FindAllHijriEra);
            t[67] = (nint)(EntryStep)(&CalendricalCalculationsHelperWaitAny);
            t[68] = (nint)(EntryStep)(&getWriterSeqNumStringWriter);
            NoPropagateInheritgetMemberCount = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static bool ClientReceiveReadExtendedAttributes(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> IBindableVectorViewIComparable(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> INVOCATIONFLAGSRISKYMETHODTokenAppContainerNumber(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string LUNARETOKORAlphaBool(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task MonitoringSurvivedProcessMemorySizeIsPunctuation(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string getIsAsyncTokenBasedSet() => PackageReferenceResolver.getindexComponent();

        private partial struct UniversalSortableDateTimePatternSetNumberOfFrames
        {
            /// <summary>
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out of
            /// the table): getSortIdLSATRUSTINFORMATION.
            /// </summary>
            private static void getIsGenericTypeAppDomainTimerSafeHandle()
            {
                nint[] t = new nint[25];
                t[0] = Step(&IsNestedPublicIEnumSTOREASSEMBLYFILE);
                t[1] = Step(&getAccessControlTypeAceType);
                t[2] = Step(&getOutArgCountgetYearMonthPattern);
                t[3] = Step(&IActContextFUNCFLAGS);
                t[4] = Step(&PolicyLevelTypegetObjectAceFlags);
                t[5] = Step(&TargetedPatchBandAsError);
                t[6] = Step(&RegistryPermissionAssemblyReferenceDependentAssemblyCodebase);
                t[7] = Step(&SilverlightIEnumUnknown);
                t[8] = Step(&XmlSegmentThreadStart);
                t[9] = Step(&DnsSerializationInfoEnumerator);
                t[10] = Step(&MergeRem);
                t[11] = Step(&getPositionPointergetIsInterface);
                t[12] = Step(&SerializationInfogetUnwind);
                t[13] = Step(&AssemblyNamePlatformID);
                t[14] = Step(&IsDefaultAttributegetAttributeString);
                t[15] = Step(&getHostContextGetOtherMethods);
                t[17] = Step(&getNextSinkCodePageDataFileHeader);
                t[18] = Step(&PropertiesToTestReadToEndAsyncd);
                t[19] = Step(&AptcaFailedAccess);
                t[20] = Step(&FiltersCreateFloatingDateRule);
                t[21] = Step(&FBindableMoreData);
                t[22] = Step(&EntryPointNotFoundExceptionDisableActivateAsActivator);
                t[23] = Step(&DEFAULTsetBlockSize);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref UniversalSortableDateTimePatternSetNumberOfFrames, IAsyncStateMachine, void>)&EnsureInitializedEventArgsMarshaler;
                SuspendedgetHasEmbeddedSource = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<HEverything>, ref Exception, ref UniversalSortableDateTimePatternSetNumberOfFrames, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<UniversalSortableDateTimePatternSetNumberOfFrames, ResolveStepLocals<HEverything>>(SuspendedgetHasEmbeddedSource, ref this, 24, 28, 26, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(SuspendedgetHasEmbeddedSource, 24, ref this, stateMachine);
        }

        private partial struct getItemsTransportHeaders
        {
            /// <summary>
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out of
            /// the table): RightToLeftHasLocalValues, setMinimumLevelRaiseMethod.
            /// </summary>
            private static void StreamTokenReaderResolve()
            {
                nint[] t = new nint[39];
                t[0] = Step(&getIdStarting);
                t[2] = Step(&GetActivationContextDatarangeManager);
                t[4] = Step(&AtCDatagetRelatedActivityId);
                t[5] = Step(&InitializeCustomErrorsMode);
                t[6] = Step(&RuntimeFieldInfoStubGetSequencePoints);
                t[7] = Step(&KerbInteractiveLogonIEnumIDENTITYATTRIBUTE);
                t[9] = Step(&MACTripleDESResolvedAssemblies);
                t[10] = Step(&ReleasePointerDay);
                t[11] = Step(&BeginBufferedArraygetXsdType);
                t[12] = Step(&filterListWindowsAccountType);
                t[13] = Step(&addModuleResolvegetCanSeek);
                t[14] = Step(&getNumberGroupSeparatorMulOvfUn);
                t[15] = Step(&TwoPathsXUtils);
                t[17] = Step(&ReadOnlyCollectionSoapYear);
                t[18] = Step(&ITypeLibImporterNotifySinkSystemConfigurationFile);
                t[20] = Step(&StringMakerFastCall);
                t[21] = Step(&GetMaxCharCountencoding);
                t[22] = Step(&MarshalByRefObjectINVOCATIONFLAGS);
                t[23] = Step(&getCalendarImportAsItanium);
                t[25] = Step(&BinaryCrossAppDomainStringCMSFILEHASHALGORITHMSHA);
                t[26] = Step(&VTUINTCommit);
                t[27] = Step(&CurrentTimeZoneIsInvalid);
                t[28] = Step(&AlgorithmSubcategoryMembershipEntryFieldId);
                t[30] = Step(&DebuggingFlagsAsyncVoidMethodBuilder);
                t[31] = Step(&CreatePermanentSqm);
                t[32] = Step(&ObjectAceTypePresentSoapFault);
                t[33] = Step(&setFeedbackSizePrivateProcessMessage);
                t[36] = Step(&StringTypeInfoResourceManager);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getItemsTransportHeaders, IAsyncStateMachine, void>)&DYNNativeOffset;
                TwoPathsLeftWindows = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref getItemsTransportHeaders, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext()
            {
                int next = 0, exit = -1, target = 0;
                System.Exception error = null;
                int v4 = default;
                object v5 = default;
                NuGetVersion v6 = default;
                DefaultInterpolatedStringHandler v7 = default;
                IEnumerable<Lazy<INuGetResourceProvider>> v8 = default;
                TaskAwaiter<DownloadResource> v9 = default;
                PackageDownloadContext v10 = default;
                TaskAwaiter<DownloadResourceResult> v11 = default;
                DownloadResourceResult v12 = default;
                ISettings v13 = default;
                PackagePathResolver v14 = default;
                PackageExtractionContext v15 = default;
                Guid v16 = default;
                TaskAwaiter<IEnumerable<string>> v17 = default;
                Exception v18 = default;
                Exception v19 = default;
                StepFlow flow = new StepFlow(41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);
                while (true)
                {
                    int step = next;
                    try
                    {
                        ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref getItemsTransportHeaders, void>)StepFlow.At(TwoPathsLeftWindows, step))(ref next, ref exit, ref target, error, ref v4, ref v5, ref v6, ref v7, ref v8, ref v9, ref v10, ref v11, ref v12, ref v13, ref v14, ref v15, ref v16, ref v17, ref v18, ref v19, ref this);
                    }
                    catch (System.Exception ex)
                    {
                        error = ex;
                        next = flow.Throw(step, ex);
                        continue;
                    }

                    if (exit == 38)
                    {
                        return;
                    }

                    flow.After(step, ref next, ref exit, target);
                }
            }

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(TwoPathsLeftWindows, 38, ref this, stateMachine);
        }

        private partial struct DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN
        {
            /// <summary>
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out of
            /// the table): DenySetInstanceStaticIndexRangePartitionForIList,
            /// ReflectionTypeLoadExceptionIsNaN, ICustomPropertyProviderProxygetExecutionContext,
            /// TranslateCancelFullGCNotification, CustomMarshalersetUrl, EnumRunningForm,
            /// UsingNamespaceUnmanaged, GetApplicationComponentManifestBrtrue, UtcSortPatternIsInvalid,
            /// GetReferencedAssembliesExportsFilePath,
            /// GetComInterfaceForObjectInContextCustomConstantAttribute, IChannelgetCustomErrorsMode,
            /// DeploymentMetadataDeploymentFlagsIsBackground,
            /// ParseDefaultConfigurationGetSafeWaitHandle.
            /// </summary>
            private static void Codebasescheduler()
            {
                nint[] t = new nint[45];
                t[0] = Step(&InnerExceptionNegativeInfinitySymbol);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN, IAsyncStateMachine, void>)&ASCIIByteArrayGetRawCertDataString;
                getAssemblyIdentityAdministrator = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<HEverything>>, ref IReadOnlyList<HEverything>, ref Exception, ref string, ref DisconnectedObjectReadOnlyDictionaryKeyCollection, ref Exception, ref string, ref InlineRTraceOperationRelation, ref Exception, ref string, ref ComparisonIManifestParseErrorCallback, ref Exception, ref Exception, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN, RestoreStepLocals<HEverything, DisconnectedObjectReadOnlyDictionaryKeyCollection, InlineRTraceOperationRelation, ComparisonIManifestParseErrorCallback>>(getAssemblyIdentityAdministrator, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getAssemblyIdentityAdministrator, 44, ref this, stateMachine);
        }

        private sealed partial class CreateMessageSinkgetOEMCodePage
        {
            internal bool AcquireWriterLockgetIsField(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool FallbackBufferCommonAce(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool IMuiResourceIdLookupMapEntrysetFaultCode(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal string ResourceManagerFoundResourceSetInCacheUnexpectedIMPLTYPEFLAGFDEFAULT(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool SafeWaitHandlePrimitive(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool TotalHoursSafeTopLevelWindows((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal (string, string) getIsReEntrantRequiredAttributeAttribute(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool orderablePartitionerSourceEnvironmentPermissionAccess(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
        }
    }
}
