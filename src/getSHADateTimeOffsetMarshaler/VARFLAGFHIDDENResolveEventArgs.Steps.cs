using setAppDomainInitializerArgumentsgetStructLayoutAttribute = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace GhostWriter.getSHADateTimeOffsetMarshaler
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref Dictionary<string, string>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string, ref XElement, ref string, ref string, ref DefaultInterpolatedStringHandler, string, XDocument, bool, IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref List<string>, ref List<string>, ref object, ref string, ref string, ref List<string>, ref IEnumerator<string>, ref string, string, string, string, ref IReadOnlyList<string>, string, IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref string, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    static unsafe partial class VARFLAGFHIDDENResolveEventArgs
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): LSATRANSLATEDSIDArgumentNull.
        /// </summary>
        private static void getConfiguredGuidIsAttached()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&getUniversalSortableDateTimePatternICloneable);
            t[1] = (nint)(HintStep)(&getAppDomainManagerAssemblySynchronizedList);
            t[2] = (nint)(HintStep)(&ActiveDeploymentId);
            t[3] = (nint)(HintStep)(&CustomErrorsEntryInvokeTypeInfo);
            t[4] = (nint)(HintStep)(&ConvertAllPhone);
            t[6] = (nint)(HintStep)(&PortablePdbContextProperty);
            t[7] = (nint)(HintStep)(&PropertyAccessorCanTransformMultipleBlocks);
            t[8] = (nint)(HintStep)(&IsHomogenousoce);
            t[9] = (nint)(HintStep)(&IgnoreKanaTypeAsyncProcessMessage);
            t[11] = (nint)(HintStep)(&LeaveQueryValues);
            t[13] = (nint)(HintStep)(&DelaySignLastIndexOf);
            t[14] = (nint)(HintStep)(&listResolveEventArgs);
            t[16] = (nint)(HintStep)(&AttachedToParentGetUserStoreForSite);
            t[17] = (nint)(HintStep)(&getAsDecimalSizeConst);
            t[18] = (nint)(HintStep)(&AddOnToOADate);
            t[19] = (nint)(HintStep)(&ProbeForSufficientStackUnhandledExceptionEventArgs);
            t[20] = (nint)(HintStep)(&ISODecoderAddScalar);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref setFaultStringRecordArrayElementFixup, Task>)&KeyHandleIsolatedStorageFilePermission;
            t[22] = (nint)(FrameworkStep)(&CanTransformMultipleBlocksgetKeepAlive);
            t[23] = (nint)(FrameworkStep)(&getSchedulerPairgetIsCompliant);
            t[24] = (nint)(FrameworkStep)(&WriteAllTextDESCUNION);
            t[26] = (nint)(FrameworkStep)(&DefaultNameClaimTypegetIsNetFxLegacyManagedDeflateStream);
            t[27] = (nint)(FrameworkStep)(&SequentialEventWrittenEventArgs);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string Item1, string Item2)>>)&SpecialConstraintMaskOff;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&getCurrentUICulturegetReplacementFallback;
            t[31] = (nint)(FolderStep)(&EndEventStsfld);
            t[32] = (nint)(FolderStep)(&SynchronizedsetEventHandleIntPtr);
            t[33] = (nint)(FolderStep)(&InstanceTransformMetadataSize);
            t[34] = (nint)(DirectoryStep)(&ArrayValueSizeof);
            t[35] = (nint)(DirectoryStep)(&getOutputEncodingOemClear);
            t[36] = (nint)(DirectoryStep)(&OnlyOnRanToCompletionOutOfMemory);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref StoppedCanTransformMultipleBlocks, string, string, string, string, CancellationToken, Task>)&MarshalManagedToNativeDeclareLocal;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref CreateFallbackBufferCustomAttributeData, string, string, string, CancellationToken, Task<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>>>)&RuleSetEventChannelType;
            t[39] = (nint)(AssemblyStep)(&DWordgetResult);
            t[40] = (nint)(AssemblyStep)(&DoNotVerifygetLastWriteTimeUtc);
            t[41] = (nint)(AssemblyStep)(&IsPropertyMetadataSectiondefaultPermissionSetID);
            t[46] = (nint)(AssemblyStep)(&FinishgetArgumentCount);
            t[47] = (nint)(AssemblyStep)(&UseMachineKeyStoregetAccessEntries);
            t[48] = (nint)(AssemblyStep)(&removeDomainUnloadThreadPoolCallBack);
            t[49] = (nint)(AssemblyStep)(&yearsetCreationTimeUtc);
            t[51] = (nint)(AssemblyStep)(&getFailedAssemblyInfoCountry);
            t[52] = (nint)(AssemblyStep)(&DynDataWrite);
            t[53] = (nint)(AssemblyStep)(&FoundDayPatternFlaggetCopyright);
            t[54] = (nint)(AssemblyStep)(&CalendricalCalculationsHelpersetLargeObjectHeapCompactionMode);
            t[55] = (nint)(AssemblyStep)(&getObjectUriPrefixCode);
            t[56] = (nint)(AssemblyStep)(&getIsServerGCGetFilterAsTuple);
            t[61] = (nint)(EntryStep)(&getFilterLevelBlockLongPaths);
            t[63] = (nint)(EntryStep)(&bodyGetChannelSinkProperties);
            t[64] = (nint)(EntryStep)(&GetInterfacesgetLocalType);
            t[65] = (nint)(EntryStep)(&ComImportAttributeReadChar);
            t[66] = (nint)(EntryStep)(&VTSTREAMSetIn);
            t[67] = (nint)(EntryStep)(&BinaryCrossAppDomainStringBody);
            t[68] = (nint)(EntryStep)(&DESCUNIONInTypeFixedCountFlag);
            MethodSignatureInArraySetScopeRange = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<string> AsyncStateMachineAttributesetNumberFormat(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static bool ContinuationTaskCleanupWorkListElement(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string DefaultgetFilter() => PackageReferenceResolver.getindexComponent();
        internal static string GetMachineStoreForAssemblyPOLICYSERVERADMIN(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task XSecurityContextFrame(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<(string, string)> getTypeFormatParallelLoopEnd(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);

        private partial struct CreateFallbackBufferCustomAttributeData
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// RNGCryptoServiceProviderSpinUntil, PrepareDelegateSpn,
            /// FDisplayBindSystemDefaultCharSize.
            /// </summary>
            private static void VarianceMaskISectionWithReferenceIdentityKey()
            {
                nint[] t = new nint[25];
                t[0] = Step(&TransitionTimePermissionTokenKeyComparer);
                t[1] = Step(&ISTOREENUMASSEMBLIESFLAGSSetCursorPosition);
                t[2] = Step(&ZeroFreeGlobalAllocAnsisetAsError);
                t[3] = Step(&PersianEraSortId);
                t[4] = Step(&MultiProducerMultiConsumerQueueEncode);
                t[5] = Step(&CreateInstanceITypeLib);
                t[6] = Step(&setFallbackIsNullToken);
                t[7] = Step(&InTypeFixedCountFlagIsBackground);
                t[10] = Step(&paramdescFunctionPtr);
                t[11] = Step(&getBinaryLengthsetOffsetHigh);
                t[13] = Step(&setFeatureUSEROBJECTFLAGS);
                t[14] = Step(&ObjectNameIntrospectionExtensions);
                t[15] = Step(&ObjectUrlGivenName);
                t[17] = Step(&getIsServerGCXML);
                t[18] = Step(&getSchemeMoveNext);
                t[19] = Step(&getSharedStatesetNegativeSign);
                t[20] = Step(&getMvidValueSinkProviderEntry);
                t[21] = Step(&lpvardescUIntTypeInfo);
                t[22] = Step(&AllClipboardsetHashValue);
                t[23] = Step(&SerializationInfoCCMkeys);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref CreateFallbackBufferCustomAttributeData, IAsyncStateMachine, void>)&workQueuePositionPointer;
                EndGetRequestStreamsetUsageAllowed = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref XDocument, ref IReadOnlyList<(string Item1, string Item2)>, ref (string Item1, string Item2), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>, ref Exception, ref CreateFallbackBufferCustomAttributeData, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<CreateFallbackBufferCustomAttributeData, ResolveStepLocals<setAppDomainInitializerArgumentsgetStructLayoutAttribute>>(EndGetRequestStreamsetUsageAllowed, ref this, 24, 28, 26, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(EndGetRequestStreamsetUsageAllowed, 24, ref this, stateMachine);
        }

        private partial struct StoppedCanTransformMultipleBlocks
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// getIsFamilyAndAssemblyChannelInfo, getIsEmptyDescriptionMetadataEntryFieldId,
            /// TokenizerShortBlocksetTypeNameConverter, UTFBufferMarshalergetTypeToken,
            /// removeTypeResolveBinaryArrayTypeEnum, VTNULLControllerCommand,
            /// PublicKeyTokenVariantWrapper, IServerChannelSinkStackscode,
            /// FirstChanceExceptionEventArgsInternalObjectTypeE.
            /// </summary>
            private static void GetConstantValueTag()
            {
                nint[] t = new nint[39];
                t[0] = Step(&SystemDefinedImplStrongNameSignatureVerificationEx);
                t[2] = Step(&LdsfldaArrayEnumerator);
                t[4] = Step(&IEnumSTORECATEGORYINSTANCEexceptionQ);
                t[5] = Step(&IIDIEnumSTORECATEGORYConcreteFormattableString);
                t[6] = Step(&CriticalHandleZeroOrMinusOneIsInvalidGCNotificationStatus);
                t[7] = Step(&ReferenceMatchesDefinitionIComparable);
                t[9] = Step(&SetSymCustomAttributeLease);
                t[12] = Step(&tsetUI);
                t[15] = Step(&BrowserHomeGetLogicalDrives);
                t[17] = Step(&UseSaltIMethodCallMessage);
                t[20] = Step(&RuntimeAssemblysetFormat);
                t[23] = Step(&PostBackgroundMask);
                t[25] = Step(&EventFieldTagscImplTypes);
                t[26] = Step(&DefaultThreadCurrentUICultureRegisterTypeForComClients);
                t[27] = Step(&ResourceEnumeratorFriday);
                t[28] = Step(&ProviderDefinedThreadingModel);
                t[30] = Step(&GetPreambleInlineSig);
                t[31] = Step(&EventWaitHandleCreateValueCallback);
                t[32] = Step(&getEncodingChangeNotify);
                t[33] = Step(&FXAssemblyDefineInitializedData);
                t[36] = Step(&DnsNameSynchronousAsyncResult);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref StoppedCanTransformMultipleBlocks, IAsyncStateMachine, void>)&MSILMatchAllVersions;
                BeginGetResponseSTORECATEGORYINSTANCE = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref StoppedCanTransformMultipleBlocks, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(BeginGetResponseSTORECATEGORYINSTANCE, ref this, 39, 40, 43, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(BeginGetResponseSTORECATEGORYINSTANCE, 38, ref this, stateMachine);
        }

        private partial struct setFaultStringRecordArrayElementFixup
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// StoreTransactionOperationTypeSerializationEntry, HResultsGenericIdentity,
            /// MetadataSectionResourceTypeManifestResourcesDependencyInlinePhi,
            /// HaveMinuteRegisterInteropXmlType, getfVersionedFileTime,
            /// GetSingleArrayGetFunctionPointer, NullTextWriterSecurityElementType,
            /// IIdentityPermissionFactorysetTypeNameConverter, FieldAccessMasksetCursorLeft,
            /// NonCanonicalDataZAP, GetLastWriteTimeObjectCreationDelegate,
            /// MessageSurrogateFilterSignalAndWait, WriteToTypeLibrary,
            /// SetNativeFunctionStoreTransactionOperationType.
            /// </summary>
            private static void GetDefaultWriterStackBehaviourPush()
            {
                nint[] t = new nint[45];
                t[0] = Step(&GetSymWriterLeaseTime);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref setFaultStringRecordArrayElementFixup, IAsyncStateMachine, void>)&IDispatchImplTypegetOperations;
                IBindableIteratorgetLocked = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>>, ref IReadOnlyList<setAppDomainInitializerArgumentsgetStructLayoutAttribute>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref setFaultStringRecordArrayElementFixup, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<setFaultStringRecordArrayElementFixup, RestoreStepLocals<setAppDomainInitializerArgumentsgetStructLayoutAttribute, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(IBindableIteratorgetLocked, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(IBindableIteratorgetLocked, 44, ref this, stateMachine);
        }

        private sealed partial class TypeLoadExceptionICMS
        {
            internal bool FUNCFLAGFBINDABLEToBaseCharArray(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal string GetXmlTypeForInteropTypeReflectionExtensions(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool IRunningObjectTablegetOEMCodePage(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool RemoteAppEntryBgeS(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) RemotingSurrogateSelectorGetAllImplTypeCustData(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool ResolverGetValueNames(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool SafeCspHashHandleRuntimeMethodHandleInternal((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool setReadTimeoutEntityRef(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
        }
    }
}
