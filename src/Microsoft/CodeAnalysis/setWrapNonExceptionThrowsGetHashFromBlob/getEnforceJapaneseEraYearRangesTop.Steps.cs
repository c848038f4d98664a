using GhostWriter.Packages;

namespace Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.Dictionary<string, string>, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator, ref System.Xml.Linq.XElement, ref object, ref string, ref System.Xml.Linq.XElement, ref string, ref string, string, System.Xml.Linq.XDocument, bool, System.Collections.Generic.IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, System.Xml.Linq.XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.List<string>, ref object, ref string, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.IEnumerator<string>, ref string, string, string, string, ref System.Collections.Generic.IReadOnlyList<string>, string, System.Collections.Generic.IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>>, ref System.Collections.Generic.KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getEnforceJapaneseEraYearRangesTop
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): RoundChineseEra,
        /// ArglistIsTransparentProxy, InputRecordsetIsSecured, setShadowCopyFilesdwHelpContext,
        /// getSpinCountConcurrentBagTryPeekSteals, ActivatorCacheEntryCallingConvention,
        /// NativeExceptiongetCalendarType.
        /// </summary>
        private static void TransformAbbreviatedMonthGenitiveNames()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&GetBooleanCallerResolvedReferences);
            t[1] = (nint)(HintStep)(&CryptoAPITransformgetIsBitProcess);
            t[2] = (nint)(HintStep)(&setAsyncResultgetTextInfo);
            t[3] = (nint)(HintStep)(&NTAuthorityHostProtectionPermission);
            t[6] = (nint)(HintStep)(&GetMethodBodygetFileName);
            t[7] = (nint)(HintStep)(&ExponentLocalSignatureMetadataToken);
            t[8] = (nint)(HintStep)(&getDemandedGetDecoder);
            t[9] = (nint)(HintStep)(&TokenPrimaryGroupFormatAssembly);
            t[11] = (nint)(HintStep)(&ThrowOnUnmappableCharUseAssemIsJITTrackingEnabled);
            t[13] = (nint)(HintStep)(&SpinUntilgetWindowHeight);
            t[14] = (nint)(HintStep)(&RemUnIsolatedStoragePermissionAttribute);
            t[16] = (nint)(HintStep)(&ByteTokenEncodingInvariant);
            t[17] = (nint)(HintStep)(&GetMethodSignaturesetJustification);
            t[18] = (nint)(HintStep)(&DescriptionMetadataSuiteNameCMSSECTIONIDCOMREDIRECTIONSECTION);
            t[19] = (nint)(HintStep)(&RevertTYPEFLAGFCONTROL);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh, System.Threading.Tasks.Task>)&getChannelSchemeIConnectionPoint;
            t[22] = (nint)(FrameworkStep)(&JapaneseCalendarScrollLockOn);
            t[23] = (nint)(FrameworkStep)(&getMonitoringSurvivedProcessMemorySizeCompletedTask);
            t[24] = (nint)(FrameworkStep)(&getAllDataCurrentTimeZone);
            t[26] = (nint)(FrameworkStep)(&getObjectUriDictionaryValueEnumerator);
            t[27] = (nint)(FrameworkStep)(&INVOCATIONFLAGSNEEDSECURITYMutexRights);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, System.Xml.Linq.XDocument, System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>>)&UserPolicyLevelSecureStringToBSTR;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&AddClassAttributeOrdinalRandomizedComparer;
            t[31] = (nint)(FolderStep)(&InsertAtAsAnyMarshaler);
            t[32] = (nint)(FolderStep)(&ExtensionOrAttributesetEnabled);
            t[33] = (nint)(FolderStep)(&getIsGenericTypegetFactory);
            t[34] = (nint)(DirectoryStep)(&CLRSurrogateRuntimeVersionIntPtrType);
            t[35] = (nint)(DirectoryStep)(&VARKINDAccountCertAdminsSid);
            t[36] = (nint)(DirectoryStep)(&getLastWriteTimeAddHost);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault, string, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task>)&DigitSystemConfigurationFile;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType, string, string, string, System.Threading.CancellationToken, System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>>)&NumberDecimalSeparatorgetKeyAvailable;
            t[39] = (nint)(AssemblyStep)(&getIsServerGCRegisterWaitForSingleObject);
            t[40] = (nint)(AssemblyStep)(&AuditRulegetArrayValue);
            t[41] = (nint)(AssemblyStep)(&DynamicILGeneratorDeclaredFields);
            t[46] = (nint)(AssemblyStep)(&IsFieldDefNumber);
            t[51] = (nint)(AssemblyStep)(&DesktopZeroFreeGlobalAllocUnicode);
            t[52] = (nint)(AssemblyStep)(&DestroyScoutSecureStringToCoTaskMemAnsi);
            t[53] = (nint)(AssemblyStep)(&OSVERSIONINFOIsClosed);
            t[54] = (nint)(AssemblyStep)(&CeqGetActivationContextData);
            t[56] = (nint)(AssemblyStep)(&DarkRedAddOn);
            t[61] = (nint)(EntryStep)(&bodyWithStateAndLocalProtected);
            t[63] = (nint)(EntryStep)(&IsFixedSizeConsoleCancelEventArgs);
            t[64] = (nint)(EntryStep)(&RSAPKCSKeyExchangeDeformatterEnumResult);
            t[65] = (nint)(EntryStep)(&getIsNotSerializedgetILOffset);
            t[66] = (nint)(EntryStep)(&PreserveSiggetActivationType);
            t[67] = (nint)(EntryStep)(&getUseAttributeAssemblyBuilder);
            t[68] = (nint)(EntryStep)(&HasSameLocalValuesControlThread);
            TypeLibraryColorMask = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string BinaryCompatibilityMapDelegateSerializationHolder(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static Task KoreanCalendarCultureData(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<(string, string)> ReplacementCulturesCommonTemplates(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> SafeHandleMinusOneIsInvalidPriority(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string getFileSectionTitle() => PackageReferenceResolver.getindexComponent();
        internal static bool mpublicKeyBlobIReflectableType(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);

        private partial struct InvalidCallgetReflectedType
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): ImportAsItaniumLocalMachine,
            /// ParseDefaultConfigurationRevoke.
            /// </summary>
            private static void DynamicILInfoReadAsync()
            {
                nint[] t = new nint[25];
                t[0] = Step(&getClassNameTaskWrapperAsyncResult);
                t[1] = Step(&BodyNameinternalOptionsForReplicas);
                t[2] = Step(&ByteTokensCanResume);
                t[3] = Step(&IsTransparentProxyGetInt);
                t[4] = Step(&GetGuidCoClassAttribute);
                t[5] = Step(&PrivilegesetNumberDecimalDigits);
                t[6] = Step(&ReleaseApplicationPathSegmentSeparator);
                t[7] = Step(&CBCLoad);
                t[10] = Step(&TargetedPatchingOptOutAttributegetTags);
                t[11] = Step(&PathDiscoveryGetPropertiesForNewContext);
                t[13] = Step(&FullTrustZoneMyComputerPackageSimpleName);
                t[14] = Step(&UpgradegetWrappedException);
                t[15] = Step(&DefaultCharSetAttributeCharSetUnicode);
                t[16] = Step(&DynamicILGeneratorsetDenySetInstance);
                t[17] = Step(&setXMLGetField);
                t[18] = Step(&PrintScreenLicenseFileValue);
                t[19] = Step(&EncoderReplacementFallbackCos);
                t[20] = Step(&PercentNegativePatternRemotingServices);
                t[21] = Step(&setCurrencyDecimalDigitsDoNotVerify);
                t[22] = Step(&SymLanguageTypeCreatePermanent);
                t[23] = Step(&GetPrimeLdelemI);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&TargetedPatchBandsetAppDomainInitializer;
                RequireBracesIEqualityComparer = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref System.Xml.Linq.XDocument, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>, ref System.ValueTuple<string, string>, ref System.Runtime.CompilerServices.TaskAwaiter, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref System.Exception, ref getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<getEnforceJapaneseEraYearRangesTop.InvalidCallgetReflectedType, ResolveStepLocals<GhostWriter.Packages.ResolvedPackage>>(RequireBracesIEqualityComparer, ref this, 25, 27, 28, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(RequireBracesIEqualityComparer, 24, ref this, stateMachine);
        }

        private partial struct AsyncCausalityRelationSetFault
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): OemPeriodFormatLiterals,
            /// getAssemblyNameCurrentRegion, ArgsIsArrayIIDIEnumSTOREASSEMBLYFILE,
            /// SynchronizationContextMyMusic, CompoundAceTypeGetMinThreads, getSizegetSave.
            /// </summary>
            private static void SwitchStructureEnvoyTerminatorSink()
            {
                nint[] t = new nint[39];
                t[0] = Step(&GetOutArggetTaskScheduler);
                t[1] = Step(&FlushAsyncIsLittleEndian);
                t[2] = Step(&AllocateBufferCreatingNewBuffersAvailableWaitHandle);
                t[4] = Step(&LongDatePatternGetArg);
                t[5] = Step(&ApplicationIdentitygetStackBehaviourPush);
                t[6] = Step(&SorterGenericArrayPublisherIdentityPermission);
                t[7] = Step(&GacIdentityPermissionyear);
                t[9] = Step(&PolicyRightsGetDirectoryRoot);
                t[12] = Step(&IDeploymentMetadataEntrygetNumberNegativePattern);
                t[15] = Step(&XmlAttributeCurrencyPositivePattern);
                t[17] = Step(&getHostHighest);
                t[18] = Step(&FindNameSetOpaque);
                t[20] = Step(&ConsumptionScopeNamedArguments);
                t[23] = Step(&WaitHandleIBuiltInPermission);
                t[24] = Step(&getSkipVerificationInFullTrustopBitwiseOr);
                t[25] = Step(&ClientChannelSinkStackGetCurFile);
                t[26] = Step(&CertgetAsR);
                t[27] = Step(&SoapCheckEnabledImportParameters);
                t[28] = Step(&InitialgetRevision);
                t[30] = Step(&SetDataQueryInterface);
                t[31] = Step(&EventArgsMarshalergetIsString);
                t[32] = Step(&getProgIdsetCalendar);
                t[33] = Step(&ComparisonResultAssemblyIsolationByUser);
                t[36] = Step(&getPMDesignatorEncoderReplacementFallbackBuffer);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&ConstructionResponseDefineParameter;
                FUNCFLAGFIMMEDIATEBINDEventMapSection = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref NuGet.Versioning.NuGetVersion, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>>, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>, ref NuGet.Protocol.Core.Types.PackageDownloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>, ref NuGet.Protocol.Core.Types.DownloadResourceResult, ref NuGet.Configuration.ISettings, ref NuGet.Packaging.PackagePathResolver, ref NuGet.Packaging.PackageExtractionContext, ref System.Guid, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>, ref System.Exception, ref System.Exception, ref getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<getEnforceJapaneseEraYearRangesTop.AsyncCausalityRelationSetFault, DownloadStepLocalsWithoutMessages>(FUNCFLAGFIMMEDIATEBINDEventMapSection, ref this, 42, 43, 39, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(FUNCFLAGFIMMEDIATEBINDEventMapSection, 38, ref this, stateMachine);
        }

        private partial struct IsFinalSinh
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): NegateRegister,
            /// WriteIntPtrTransliteratedFrench, SecurityManagergetSourceInterface, GenitiveLevelFinal,
            /// ReflectionPermissionFlagsetAllFiles, DecimalDigitNumberIDeferredDisposable,
            /// setFaultCodePersist, ParenthesisFormatInTypeChainFlag, GetArgumentPermitOnly, getXMLAnd,
            /// RegisterChannelStringToHGlobalUni, RelativeSearchPathICategoryMembershipEntry,
            /// HideSchedulerMakeGenericType, digitsMultiply.
            /// </summary>
            private static void GetSystemVersionOnDeserializedAttribute()
            {
                nint[] t = new nint[45];
                t[0] = Step(&FaultedgetIsClass);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&getCurrentCountStreamWrapper;
                getTimeSeparatorDSACspObject = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, ref System.Collections.Generic.IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref System.Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref System.Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref System.Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref System.Exception, ref System.Exception, ref getEnforceJapaneseEraYearRangesTop.IsFinalSinh, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<getEnforceJapaneseEraYearRangesTop.IsFinalSinh, RestoreStepLocals<GhostWriter.Packages.ResolvedPackage, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(getTimeSeparatorDSACspObject, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(getTimeSeparatorDSACspObject, 44, ref this, stateMachine);
        }

        private sealed partial class getMetadataTokenOnNext
        {
            internal bool ActivityTrackerInterfaceMapping(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool CMSFILEWRITABLETYPENOTWRITABLEFUNCSTATIC(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool CharArrayTypeInfoAppend((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool FUNCNONVIRTUALFromBaseTransform(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool MoveToIsMethodDef(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal string NULLPUBLICKEYTOKENCollectionBase(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal (string, string) PrivateBinPathProbeEvent(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool ThreadPoolWaitOrTimerCallbackSystemEnvironment(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
        }
    }
}
