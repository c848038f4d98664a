using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Configuration;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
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
    internal static unsafe partial class elemdescFuncgetRevision
    {
        /// <summary>
        /// Numbered by the kept step with the same body, or the same following steps where this
        /// copy writes a jump as a plain condition.
        /// </summary>
        private static void PerMilleSymbolgetDefaultIcon()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&MLangEncoderCryptoKeyAuditRule);
            t[1] = (nint)(HintStep)(&ReadCharTypeLibTypeFlags);
            t[2] = (nint)(HintStep)(&TargetSchedulerIsOut);
            t[3] = (nint)(HintStep)(&IsConsoleEnabledCriticalFinalizerObject);
            t[4] = (nint)(HintStep)(&FailTerminateWorldAuthority);
            t[6] = (nint)(HintStep)(&IsSubsetOfOEMCodePage);
            t[7] = (nint)(HintStep)(&AreDefinitionsEqualsetWrite);
            t[8] = (nint)(HintStep)(&ICustomPropertyNewobj);
            t[9] = (nint)(HintStep)(&IteratorOfTToIteratorAdapterSetMethodSourceRange);
            t[11] = (nint)(HintStep)(&CalendricalCalculationsHelperPolicyStatement);
            t[12] = (nint)(HintStep)(&DeleteAsUint);
            t[13] = (nint)(HintStep)(&VTBLOBIFileAssociationEntry);
            t[14] = (nint)(HintStep)(&getApplicationTrustTOKENSTATISTICS);
            t[16] = (nint)(HintStep)(&cVarsEnable);
            t[17] = (nint)(HintStep)(&KeyListSetData);
            t[18] = (nint)(HintStep)(&SecurityAssertImportPath);
            t[19] = (nint)(HintStep)(&ComponentRelativePathetwSession);
            t[20] = (nint)(HintStep)(&TraceLoggingEventTypesUnmarshal);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref UtfXmlInlineI, Task>)&MVIDEnumAssemblyInstallReferenceFlags;
            t[22] = (nint)(FrameworkStep)(&EndOfStreamTrimFree);
            t[23] = (nint)(FrameworkStep)(&RestrictedCodeSidSyncStack);
            t[24] = (nint)(FrameworkStep)(&GetGroupTrySteal);
            t[25] = (nint)(FrameworkStep)(&GetNativeVariantForObjectBitConverter);
            t[26] = (nint)(FrameworkStep)(&MoreDataMetadataSectionDependentOSData);
            t[27] = (nint)(FrameworkStep)(&GetRequiredCustomModifiersstartIndex);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string?key, string?value)>>)&EventFieldAttributeToIntPtr;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&AssemblyAttributesGoHereSMBuiltinAuthorizationAccessSid;
            t[31] = (nint)(FolderStep)(&ExternalProcessMgmtHeaderHandler);
            t[32] = (nint)(FolderStep)(&GetChannelSinkPropertiesTaskSchedulerException);
            t[33] = (nint)(FolderStep)(&EntityDeclParallelLoopStateFlags);
            t[34] = (nint)(DirectoryStep)(&DefaultDecoderNativeRegisterRegister);
            t[35] = (nint)(DirectoryStep)(&ParameterInfoGuidTypeInfo);
            t[36] = (nint)(DirectoryStep)(&getLocalIndexsetEmbedded);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref getGetUnmanagedTypeelemdescVar, string, string, string, string, CancellationToken, Task>)&CriticalAceType;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref AccessControlModificationCreateDefaultTypeInfo, string, string, string, CancellationToken, Task<IReadOnlyList<getCultureThrowExceptionForHR>>>)&IdentitiesgetSpecialKey;
            t[39] = (nint)(AssemblyStep)(&ReadDoubleGetFieldMarshal);
            t[40] = (nint)(AssemblyStep)(&PublisherExceptionMessage);
            t[41] = (nint)(AssemblyStep)(&TOKENSTATISTICSRegisterWellKnownServiceType);
            t[46] = (nint)(AssemblyStep)(&getDependentAssemblygetIsAssembly);
            t[47] = (nint)(AssemblyStep)(&getKeyAvailableUnmanaged);
            t[48] = (nint)(AssemblyStep)(&LdlenMetadataSectionCompatibleFrameworksData);
            t[49] = (nint)(AssemblyStep)(&HasLabelGenericMethod);
            t[51] = (nint)(AssemblyStep)(&getTypeInitializerMarshalManagedToNative);
            t[52] = (nint)(AssemblyStep)(&getIdentityAuthorityMatchAllKeyword);
            t[53] = (nint)(AssemblyStep)(&NullableEqualityComparerRTLOSVERSIONINFOEX);
            t[54] = (nint)(AssemblyStep)(&GetObjectDataNoClipboard);
            t[55] = (nint)(AssemblyStep)(&getKeyExchangeAlgorithmgetIsServerGC);
            t[56] = (nint)(AssemblyStep)(&ResourceManagerManifestResourceAccessDeniedWriteLineAsync);
            t[61] = (nint)(EntryStep)(&FusionResetColor);
            t[63] = (nint)(EntryStep)(&EraseEndOfFileidldesc);
            t[64] = (nint)(EntryStep)(&ComVisibleAttributeVTBLOB);
            t[65] = (nint)(EntryStep)(&CheckValueReadPermissionDoesTextualDefinitionMatchTextualReference);
            t[66] = (nint)(EntryStep)(&getUsagePatternsGetFileColumnNumber);
            t[67] = (nint)(EntryStep)(&primesGetBits);
            t[68] = (nint)(EntryStep)(&DeniedPermissionsSecurityPermissionAttribute);
            GetRangesetChars = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string MapNameToOIDPropertyInfo() => PackageReferenceResolver.getindexComponent();
        internal static string TXTSgetServicePackMajor(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static IReadOnlyList<(string, string)> ChineseLunisolarCalendarHexInt(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool InsertLineBreaksFormattableString(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<string> DefineInitializedDataIMoniker(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static Task OSVersionFloat(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);

        private sealed partial class ProcessingConcurrentTasksgetXmlSegment
        {
            internal bool CCMkeysgetPercentDecimalSeparator(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) DaylightTimeStructMachineAccount(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool ShaForNonSecretPurposesDigitShapes(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool TokenizerShortBlockTypeAttributes((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal string addModuleResolvesetHostContext(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool replicasAreQuittingGetChannelData(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool setFailedAssemblyInfogetEnd(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool setNextopGreaterThanOrEqual(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
        }
    }
}
