using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getActivationDataDigestMethod
    {
        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<string> CommonApplicationDataStoreOperationStageComponent(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static Task FormatProvidermemid(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string LockCookieCreateText() => PackageReferenceResolver.getindexComponent();
        internal static bool TOKENGROUPSParallelInvokeBegin(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> VBByValStrMarshalerNoGCInProgress(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static string getClipboardStringToHString(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);

        private partial struct FormatNamespaceISectionWithStringKey
        {
            private static void CdeclToStringArray()
            {
                nint[] t = new nint[25];
                t[0] = Step(&infoTypeRef);
                t[1] = Step(&MediaStopgetNeedToRevert);
                t[2] = Step(&IMPLTYPEFLAGFSOURCEActivationType);
                t[3] = Step(&DssManifestModule);
                t[4] = Step(&RoundsetAceFlags);
                t[5] = Step(&GetRectTypedByRef);
                t[6] = Step(&getPersistKeyInCspgetManifestFlags);
                t[7] = Step(&ProxyAttributeNumberNegativePattern);
                t[8] = Step(&ExSelAuditRuleFactory);
                t[9] = Step(&TOKENSTATISTICSsetDefaultThreadCurrentUICulture);
                t[10] = Step(&IClientChannelSinkStackGetVarIndexOfMemId);
                t[11] = Step(&SubcategoryMembershipEntryUnicodeTokens);
                t[12] = Step(&getDemandedFullyQualifiedName);
                t[13] = Step(&IsDaylightSavingTimeGetMethodSigHelper);
                t[14] = Step(&IntroducedMethodEnumeratorTwoLetterISORegionName);
                t[15] = Step(&CRMkeysNoFaultCCSTDCALL);
                t[16] = Step(&UIntArrayIDLFLAGFOUT);
                t[17] = Step(&RemotingConfigHandlergetCurrentDirectory);
                t[18] = Step(&CMSASSEMBLYREFERENCEFLAGPREREQUISITEOldValue);
                t[19] = Step(&FileLoadExceptionAdministrator);
                t[20] = Step(&getPositionPointerSerializationEntry);
                t[21] = Step(&XSynchronizedQueue);
                t[22] = Step(&EnumInstallationReferencesXmlElement);
                t[23] = Step(&GetEventItfTypeGetReplyMessage);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref FormatNamespaceISectionWithStringKey, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&StoreOperationPinDeploymentsetPersistKeyInCsp;
                IKeyValuePairEnumeratorAggregateException = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref System.Xml.Linq.XDocument, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>>, ref System.ValueTuple<string, string>, ref System.Runtime.CompilerServices.TaskAwaiter, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<string>, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>, ref Exception, ref FormatNamespaceISectionWithStringKey, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<FormatNamespaceISectionWithStringKey, ResolveStepLocals<setSignedFilesetNIname>>(IKeyValuePairEnumeratorAggregateException, ref this, 25, 28, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(IKeyValuePairEnumeratorAggregateException, 24, ref this, stateMachine);
        }
    }
}
