using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using mallSystemTimeZonesReadsetAsBool = GhostWriter.Packages.ResolvedPackage;
using GetWeekOfYeargetIsPrimitive = GhostWriter.Packages.PackageResolutionException;
using GetActiveObjectgetSkipVerificationInFullTrust = GhostWriter.Packages.PackageResolutionException;

namespace FaultCodeMachineName
{
    internal static partial class GetHashFromFileWRead
    {
        private static nint[] getEnabledEventOpcode;

        /// <summary>
        /// Runs GetPropertyPropsGetDllEntry once, before the first use of any static member of this
        /// class, so whatever it prepares is in place before any step below executes.
        /// </summary>
        static GetHashFromFileWRead() => GetPropertyPropsGetDllEntry();

        /// <summary>
        /// Hands back firstValue as the string result and writes 0 into b; a, c, constKey, value
        /// and doc are not touched. IsEqualDomainSidCheckSubTreeReadWritePermission is the step
        /// that fills firstValue from a document, so calling this one without it returns whatever
        /// the caller passed in, possibly null.
        /// </summary>
        private static string NativeRegisterDayOfYear(
            ref int a,
            ref int b,
            ref int c,
            ref string firstValue,
            ref string constKey,
            ref string value,
            XDocument doc)
        {
            string formatString = firstValue;
            b = 0;
            return formatString;
        }

        /// <summary>
        /// Returns value unchanged as the string result and writes 0 into b; a, c,
        /// argumentsSyntaxes and constKey are left as they are. A null value comes back as a null
        /// result.
        /// </summary>
        private static string CreateTokenSubKeyCount(
            ref int a,
            ref int b,
            ref int c,
            ref object argumentsSyntaxes,
            ref string constKey,
            ref string value)
        {
            string formatString = value;
            b = 0;
            return formatString;
        }

        /// <summary>
        /// Builds the path of a fixed three-character subfolder inside packageDirectory and records
        /// whether it exists, returning null because the real outputs travel through the ref
        /// parameters. The path lands in assemblyDefineLocationProbingDirectoryPath, which
        /// CreateAppDomainLevelgetFailure passes to Directory.GetDirectories; that call throws
        /// DirectoryNotFoundException on a missing folder, so the existence result written here is
        /// what has to be checked before it.
        /// </summary>
        private static IReadOnlyList<string> getPathLeftToRightOverride(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            string baseDirectory = packageDirectory;
            // The folder name is assembled at run time from XOR of constant pairs; the array is
            // also stored in folderName so the same characters can be reached after the call.
            char[] folderChars = new char[3];
            folderName = folderChars;
            folderChars[0] = (char) (155U ^ 233U);
            folderChars[1] = (char) (3U ^ 102U);
            folderChars[2] = (char) (28U ^ 122U);
            // Path.Combine throws ArgumentNullException when packageDirectory is null, so
            // packageDirectory has to be assigned first, as NegativeInfinitySymbolLoadFile does.
            assemblyDefineLocationProbingDirectoryPath = Path.Combine(baseDirectory, new string(folderChars));
            // Writes 46 when the subfolder exists and 47 when it is missing: a missing folder
            // gives 1 * 1 + 46 = 47, an existing one 0 * 1 + 46 = 46.
            a = (Directory.Exists(assemblyDefineLocationProbingDirectoryPath) ? 0 : 1) * 1 + 46;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Inspects only nugetVer: writes 43 into a when it is null or empty and 42 otherwise, so
        /// an empty string gives 1 * 1 + 42 = 43 and "1.2.0" gives 42. Nothing else is read or
        /// changed and the return value is null.
        /// </summary>
        private static IReadOnlyList<string> getSyncRootCMSHASHDIGESTMETHOD(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            a = (string.IsNullOrEmpty(nugetVer) ? 1 : 0) * 1 + 42;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Writes the constant 51 into a and returns null, leaving every other parameter as it came
        /// in. setReadGetOrderableDynamicPartitions also writes 51 when the current directory is
        /// missing, so both outcomes end with the same value in a.
        /// </summary>
        private static IReadOnlyList<string> opDecrementWriteAsyncInternald(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            a = 51;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Writes 6 into b and 56 into c and returns null; a and all list, path and enumerator
        /// references stay unchanged.
        /// </summary>
        private static IReadOnlyList<string> CreateDomainHardwareDevice(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            b = 6;
            c = 56;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Writes 5 into b and nothing else; the enumerator and entry refs are neither advanced nor
        /// disposed. CustomAttributesMuiResourceMapResourceTypeIdIntSize also ends with b = 5, but
        /// only after disposing the enumerator.
        /// </summary>
        private static void LastImmediateValueNotHandled(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            b = 5;
        }

        /// <summary>
        /// Writes 10 into a when filePath is null and writable is true, and 11 in every other case.
        /// The non-short-circuit &amp; evaluates both operands, which changes nothing here because
        /// neither has side effects; filePath = null with writable = false gives 1 * 1 + 10 = 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FieldTypeTab(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (filePath == null & writable ? 0 : 1) * 1 + 10;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Writes 4 into b and returns null. RemotingCachedDataThrowOnUnmappableCharUseAssem ends
        /// with the same b = 4 after disposing the directory enumerator, so both steps leave b
        /// alike.
        /// </summary>
        private static IReadOnlyList<string> getFormatProviderStore(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            b = 4;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Writes 14 into a when writable is true and 16 when it is false: 0 * 2 + 14 = 14 versus 1
        /// * 2 + 14 = 16. No other parameter is read.
        /// </summary>
        private static IReadOnlyDictionary<string, string> lpVarValuePrivateImplementationDetails(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (writable ? 0 : 1) * 2 + 14;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Starts the download-and-extract struct. It copies packageId, packageVersion,
        /// packagesRoot, packageSource and the token into the struct's fields, sets its state field
        /// to -1 and calls Start, which runs the struct's MoveNext on the calling thread up to its
        /// first await that is not already complete. The returned Task completes when the struct
        /// calls SetResult after extraction or SetException with the caught exception; b is set to
        /// 0 afterwards.
        /// </summary>
        private static Task LastCalledTypeError(
            ref int a,
            ref int b,
            ref int c,
            ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine,
            string packageId,
            string packageVersion,
            string packagesRoot,
            string packageSource,
            CancellationToken token)
        {
            // A fresh builder per start gives this call a Task of its own, independent of any
            // earlier run of the struct.
            stateMachine.GetBooleanArrayUtfXml = AsyncTaskMethodBuilder.Create();
            stateMachine.getIdentityObjectgetCurrentLeaseTime = packageId;
            stateMachine.DynamicTypeUsageIMessageCtrl = packageVersion;
            stateMachine.CCRESERVEDE = packagesRoot;
            stateMachine.AppContextDefaultValuesH = packageSource;
            stateMachine.BUILDNUMBERIntranet = token;
            // -1 tells the struct's dispatch that it is starting fresh; 0, 1 and 2 mean it is
            // resuming after the DownloadResource, download-result or extraction await, as written
            // by AtImpliedSetContextNameObject, IEnumReferenceIdentitysetActor and
            // setArgsIsEqualOrSupersetOf.
            stateMachine.BitFieldCopyToAsync = -1;
            stateMachine.GetBooleanArrayUtfXml.Start<GetHashFromFileWRead.SelfAffectingThreadingsetCertificate>(ref stateMachine);
            // The Task is read after Start, so when the whole struct ran to completion
            // synchronously the caller receives a Task that is already complete.
            Task task = stateMachine.GetBooleanArrayUtfXml.Task;
            b = 0;
            return task;
        }

        /// <summary>
        /// Advances the shared globalEnumerator and writes 62 into a when another entry is
        /// available and 64 when the sequence is exhausted: 1 * -2 + 64 = 62, 0 * -2 + 64 = 64. The
        /// enumerator must be non-null; setAllInternalsVisibleBackgroundMask is the step that tests
        /// for that.
        /// </summary>
        private static void ComCompatibleVersionAttributegetNumberDecimalDigits(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            a = (globalEnumerator.MoveNext() ? 1 : 0) * -2 + 64;
        }

        /// <summary>
        /// Writes 0 into b and nothing else; buffer, text and both enumerator refs are unchanged.
        /// </summary>
        private static void TotalFreeSpaceEvidenceCollection(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the enumerator over distinct search directories and writes 4 into b. A null
        /// directoryPathEnumerator throws NullReferenceException here, which is why
        /// VARFLAGFRESTRICTEDUnmappedIdentities tests it for null (54 versus 55 in a).
        /// </summary>
        private static IReadOnlyList<string> RemotingCachedDataThrowOnUnmappableCharUseAssem(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            directoryPathEnumerator.Dispose();
            b = 4;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Reads the enumerator's current directory into definedDistinctPath and records whether it
        /// still exists on disk: 50 into a when it does, 51 when it has vanished. Current holds a
        /// directory only after a MoveNext that returned true, which AddResourceAllowCurrencySymbol
        /// reports as 49 in a.
        /// </summary>
        private static IReadOnlyList<string> setReadGetOrderableDynamicPartitions(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            definedDistinctPath = directoryPathEnumerator.Current;
            a = (Directory.Exists(definedDistinctPath) ? 0 : 1) * 1 + 50;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Disposes globalEnumerator and writes 5 into b. The enumerator must not be null here;
        /// setAllInternalsVisibleBackgroundMask writes 66 for a live enumerator and 67 for null so
        /// the two cases can be told apart.
        /// </summary>
        private static void CustomAttributesMuiResourceMapResourceTypeIdIntSize(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            globalEnumerator.Dispose();
            b = 5;
        }

        /// <summary>
        /// Returns the userConstants dictionary built so far as the read-only result and writes 22
        /// into b. The dictionary keeps its OrdinalIgnoreCase comparer, so lookups of "Name" and
        /// "NAME" reach the same entry; if the dictionary was never created the result is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadKeyCCMkeys(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            Dictionary<string, string> userConstants1 = userConstants;
            b = 22;
            return (IReadOnlyDictionary<string, string>) userConstants1;
        }

        /// <summary>
        /// Prepares the constant scan for a product file: filePath becomes the file's directory,
        /// userConstants a new dictionary whose keys compare with OrdinalIgnoreCase, and
        /// constantEnumerator an enumerator over the descendants of argumentDoc that pass the
        /// cached element filter. It writes 4 into a. CreateMessageSinkJmp performs the same setup
        /// without touching filePath.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LdsfldaToBaseString(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            // Path.GetDirectoryName returns null for a root path such as C:\ and for a null
            // product, so filePath can be null after this line; PrepareDelegatePrepareMethod
            // checks for that (12 when set, 13 when null).
            filePath = Path.GetDirectoryName(product);
            // With OrdinalIgnoreCase a key declared twice in different casing, such as Root and
            // ROOT, lands in one entry, the later value replacing the earlier one in
            // getMDStreamVersionSDQ.
            userConstants = new Dictionary<string, string>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase);
            // The filter delegate is built once and cached in a static field of
            // GetRuntimeEventsCreateMethodBody, bound to the instance held in
            // BindToMethodFieldTypes. ToList takes a snapshot of the matching elements, so edits
            // to argumentDoc during the scan do not disturb the enumerator;
            // List<XElement>.Enumerator is a struct, so it is passed by ref and later MoveNext
            // calls advance this one copy.
            constantEnumerator = argumentDoc.Descendants().Where<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDToLowerInvariant ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDToLowerInvariant = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.getCancellationPendingNoName))).ToList<XElement>().GetEnumerator();
            a = 4;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Writes 12 into a when filePath has a value and 13 when it is null, for example after
        /// Path.GetDirectoryName returned null for a root path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PrepareDelegatePrepareMethod(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (filePath != null ? 0 : 1) * 1 + 12;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Adds every immediate subdirectory of the probing folder to searchDirectories, starts a
        /// fresh definedPaths list and opens an enumerator over the distinct search directories,
        /// then writes 48 into a. Directory.GetDirectories throws DirectoryNotFoundException when
        /// the folder is absent, so this step fits the case where getPathLeftToRightOverride or
        /// GenericPrincipalThreadPool reported the folder present (46);
        /// CORINFOEHCLAUSEOpenDelegateOnly is the counterpart without the listing.
        /// </summary>
        private static IReadOnlyList<string> CreateAppDomainLevelgetFailure(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            searchDirectories.AddRange((IEnumerable<string>) Directory.GetDirectories(assemblyDefineLocationProbingDirectoryPath));
            definedPaths = new List<string>();
            // Distinct uses the default string comparer, so two paths that differ only in letter
            // case remain separate entries and are both visited.
            directoryPathEnumerator = searchDirectories.Distinct<string>().GetEnumerator();
            a = 48;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Starts the struct that takes no inputs: creates its builder, sets its state field to -1
        /// and calls Start, then returns the builder's Task and writes 0 into b. The Task completes
        /// through the struct's own SetResult or SetException, and if no await suspends it the
        /// caller receives a completed Task.
        /// </summary>
        private static Task AptcaPermissionSetXmlSegment(
            ref int a,
            ref int b,
            ref int c,
            ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
        {
            stateMachine.ComponentCountLimitremoveAssemblyResolve = AsyncTaskMethodBuilder.Create();
            stateMachine.OnlyOnCanceledFDual = -1;
            stateMachine.ComponentCountLimitremoveAssemblyResolve.Start<GetHashFromFileWRead.InitialCountSkipSize>(ref stateMachine);
            Task task = stateMachine.ComponentCountLimitremoveAssemblyResolve.Task;
            b = 0;
            return task;
        }

        /// <summary>
        /// Copies value into expandedValue unchanged and classifies it: 13 into a when it is a
        /// rooted path such as C:\tools or /usr/lib, 9 when it is relative such as bin\x86.
        /// Path.IsPathRooted returns false for null, so a missing value also takes the 9 branch.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DisallowCodeDownloadValueEventRegistrationToken(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            expandedValue = value;
            a = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Advances directoryPathEnumerator and writes 49 into a when another directory is
        /// available and 52 when the list is exhausted: 1 * -3 + 52 = 49, 0 * -3 + 52 = 52. The
        /// enumerator comes from CreateAppDomainLevelgetFailure or CORINFOEHCLAUSEOpenDelegateOnly
        /// and must be non-null here.
        /// </summary>
        private static IReadOnlyList<string> AddResourceAllowCurrencySymbol(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            a = (directoryPathEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Tests globalEnumerator for null: 66 into a when it exists, 67 when it is null. Both the
        /// MoveNext in ComCompatibleVersionAttributegetNumberDecimalDigits and the Dispose in
        /// CustomAttributesMuiResourceMapResourceTypeIdIntSize throw NullReferenceException on a
        /// null enumerator, so they depend on this test.
        /// </summary>
        private static void setAllInternalsVisibleBackgroundMask(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            a = (globalEnumerator != null ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Returns resultFolder as the string result and writes 0 into b; packagesFolder and buffer
        /// are not consulted, so a null resultFolder comes back as null.
        /// </summary>
        private static string getLockedAssemblyNameProxy(
            ref int a,
            ref int b,
            ref int c,
            ref object buffer,
            ref string resultFolder,
            ref string packagesFolder)
        {
            string creationStackTraceRemoteIp = resultFolder;
            b = 0;
            return creationStackTraceRemoteIp;
        }

        /// <summary>
        /// Takes the product path as the starting filePath, turning an empty string into null, and
        /// writes 3 into a when product is null or empty and 1 when it has text: 1 * 2 + 1 = 3
        /// versus 0 * 2 + 1 = 1. The dictionary and enumerator refs are not touched yet.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TokenRestrictedDeviceGroupsTaskWaitBehavior(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            filePath = string.IsNullOrEmpty(product) ? null : product;
            a = (string.IsNullOrEmpty(product) ? 1 : 0) * 2 + 1;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Disposes the constant enumerator and writes 25 into b. Disposing a
        /// List&lt;XElement&gt;.Enumerator releases nothing, but it closes the scan that
        /// LdsfldaToBaseString or CreateMessageSinkJmp opened.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setRemotingConfigurationgetReflectedType(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            constantEnumerator.Dispose();
            b = 25;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Checks for a lower-cased owner/name folder under repositoryRoot, returns whether it
        /// exists and writes 0 into b. With repositoryRoot = /repos, owner = Team and
        /// repositoryName = Tools it probes /repos/team/tools. A null owner or repositoryName
        /// throws NullReferenceException from ToLowerInvariant.
        /// </summary>
        private static bool TrustedCredentialManagerAccessAllocateNativeOverlapped(
            ref int a,
            ref int b,
            ref int c,
            string repositoryRoot,
            string owner,
            string repositoryName)
        {
            bool exists = Directory.Exists(Path.Combine(repositoryRoot, owner.ToLowerInvariant(), repositoryName.ToLowerInvariant()));
            b = 0;
            return exists;
        }

        /// <summary>
        /// Trims the text of valueElement into value and writes 17 into a when the result is null,
        /// empty or whitespace and 8 when real text remains. For "  lib/x64 " value becomes
        /// "lib/x64" and a is 8; for "   " it becomes "" and a is 1 * 9 + 8 = 17, the same 17
        /// IPathLockNumberBuffer writes when no value element exists. XElement.Value joins all
        /// descendant text, so nested markup contributes its text too.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ConstArrayAttributes(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            value = valueElement.Value?.Trim();
            a = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Splits constKeys on semicolons, passes the pieces through the cached string mapping
        /// delegate and keeps the first result as value, writing 27 into a when that value is null
        /// or empty and 26 otherwise; the return is null. For "Alpha; ;Beta" the pieces are Alpha,
        /// " " and Beta, and value is the mapping of Alpha. A null constKeys throws
        /// NullReferenceException; BitFieldEnumToStringImportAsItanium also writes 27 for a blank
        /// key list.
        /// </summary>
        private static string CharUnknownCCMDictionary(
            ref int a,
            ref int b,
            ref int c,
            ref string firstValue,
            ref string constKeys,
            ref string value,
            XDocument doc)
        {
            // RemoveEmptyEntries drops only zero-length pieces; a run of spaces between two
            // semicolons is kept as a piece.
            string[] definitions = constKeys.Split(new char[1]{ ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Select is lazy, so FirstOrDefault runs the mapping on the first piece alone; later
            // pieces are never mapped.
            value = definitions.Select<string, string>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.EXCEPINFODisallowPublisherPolicy ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.EXCEPINFODisallowPublisherPolicy = new Func<string, string>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.JmpLocalSystemSid))).FirstOrDefault<string>();
            a = (string.IsNullOrEmpty(value) ? 1 : 0) * 1 + 26;
            return (string) null;
        }

        /// <summary>
        /// Starts a fresh definedPaths list and an enumerator over the distinct search directories
        /// gathered so far, then writes 48 into a, the same value CreateAppDomainLevelgetFailure
        /// writes. It skips the probing-folder listing, so it fits the case where that folder was
        /// reported missing and searchDirectories holds only what earlier steps added.
        /// </summary>
        private static IReadOnlyList<string> CORINFOEHCLAUSEOpenDelegateOnly(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            definedPaths = new List<string>();
            directoryPathEnumerator = searchDirectories.Distinct<string>().GetEnumerator();
            a = 48;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Writes 26 into b and 20 into c and returns null; the constant scan state is left as it
        /// is.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IdentityReferenceTargetException(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            b = 26;
            c = 20;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Writes 16 into a when expandedValue names an existing file and 15 otherwise. File.Exists
        /// returns false instead of throwing for null, empty or malformed paths and for
        /// directories, so a folder path such as C:\tools takes the 15 branch.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MergeLogicIsNull(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (File.Exists(expandedValue) ? 1 : 0) * 1 + 15;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Writes the constant 17 into a and returns null without reading any parameter.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SameProcessCOMServerImplementedClsid(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = 17;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Tests whether the product file exists: 2 into a when it does and 3 when it does not,
        /// which includes a null or empty product because File.Exists returns false for those.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PacketCharUnknownLow(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (File.Exists(product) ? 0 : 1) * 1 + 2;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Creates the case-insensitive userConstants dictionary and the snapshot enumerator over
        /// filtered descendants of argumentDoc, then writes 4 into a, the same value
        /// LdsfldaToBaseString writes. Unlike that step it leaves filePath as the caller set it.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CreateMessageSinkJmp(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            userConstants = new Dictionary<string, string>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase);
            // Same cached filter and snapshot as in LdsfldaToBaseString; the two setups have to
            // keep using the same delegate so both scan the same elements.
            constantEnumerator = argumentDoc.Descendants().Where<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDToLowerInvariant ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDToLowerInvariant = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.getCancellationPendingNoName))).ToList<XElement>().GetEnumerator();
            a = 4;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Stores the expanded value under constKey, then advances to the next constant element: 5
        /// into a when another element follows and 18 when the list is exhausted (1 * -13 + 18 = 5,
        /// 0 * -13 + 18 = 18). With the OrdinalIgnoreCase comparer a definition of Output after one
        /// of OUTPUT replaces the first. A null constKey throws ArgumentNullException from the
        /// indexer.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getMDStreamVersionSDQ(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            userConstants[constKey] = expandedValue;
            a = (constantEnumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Looks up NuGet's global packages folder from the default settings, loaded with no root
        /// directory, and stores it in packagesFolder. It writes 33 into a when that yields null or
        /// whitespace and 32 when a folder was found; the return value is null either way.
        /// </summary>
        private static string LocalDateTimegetIsNotPublic(
            ref int a,
            ref int b,
            ref int c,
            ref object buffer,
            ref string resultFolder,
            ref string packagesFolder)
        {
            string packageFolder = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings((string) null));
            packagesFolder = packageFolder;
            a = (string.IsNullOrWhiteSpace(packagesFolder) ? 1 : 0) * 1 + 32;
            return (string) null;
        }

        /// <summary>
        /// Starts the package resolution struct with the project XML, the optional target
        /// framework, the package source and the token, sets its state field to -1 and calls Start,
        /// then writes 0 into b. The Task it returns yields the list of resolved entries through
        /// SetResult, or completes with the exception if parsing, lookup or fetching throws.
        /// </summary>
        private static Task<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> WindowsDeviceGroupReflectedType(
            ref int a,
            ref int b,
            ref int c,
            ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine,
            string projectXml,
            string targetFramework,
            string packageSource,
            CancellationToken token)
        {
            stateMachine.GuaranteesResourceTypeIdInt = AsyncTaskMethodBuilder<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>.Create();
            stateMachine.setXmlFieldOrdersetCapacity = projectXml;
            stateMachine.GetNativeDataSizeMetadataSectionDependentOSData = targetFramework;
            stateMachine.InsufficientMemoryExceptionsetEnvoyInfo = packageSource;
            stateMachine.SpinLockFastPathFailedValueFixupEnum = token;
            stateMachine.ReadLineAsyncTXTS = -1;
            stateMachine.GuaranteesResourceTypeIdInt.Start<GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute>(ref stateMachine);
            Task<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> task = stateMachine.GuaranteesResourceTypeIdInt.Task;
            b = 0;
            return task;
        }

        /// <summary>
        /// Finds the first descendant of doc that passes the cached filter, trims its text into
        /// firstValue and writes 24 into a when nothing usable was found and 23 otherwise. The ?.
        /// chain turns a missing element into null instead of an exception, so a document without
        /// the element gives firstValue = null and a = 24.
        /// </summary>
        private static string IsEqualDomainSidCheckSubTreeReadWritePermission(
            ref int a,
            ref int b,
            ref int c,
            ref string firstValue,
            ref string constKeys,
            ref string value,
            XDocument doc)
        {
            string str = doc.Descendants().FirstOrDefault<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.mnamegetMinimumLevel ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.mnamegetMinimumLevel = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.COREFILELOADCMSENTRYPOINTFLAG)))?.Value?.Trim();
            firstValue = str;
            a = (string.IsNullOrEmpty(firstValue) ? 1 : 0) * 1 + 23;
            return (string) null;
        }

        /// <summary>
        /// Writes 0 into b and returns null, ignoring doc and every string ref.
        /// </summary>
        private static string ExactBindingUnknownWrapper(
            ref int a,
            ref int b,
            ref int c,
            ref string firstValue,
            ref string constKeys,
            ref string value,
            XDocument doc)
        {
            b = 0;
            return (string) null;
        }

        /// <summary>
        /// Writes 0 into b and returns null; packagePath is not assigned here, so it keeps whatever
        /// value it had.
        /// </summary>
        private static string ReferenceToTextOk(
            ref int a,
            ref int b,
            ref int c,
            ref string packagePath,
            string packageId,
            string packageVersion)
        {
            b = 0;
            return (string) null;
        }

        /// <summary>
        /// Writes 4 into b and 68 into c; neither the enumerator nor the entry is touched.
        /// </summary>
        private static void KeyContainerPermissionFlagsExtension(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref object buffer,
            ref string text,
            ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
            ref KeyValuePair<string, string> entry)
        {
            b = 4;
            c = 68;
        }

        /// <summary>
        /// Tests directoryPathEnumerator for null: 54 into a when it exists, 55 when it is null.
        /// The Dispose in RemotingCachedDataThrowOnUnmappableCharUseAssem throws on a null
        /// enumerator, so this result decides whether that call can be made.
        /// </summary>
        private static IReadOnlyList<string> VARFLAGFRESTRICTEDUnmappedIdentities(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            a = (directoryPathEnumerator != null ? 0 : 1) * 1 + 54;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Returns value as the string result and writes 0 into b; called after
        /// CharUnknownCCMDictionary on the same refs, this is the first mapped key, or null or
        /// empty when the key list gave nothing.
        /// </summary>
        private static string getEscapedCodeBaseGetTypeFromCLSID(
            ref int a,
            ref int b,
            ref int c,
            ref string firstValue,
            ref string constKeys,
            ref string value,
            XDocument doc)
        {
            string creationStackTraceIPAddress = value;
            b = 0;
            return creationStackTraceIPAddress;
        }

        /// <summary>
        /// Advances the constant enumerator without storing anything: 5 into a when another element
        /// follows and 18 at the end, the same formula getMDStreamVersionSDQ uses after its store.
        /// A constant without a usable value can thus be passed over while the scan continues.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CompoundAcegetRestrictedMemberAccess(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            a = (constantEnumerator.MoveNext() ? 1 : 0) * -13 + 18;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Builds the expected package folder as the root returned by MaxSizegetArguments, then the
        /// lower-cased id and version, and writes 36 into a when the folder exists and 35 when it
        /// does not. For id My.Tools and version 2.1.0-Beta under root R the path is
        /// R/my.tools/2.1.0-beta. A null id or version throws NullReferenceException.
        /// </summary>
        private static string GetUIntArrayFormatInt(
            ref int a,
            ref int b,
            ref int c,
            ref string packagePath,
            string packageId,
            string packageVersion)
        {
            packagePath = Path.Combine(MaxSizegetArguments(), packageId.ToLowerInvariant(), packageVersion.ToLowerInvariant());
            a = (Directory.Exists(packagePath) ? 1 : 0) * 1 + 35;
            return (string) null;
        }

        /// <summary>
        /// Sets packageDirectory to packagesRoot/lower-cased id/lower-cased version, creates empty
        /// assemblyDefinePaths and searchDirectories lists and writes 41 into a when that directory
        /// exists and 40 when it does not. Lower-casing both parts matches the layout
        /// LowerCaseVersionFolderResolver writes, so Pkg.A at 1.0-RC is found at pkg.a/1.0-rc
        /// whichever casing the caller used.
        /// </summary>
        private static IReadOnlyList<string> NegativeInfinitySymbolLoadFile(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            string definedBasePath1 = Path.Combine(packagesRoot, packageId.ToLowerInvariant(), packageVersion.ToLowerInvariant());
            packageDirectory = definedBasePath1;
            assemblyDefinePaths = new List<string>();
            searchDirectories = new List<string>();
            a = (Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Lists the immediate subdirectories of assemblyDefineLocationLibDirectoryPath into
        /// searchDirectories, then builds the same three-character probing subfolder path as
        /// getPathLeftToRightOverride and writes 46 into a when it exists and 47 when it does not.
        /// Because this listing comes first, its entries precede any probing entries
        /// CreateAppDomainLevelgetFailure appends later. Directory.GetDirectories throws
        /// DirectoryNotFoundException when that lib path is missing.
        /// </summary>
        private static IReadOnlyList<string> GenericPrincipalThreadPool(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string packageDirectory,
            ref List<string> assemblyDefinePaths,
            ref List<string> searchDirectories,
            ref object folderName,
            ref string assemblyDefineLocationLibDirectoryPath,
            ref string assemblyDefineLocationProbingDirectoryPath,
            ref List<string> definedPaths,
            ref IEnumerator<string> directoryPathEnumerator,
            ref string definedDistinctPath,
            string packagesRoot,
            string packageId,
            string packageVersion,
            ref IReadOnlyList<string> referencePathsResult,
            string nugetVer)
        {
            searchDirectories.AddRange((IEnumerable<string>) Directory.GetDirectories(assemblyDefineLocationLibDirectoryPath));
            string baseDirectory = packageDirectory;
            // Same run-time construction of the folder name as in getPathLeftToRightOverride;
            // changing one without the other would make the two steps probe different folders.
            char[] folderChars = new char[3];
            folderName = folderChars;
            folderChars[0] = (char) (155U ^ 233U);
            folderChars[1] = (char) (3U ^ 102U);
            folderChars[2] = (char) (28U ^ 122U);
            assemblyDefineLocationProbingDirectoryPath = Path.Combine(baseDirectory, new string(folderChars));
            a = (Directory.Exists(assemblyDefineLocationProbingDirectoryPath) ? 0 : 1) * 1 + 46;
            return (IReadOnlyList<string>) null;
        }

        /// <summary>
        /// Looks among the direct children of constantElement for the first one passing the cached
        /// filter and stores it in valueElement, writing 7 into a when a child was found and 17
        /// when none was: 0 * 10 + 7 = 7, 1 * 10 + 7 = 17. Only direct children are searched, so a
        /// value element nested one level deeper is not found.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IPathLockNumberBuffer(
            ref int a,
            ref int b,
            ref int c,
            Exception exception,
            ref string filePath,
            ref Dictionary<string, string> userConstants,
            ref List<XElement>.Enumerator constantEnumerator,
            ref XElement constantElement,
            ref object state,
            ref string constKey,
            ref XElement valueElement,
            ref string value,
            ref string expandedValue,
            ref DefaultInterpolatedStringHandler messageBuilder,
            string product,
            XDocument argumentDoc,
            bool writable)
        {
            XElement xelement = constantElement.Elements().FirstOrDefault<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.setHostEvidenceRegistryOptions ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.setHostEvidenceRegistryOptions = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.CMSUSAGEPATTERNSCOPEMASKDefaultGrantSet)));
            valueElement = xelement;
            a = (valueElement != null ? 0 : 1) * 10 + 7;
            return (IReadOnlyDictionary<string, string>) null;
        }

        /// <summary>
        /// Collects pairs of strings declared in doc: it filters all descendants with one cached
        /// predicate, turns each survivor into a pair, drops pairs rejected by a second predicate
        /// and removes duplicates before returning the list and writing 0 into b. ValueTuple
        /// equality compares both strings ordinally, so (A, 1.0) appearing twice becomes one entry
        /// while (A, 1.0) and (a, 1.0) stay separate.
        /// </summary>
        private static IReadOnlyList<System.ValueTuple<string, string>> GetRangesFileSourceName(ref int a, ref int b, ref int c, XDocument doc)
        {
            List<System.ValueTuple<string, string>> list = doc.Descendants()
                .Where<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.getIsCanonicalCountedMbcsString ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.getIsCanonicalCountedMbcsString = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.BrSConsoleKey)))
                .Select<XElement, System.ValueTuple<string, string>>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.NativeBufferSetMethodSourceRange ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.NativeBufferSetMethodSourceRange = new Func<XElement, System.ValueTuple<string, string>>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.IsFamilyOrAssemblygetProduceLegacyHmacValues)))
                .Where<System.ValueTuple<string, string>>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.PackingSizeDateBuffer ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.PackingSizeDateBuffer = new Func<System.ValueTuple<string, string>, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.POLICYCREATEACCOUNTGetRegisteredWellKnownServiceTypes)))
                .Distinct<System.ValueTuple<string, string>>()
                .ToList<System.ValueTuple<string, string>>();
            b = 0;
            return (IReadOnlyList<System.ValueTuple<string, string>>) list;
        }

        /// <summary>
        /// Produces the empty outcome: referencePathsResult and the return value are both empty
        /// arrays rather than null, so callers can iterate them without a null check; b becomes 0.
        /// </summary>
        private static IReadOnlyList<string> getDeploymentManifestBytesICOMServerEntry(
          ref int a,
          ref int b,
          ref int c,
          Exception exception,
          ref string packageDirectory,
          ref List<string> assemblyDefinePaths,
          ref List<string> searchDirectories,
          ref object folderName,
          ref string assemblyDefineLocationLibDirectoryPath,
          ref string assemblyDefineLocationProbingDirectoryPath,
          ref List<string> definedPaths,
          ref IEnumerator<string> directoryPathEnumerator,
          ref string definedDistinctPath,
          string packagesRoot,
          string packageId,
          string packageVersion,
          ref IReadOnlyList<string> referencePathsResult,
          string nugetVer)
        {
            referencePathsResult = (IReadOnlyList<string>) Array.Empty<string>();
            string[] strArray = Array.Empty<string>();
            b = 0;
            return (IReadOnlyList<string>) strArray;
        }

        /// <summary>
        /// Takes the untrimmed text of the first descendant passing the cached filter as constKeys,
        /// writing 27 into a when it is null, empty or whitespace and 25 otherwise (1 * 2 + 25 =
        /// 27). CharUnknownCCMDictionary writes the same 27 when its split yields no usable value,
        /// so a blank list and an empty split end alike.
        /// </summary>
        private static string BitFieldEnumToStringImportAsItanium(
          ref int a,
          ref int b,
          ref int c,
          ref string firstValue,
          ref string constKeys,
          ref string value,
          XDocument doc)
        {
            string str = doc.Descendants().FirstOrDefault<XElement>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.getReasonMoveDirectory ?? (GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.getReasonMoveDirectory = new Func<XElement, bool>(GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes.CurrentCulturecreationOptionsForReplicas)))?.Value;
            constKeys = str;
            a = (string.IsNullOrWhiteSpace(constKeys) ? 1 : 0) * 2 + 25;
            return (string) null;
        }

        /// <summary>
        /// Writes the constant 63 into a and nothing else.
        /// </summary>
        private static void NetFrameworkVTLPWSTR(
          ref int a,
          ref int b,
          ref int c,
          Exception exception,
          ref object buffer,
          ref string text,
          ref IEnumerator<KeyValuePair<string, string>> globalEnumerator,
          ref KeyValuePair<string, string> entry)
        {
            a = 63;
        }

        /// <summary>
        /// Returns packagePath, as GetUIntArrayFormatInt fills it, and writes 0 into b; packageId
        /// and packageVersion are not read.
        /// </summary>
        private static string ThreadingModelEventSection(
          ref int a,
          ref int b,
          ref int c,
          ref string packagePath,
          string packageId,
          string packageVersion)
        {
            string basePath = packagePath;
            b = 0;
            return basePath;
        }

        /// <summary>
        /// Produces the final outputs: referencePathsResult receives the distinct entries of
        /// definedPaths and the return value the distinct entries of assemblyDefinePaths, both
        /// copied into arrays so later changes to the lists do not show through. Duplicates are
        /// compared with the default, case-sensitive string comparer; b is set to 0.
        /// </summary>
        private static IReadOnlyList<string> SetLastAccessTimenumberOfElements(
          ref int a,
          ref int b,
          ref int c,
          Exception exception,
          ref string packageDirectory,
          ref List<string> assemblyDefinePaths,
          ref List<string> searchDirectories,
          ref object folderName,
          ref string assemblyDefineLocationLibDirectoryPath,
          ref string assemblyDefineLocationProbingDirectoryPath,
          ref List<string> definedPaths,
          ref IEnumerator<string> directoryPathEnumerator,
          ref string definedDistinctPath,
          string packagesRoot,
          string packageId,
          string packageVersion,
          ref IReadOnlyList<string> referencePathsResult,
          string nugetVer)
        {
            referencePathsResult = (IReadOnlyList<string>) definedPaths.Distinct<string>().ToArray<string>();
            string[] strArray = assemblyDefinePaths.Distinct<string>().ToArray<string>();
            b = 0;
            return (IReadOnlyList<string>) strArray;
        }

        [Serializable]
        private sealed partial class GetRuntimeEventsCreateMethodBody
        {
            /// <summary>
            /// Shared instance that the cached delegates below are bound to when first built;
            /// WhitespaceSidNameUse creates it.
            /// </summary>
            public static GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody BindToMethodFieldTypes;
            /// <summary>
            /// Each Func field caches one filter or projection the first time a step needs it,
            /// through the ?? assignments in the outer class, so later calls reuse the same
            /// delegate instead of allocating one per call.
            /// </summary>
            public static Func<XElement, bool> IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDToLowerInvariant;
            public static Func<XElement, bool> setHostEvidenceRegistryOptions;
            public static Func<XElement, bool> mnamegetMinimumLevel;
            public static Func<XElement, bool> getReasonMoveDirectory;
            public static Func<string, string> EXCEPINFODisallowPublisherPolicy;
            public static Func<XElement, bool> getIsCanonicalCountedMbcsString;
            public static Func<XElement, bool> ActivationTypeNamegetAllowOnlyFipsAlgorithms;
            public static Func<XElement, System.ValueTuple<string, string>> NativeBufferSetMethodSourceRange;
            public static Func<System.ValueTuple<string, string>, bool> PackingSizeDateBuffer;
            private static nint[] InvalidendFunction;

            /// <summary>
            /// Keeps a pair only when its second item is present: it returns e.Item2 != null,
            /// ignores p0 and writes 0 into b. An empty string still counts as present, so ("Lib",
            /// "") passes.
            /// </summary>
            private static bool ImportAsDayFraction(
              ref int a,
              ref int b,
              ref int c,
              ref System.ValueTuple<string, string> e,
              System.ValueTuple<string, string> p0)
            {
                bool flag = e.Item2 != (string) null;
                b = 0;
                return flag;
            }

            /// <summary>
            /// Builds the pair from the name and value refs, in that order, and writes 0 into b;
            /// the element e is not read here, so name and value must already hold what was taken
            /// from it.
            /// </summary>
            private static System.ValueTuple<string, string> XmlAttributeRSAPKCSSHASignatureDescription(
              ref int a,
              ref int b,
              ref int c,
              ref object buffer,
              ref string name,
              ref System.ValueTuple<string, string> p,
              ref string constKeys,
              ref string value,
              XElement e)
            {
              System.ValueTuple<string, string> valueTuple = new System.ValueTuple<string, string>(name, value);
              b = 0;
              return valueTuple;
            }

            /// <summary>
            /// Accepts every pair: returns true without looking at either argument and writes 0
            /// into b.
            /// </summary>
            private static bool IsApplicationTrustedToRunHashHelpers(
              ref int a,
              ref int b,
              ref int c,
              ref System.ValueTuple<string, string> p0,
              System.ValueTuple<string, string> p1)
            {
                bool flag = true;
                b = 0;
                return flag;
            }

            /// <summary>
            /// Resets v to the default pair, whose two items are null, returns that pair and writes
            /// 0 into b.
            /// </summary>
            private static System.ValueTuple<string, string> ExportableThreadStart(
              ref int a,
              ref int b,
              ref int c,
              ref object buffer,
              ref string name,
              ref System.ValueTuple<string, string> v,
              ref string constKeys,
              ref string value,
              XElement e)
            {
              v = new System.ValueTuple<string, string>();
              System.ValueTuple<string, string> valueTuple = v;
              b = 0;
              return valueTuple;
            }

            /// <summary>
            /// Resets v to an explicit (null, null) pair and returns it; this equals the default
            /// pair ExportableThreadStart produces, and b becomes 0.
            /// </summary>
            private static System.ValueTuple<string, string> RevokeCMSSECTIONIDASSEMBLYREFERENCESECTION(
              ref int a,
              ref int b,
              ref int c,
              ref object buffer,
              ref string name,
              ref System.ValueTuple<string, string> v,
              ref string constKeys,
              ref string value,
              XElement e)
            {
              v = new System.ValueTuple<string, string>((string) null, (string) null);
              System.ValueTuple<string, string> valueTuple = v;
              b = 0;
              return valueTuple;
            }

            /// <summary>
            /// Returns p with leading and trailing whitespace removed, so " Debug " becomes
            /// "Debug", and writes 0 into b. A null p throws NullReferenceException.
            /// </summary>
            private static string ArgsInArraygetCdfIdentity(ref int a, ref int b, ref int c, string p)
            {
              string str = p.Trim();
              b = 0;
              return str;
            }

            /// <summary>
            /// Copies v into p0 and writes 16 into a when its first item is present and 15 when it
            /// is null; the return value is false in both cases.
            /// </summary>
            private static bool IRuntimeEvidenceFactoryaddUnobservedTaskException(
              ref int a,
              ref int b,
              ref int c,
              ref System.ValueTuple<string, string> p0,
              System.ValueTuple<string, string> v)
            {
                System.ValueTuple<string, string> valueTuple = v;
                p0 = valueTuple;
                a = (p0.Item1 != (string) null ? 1 : 0) * 1 + 15;
                return false;
            }

            /// <summary>
            /// Creates the shared instance in BindToMethodFieldTypes and writes 1 into b. The
            /// cached delegates are bound to whatever instance this field holds when they are first
            /// built, so it has to be assigned before any of them is created.
            /// </summary>
            private static void WhitespaceSidNameUse(ref int a, ref int b, ref int c)
            {
              GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody.BindToMethodFieldTypes = new GetHashFromFileWRead.GetRuntimeEventsCreateMethodBody();
              b = 1;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct GetPartitionsZoneIdentityPermissionAttribute : IAsyncStateMachine
        {
            /// <summary>
            /// State of the resolution struct: -1 while running, 0 while suspended on the awaiter
            /// saved in SetSizeReadOnlyDictionary, -2 once SetResult or SetException has been
            /// called.
            /// </summary>
            public int ReadLineAsyncTXTS;
            /// <summary>
            /// Builder that owns the Task returned by WindowsDeviceGroupReflectedType; this struct
            /// reports back through its SetResult, SetException and AwaitUnsafeOnCompleted.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> GuaranteesResourceTypeIdInt;
            /// <summary>
            /// Project XML text, parsed by ApplicationComObject; malformed text makes
            /// XDocument.Parse throw an XmlException before any package is looked at.
            /// </summary>
            public string setXmlFieldOrdersetCapacity;
            /// <summary>
            /// Target framework supplied by the caller; when null, ApplicationComObject derives one
            /// from the parsed document instead.
            /// </summary>
            public string GetNativeDataSizeMetadataSectionDependentOSData;
            /// <summary>
            /// Package source handed on to TryDequeueIfStindR when a pair has to be fetched.
            /// </summary>
            public string InsufficientMemoryExceptionsetEnvoyInfo;
            /// <summary>
            /// Cancellation token handed on to TryDequeueIfStindR together with the source.
            /// </summary>
            public CancellationToken SpinLockFastPathFailedValueFixupEnum;
            /// <summary>
            /// Package root taken from MaxSizegetArguments at the start of a run; used for every
            /// lookup and fetch and cleared on completion.
            /// </summary>
            private string AuthenticatedgetGenericParameterAttributes;
            /// <summary>
            /// Framework in effect for the run, either the caller's value or the one read from the
            /// document; passed to ELEMDESCsetMembershipCondition and to the exception thrown when
            /// nothing is found.
            /// </summary>
            private string GrayProxyTypeName;
            /// <summary>
            /// Accumulates one resolved entry per pair in the order the pairs are enumerated; it
            /// becomes the result, after which the field is cleared.
            /// </summary>
            private List<mallSystemTimeZonesReadsetAsBool> SkipVisibilityChecksPanicLevel;
            /// <summary>
            /// Enumerator over the distinct pairs; kept in a field so it survives suspension at the
            /// await between pairs.
            /// </summary>
            private IEnumerator<System.ValueTuple<string, string>> getIdClear;
            /// <summary>
            /// First item of the pair being processed; set from the current row and cleared once
            /// its entry has been added.
            /// </summary>
            private string LocalSigInputBlockSize;
            /// <summary>
            /// Second item of the pair being processed; set from the current row and cleared
            /// together with the first item.
            /// </summary>
            private string ByRefSizedReference;
            /// <summary>
            /// Awaiter saved across suspension; the resume step copies it back, resets this field
            /// and then calls GetResult.
            /// </summary>
            private TaskAwaiter SetSizeReadOnlyDictionary;
            private static nint[] getApplicationNameMemberAccessException;

            /// <summary>
            /// Throws a PackageResolutionException built from the current pair's two items, the
            /// framework and definedPaths, so whoever awaits the Task receives it with the paths
            /// that were probed. definedPaths is the out list from the most recent
            /// ELEMDESCsetMembershipCondition call.
            /// </summary>
            private static void GetManifestResourceInfoSoapNcName(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
              => throw new GetActiveObjectgetSkipVerificationInFullTrust(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.GrayProxyTypeName, definedPaths);

            /// <summary>
            /// Asks ELEMDESCsetMembershipCondition for the search directories of the current pair
            /// under the package root and framework, receiving definedPaths as an out list, then
            /// writes 12 into a when no directories came back and 13 when at least one did. A null
            /// return would throw NullReferenceException on Count.
            /// </summary>
            private static void SeekLastCalledMethodClass(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              searchDirectories = GetHashFromFileWRead.ELEMDESCsetMembershipCondition(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.AuthenticatedgetGenericParameterAttributes, stateMachine.GrayProxyTypeName, out definedPaths);
              a = (searchDirectories.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Copies the struct's state into num2 so the branch tests that follow read a local,
            /// and writes 1 into a.
            /// </summary>
            private static void OnlyReferenceRegisteredRevertAssert(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int readLineAsyncTxts = stateMachine.ReadLineAsyncTXTS;
              num2 = readLineAsyncTxts;
              a = 1;
            }

            /// <summary>
            /// Writes 25 into b and nothing else.
            /// </summary>
            private static void removeReflectionOnlyAssemblyResolveGetCharArray(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              b = 25;
            }

            /// <summary>
            /// Writes 9 into a when num2 is 0, the resumption after the saved await, and 5 for any
            /// other state such as -1 on a first run: 1 * 4 + 5 = 9, 0 * 4 + 5 = 5.
            /// </summary>
            private static void NegativeSignISerializable(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              a = (num2 != 0 ? 0 : 1) * 4 + 5;
            }

            /// <summary>
            /// Finishes successfully: marks the state -2, clears the root, framework and list
            /// fields, then passes resolved to SetResult. resolved still refers to the list object,
            /// so clearing the field does not empty the result, and setting the state first means a
            /// continuation that runs inline already sees the struct as finished.
            /// </summary>
            private static void UCOMIConnectionPointContainergetParentWindowHandle(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              stateMachine.ReadLineAsyncTXTS = -2;
              stateMachine.AuthenticatedgetGenericParameterAttributes = (string) null;
              stateMachine.GrayProxyTypeName = (string) null;
              stateMachine.SkipVisibilityChecksPanicLevel = (List<mallSystemTimeZonesReadsetAsBool>) null;
              stateMachine.GuaranteesResourceTypeIdInt.SetResult(resolved);
              b = 24;
            }

            /// <summary>
            /// Continues on the path where the fetch completed without suspension: GetResult
            /// rethrows any failure of the fetch task, then the pair's search directories are
            /// looked up as in SeekLastCalledMethodClass, writing 12 into a for none and 13
            /// otherwise.
            /// </summary>
            private static void SECURITYIMPERSONATIONLEVELNameCache(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              awaiter.GetResult();
              searchDirectories = GetHashFromFileWRead.ELEMDESCsetMembershipCondition(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.AuthenticatedgetGenericParameterAttributes, stateMachine.GrayProxyTypeName, out definedPaths);
              int num3 = (searchDirectories.Count == 0 ? 0 : 1) * 1 + 12;
              a = num3;
            }

            /// <summary>
            /// Initialises a run: the package root comes from MaxSizegetArguments, the project XML
            /// is parsed, the framework is the caller's value or one read from the document by
            /// BraceFormatsetAllInternalsVisible, and
            /// IgnorePortablePDBsInStackTracesImportParameters supplies the pairs. It then creates
            /// the result list, opens the pair enumerator and writes 4 into a.
            /// </summary>
            private static void ApplicationComObject(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              stateMachine.AuthenticatedgetGenericParameterAttributes = GetHashFromFileWRead.MaxSizegetArguments();
              // XDocument.Parse throws XmlException on malformed text and ArgumentNullException on
              // null, before any package work starts.
              doc = XDocument.Parse(stateMachine.setXmlFieldOrdersetCapacity);
              stateMachine.GrayProxyTypeName = stateMachine.GetNativeDataSizeMetadataSectionDependentOSData != null ? stateMachine.GetNativeDataSizeMetadataSectionDependentOSData : GetHashFromFileWRead.BraceFormatsetAllInternalsVisible(doc);
              result = GetHashFromFileWRead.IgnorePortablePDBsInStackTracesImportParameters(doc);
              stateMachine.SkipVisibilityChecksPanicLevel = new List<mallSystemTimeZonesReadsetAsBool>();
              stateMachine.getIdClear = result.GetEnumerator();
              int num3 = 4;
              a = num3;
            }

            /// <summary>
            /// Records the current pair together with its search directories as a resolved entry,
            /// clears the pair fields and moves to the next pair: 6 into a when another pair
            /// follows and 15 when the enumerator is done (1 * -9 + 15 = 6, 0 * -9 + 15 = 15).
            /// </summary>
            private static void AmdgetSHA(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              stateMachine.SkipVisibilityChecksPanicLevel.Add(new mallSystemTimeZonesReadsetAsBool(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, searchDirectories));
              stateMachine.LocalSigInputBlockSize = (string) null;
              stateMachine.ByRefSizedReference = (string) null;
              int num3 = (stateMachine.getIdClear.MoveNext() ? 1 : 0) * -9 + 15;
              a = num3;
            }

            /// <summary>
            /// Disposes the pair enumerator and writes 25 into b; the field itself is set to null
            /// separately in GetEqualityComparerForSerializationArgRankMultiDimNotSupported.
            /// </summary>
            private static void CharArrayTypeInfoArabic(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              stateMachine.getIdClear.Dispose();
              b = 25;
            }

            /// <summary>
            /// Starts fetching the current pair by calling TryDequeueIfStindR with its two items,
            /// the package root, the source and the token, and writes 10 into a when the returned
            /// task has already completed and 8 when the struct has to suspend: 1 * 2 + 8 = 10, 0 *
            /// 2 + 8 = 8.
            /// </summary>
            private static void OperationalDeploymentData(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              awaiter = GetHashFromFileWRead.TryDequeueIfStindR(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.AuthenticatedgetGenericParameterAttributes, stateMachine.InsufficientMemoryExceptionsetEnvoyInfo, stateMachine.SpinLockFastPathFailedValueFixupEnum).GetAwaiter();
              int num3 = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
              a = num3;
            }

            /// <summary>
            /// Writes 3 into a when num2 is 0, meaning the struct is resuming, and 2 for any other
            /// state: 1 * 1 + 2 = 3, 0 * 1 + 2 = 2.
            /// </summary>
            private static void ISponsorResolvePolicyGroups(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = (num2 != 0 ? 0 : 1) * 1 + 2;
              a = num3;
            }

            /// <summary>
            /// Drops the enumerator field and hands the accumulated list to resolved, then writes
            /// 27 into b and 22 into c. resolved is an IReadOnlyList view of the same list object,
            /// not a copy.
            /// </summary>
            private static void GetEqualityComparerForSerializationArgRankMultiDimNotSupported(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              stateMachine.getIdClear = (IEnumerator<System.ValueTuple<string, string>>) null;
              resolved = (IReadOnlyList<mallSystemTimeZonesReadsetAsBool>) stateMachine.SkipVisibilityChecksPanicLevel;
              b = 27;
              c = 22;
            }

            /// <summary>
            /// Loads the next pair into the two pair fields and asks
            /// MissingMemberExceptionInterfaceImplementedInVersionAttribute about it under the
            /// package root: 11 into a when that returns true, 7 when false (1 * 4 + 7 = 11).
            /// </summary>
            private static void NotifyEventgetNegativeSign(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              row = stateMachine.getIdClear.Current;
              stateMachine.LocalSigInputBlockSize = row.Item1;
              stateMachine.ByRefSizedReference = row.Item2;
              int num3 = (GetHashFromFileWRead.MissingMemberExceptionInterfaceImplementedInVersionAttribute(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.AuthenticatedgetGenericParameterAttributes) ? 1 : 0) * 4 + 7;
              a = num3;
            }

            /// <summary>
            /// Resumes after suspension: copies the saved awaiter back, resets the field so the
            /// completed task is no longer held, sets the state to -1 and calls GetResult, which
            /// rethrows a failed fetch. It then looks up search directories as
            /// SeekLastCalledMethodClass does, writing 12 for none and 13 otherwise.
            /// </summary>
            private static void AuthorizationRuleCollectiongetLoadedAssembly(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              awaiter = stateMachine.SetSizeReadOnlyDictionary;
              stateMachine.SetSizeReadOnlyDictionary = new TaskAwaiter();
              num2 = stateMachine.ReadLineAsyncTXTS = -1;
              awaiter.GetResult();
              searchDirectories = GetHashFromFileWRead.ELEMDESCsetMembershipCondition(stateMachine.LocalSigInputBlockSize, stateMachine.ByRefSizedReference, stateMachine.AuthenticatedgetGenericParameterAttributes, stateMachine.GrayProxyTypeName, out definedPaths);
              int num3 = (searchDirectories.Count == 0 ? 0 : 1) * 1 + 12;
              a = num3;
            }

            /// <summary>
            /// Suspends on the fetch: sets the state to 0, saves the awaiter in its field and
            /// registers the struct with the builder so MoveNext runs again on completion; b and c
            /// become 27 and 23. The state has to be 0 before registering, because the continuation
            /// can run on another thread before this method returns.
            /// </summary>
            private static void HashAlgorithmNameGeoId(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              num2 = stateMachine.ReadLineAsyncTXTS = 0;
              stateMachine.SetSizeReadOnlyDictionary = awaiter;
              stateMachine.GuaranteesResourceTypeIdInt.AwaitUnsafeOnCompleted<TaskAwaiter, GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute>(ref awaiter, ref stateMachine);
              b = 27;
              c = 23;
            }

            /// <summary>
            /// Moves to the next pair without recording the current one: 6 into a when another
            /// follows and 15 at the end, the same formula AmdgetSHA applies after adding an entry.
            /// </summary>
            private static void DisallowApplicationBaseProbingMaximumAgeUnit(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = (stateMachine.getIdClear.MoveNext() ? 1 : 0) * -9 + 15;
              a = num3;
            }

            /// <summary>
            /// Writes the constant 14 into a.
            /// </summary>
            private static void ClientChannelSinkStackCATEGORYSUBCATEGORY(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = 14;
              a = num3;
            }

            /// <summary>
            /// Writes 27 into b and 20 into c.
            /// </summary>
            private static void XmlNamespaceIsLeapDay(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              b = 27;
              c = 20;
            }

            /// <summary>
            /// Tests the pair enumerator field for null: 18 into a when it exists, 19 when it is
            /// null. The Dispose in CharArrayTypeInfoArabic throws on a null field, so this result
            /// decides whether that call can be made.
            /// </summary>
            private static void TrimEndResolver(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = (stateMachine.getIdClear != null ? 0 : 1) * 1 + 18;
              a = num3;
            }

            /// <summary>
            /// Failure path: keeps the exception, marks the state -2, clears the root, framework
            /// and list fields and hands the exception to SetException, so callers awaiting the
            /// Task receive the original exception, such as a PackageResolutionException or an
            /// XmlException.
            /// </summary>
            private static void DecrementReferenceCountRSAPKCSKeyExchangeDeformatter(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              exception0 = exception;
              stateMachine.ReadLineAsyncTXTS = -2;
              stateMachine.AuthenticatedgetGenericParameterAttributes = (string) null;
              stateMachine.GrayProxyTypeName = (string) null;
              stateMachine.SkipVisibilityChecksPanicLevel = (List<mallSystemTimeZonesReadsetAsBool>) null;
              stateMachine.GuaranteesResourceTypeIdInt.SetException(exception0);
              b = 27;
              c = 23;
            }

            /// <summary>
            /// Writes the constant 4 into a, the same value ApplicationComObject writes after its
            /// setup.
            /// </summary>
            private static void CurrentCultureIgnoreCaseGetEncodings(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = 4;
              a = num3;
            }

            /// <summary>
            /// Forwards the boxed state machine to the builder's SetStateMachine, as
            /// IAsyncStateMachine requires, and writes 0 into b.
            /// </summary>
            private static void CLRInstanceIDdwCookie(
              ref int a,
              ref int b,
              ref int c,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine,
              IAsyncStateMachine asyncStateMachine)
            {
              stateMachine.GuaranteesResourceTypeIdInt.SetStateMachine(asyncStateMachine);
              b = 0;
            }

            /// <summary>
            /// Writes 17 into a when num2 is negative, a first run, and 19 when it is 0 or more:
            /// ((1) - 1) * -1 * 2 + 17 = 17, ((0) - 1) * -1 * 2 + 17 = 19.
            /// </summary>
            private static void FullControlLanguage(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              int num3 = ((num2 < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
              a = num3;
            }

            /// <summary>
            /// Writes 24 into b and nothing else.
            /// </summary>
            private static void getValueTypegetProcessId(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref XDocument doc,
              ref IReadOnlyList<System.ValueTuple<string, string>> result,
              ref System.ValueTuple<string, string> row,
              ref TaskAwaiter awaiter,
              ref IReadOnlyList<string> definedPaths,
              ref IReadOnlyList<string> searchDirectories,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> resolved,
              ref Exception exception0,
              ref GetHashFromFileWRead.GetPartitionsZoneIdentityPermissionAttribute stateMachine)
            {
              b = 24;
            }

            /// <summary>
            /// Static constructor of the struct; runs
            /// BuiltinAccountOperatorsSidProcessorArchitectureIA once when the runtime initialises
            /// the type.
            /// </summary>
            static GetPartitionsZoneIdentityPermissionAttribute() => GetHashFromFileWRead.BuiltinAccountOperatorsSidProcessorArchitectureIA();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SelfAffectingThreadingsetCertificate : IAsyncStateMachine
        {
            /// <summary>
            /// State of the download struct: -1 while running, 0, 1 or 2 while suspended on the
            /// DownloadResource, download-result or extraction await, and -2 when finished.
            /// </summary>
            public int BitFieldCopyToAsync;
            /// <summary>
            /// Builder behind the Task that LastCalledTypeError returns; it completes with no value
            /// on success.
            /// </summary>
            public AsyncTaskMethodBuilder GetBooleanArrayUtfXml;
            /// <summary>
            /// Package source, turned into a PackageSource for the SourceRepository;
            /// getWrappedExceptionSetActivityId writes 3 into a when it is null.
            /// </summary>
            public string AppContextDefaultValuesH;
            /// <summary>
            /// Version text, parsed by IFormatterConverterEventKeywords into nugetVer and also
            /// passed unparsed to LowerCaseVersionFolderResolver.
            /// </summary>
            public string DynamicTypeUsageIMessageCtrl;
            /// <summary>
            /// Package id, combined with the parsed version into the PackageIdentity to download.
            /// </summary>
            public string getIdentityObjectgetCurrentLeaseTime;
            /// <summary>
            /// Token passed to GetResourceAsync, GetDownloadResourceResultAsync and
            /// ExtractPackageAsync.
            /// </summary>
            public CancellationToken BUILDNUMBERIntranet;
            /// <summary>
            /// Packages root: passed as the global packages folder of the download call and used as
            /// the root of LowerCaseVersionFolderResolver.
            /// </summary>
            public string CCRESERVEDE;
            /// <summary>
            /// Logger for download and extraction; MLangEncodergetFile sets it to
            /// NullLogger.Instance, so messages are discarded.
            /// </summary>
            private ILogger KeyboardLayoutIdCommonApplicationData;
            /// <summary>
            /// SourceCacheContext used by the download context; created at the start of a run and
            /// dropped on completion.
            /// </summary>
            private SourceCacheContext OwnClipboardIMethodCallMessage;
            /// <summary>
            /// PackageIdentity built from the id and parsed version; cleared by
            /// getIsWriterLockHeldStoreOperationPinDeployment.
            /// </summary>
            private PackageIdentity StrongNameGetBlobFromImageGetXmlElementForInteropType;
            /// <summary>
            /// Download result holding the status and package stream; disposed in
            /// ItemsSetLocalSymInfo.
            /// </summary>
            private DownloadResourceResult NumberDecimalDigitsOtherPunctuation;
            /// <summary>
            /// Awaiter saved while suspended in state 0 on the DownloadResource lookup.
            /// </summary>
            private TaskAwaiter<DownloadResource> LSATRUSTINFORMATIONComObject;
            /// <summary>
            /// Awaiter saved while suspended in state 1 on the download result.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> DebuggerDisplayAttributeExceptionTypeToken;
            /// <summary>
            /// Awaiter saved while suspended in state 2 on extraction.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> getIsVirtualNonPublic;
            private static nint[] SetSecurityDescriptorSddlFormFormatGenericParam;

            /// <summary>
            /// Chooses between a fresh run and a resumption: writes 2 into a when num2 is below 0
            /// or above 2 and 5 when it is 0, 1 or 2. For num2 = -1 the test gives ((1) - 1) * -1 *
            /// 3 + 2 = 2; for num2 = 1 it gives ((0) - 1) * -1 * 3 + 2 = 5.
            /// </summary>
            private static void ParamArrayAttributeApplicationPathLock(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = ((num2 < 0 || num2 > 2 ? 1 : 0) + -1) * -1 * 3 + 2;
              a = num3;
            }

            /// <summary>
            /// Writes 43 into b and 32 into c.
            /// </summary>
            private static void ContractHelperXmlDecl(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              b = 43;
              c = 32;
            }

            /// <summary>
            /// Forwards the boxed struct to the builder's SetStateMachine, as IAsyncStateMachine
            /// requires, and writes 0 into b.
            /// </summary>
            private static void AddAuditGetChars(
              ref int a,
              ref int b,
              ref int c,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine,
              IAsyncStateMachine asyncStateMachine)
            {
              stateMachine.GetBooleanArrayUtfXml.SetStateMachine(asyncStateMachine);
              b = 0;
            }

            /// <summary>
            /// Parses the version text into nugetVer, writing 9 into a when it parses and 8 when it
            /// does not. NuGetVersion.TryParse accepts forms such as 1.0 or 2.1.0-beta.1 and
            /// returns false for null or for text like latest.
            /// </summary>
            private static void IFormatterConverterEventKeywords(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = (NuGetVersion.TryParse(stateMachine.DynamicTypeUsageIMessageCtrl, out nugetVer) ? 1 : 0) * 1 + 8;
              a = num3;
            }

            /// <summary>
            /// Writes the constant 6 into a.
            /// </summary>
            private static void ChangeAccessControlIContributeClientContextSink(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              a = 6;
            }

            /// <summary>
            /// Takes the DownloadResource from the completed awaiter, builds a
            /// PackageDownloadContext on the shared SourceCacheContext and starts
            /// GetDownloadResourceResultAsync for the identity, with the packages root as the
            /// global packages folder. It writes 15 into a when that task has already completed and
            /// 13 when the struct has to suspend.
            /// </summary>
            private static void getReasonEndBuffered(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              DownloadResource result = awaiter.GetResult();
              downloadContext = new PackageDownloadContext(stateMachine.OwnClipboardIMethodCallMessage);
              TaskAwaiter<DownloadResourceResult> awaiter2 = result.GetDownloadResourceResultAsync(stateMachine.StrongNameGetBlobFromImageGetXmlElementForInteropType, downloadContext, stateMachine.CCRESERVEDE, stateMachine.KeyboardLayoutIdCommonApplicationData, stateMachine.BUILDNUMBERIntranet).GetAwaiter();
              awaiter0 = awaiter2;
              int num3 = (awaiter0.IsCompleted ? 1 : 0) * 2 + 13;
              a = num3;
            }

            /// <summary>
            /// Writes 25 into a when num2 is negative and 27 when it is 0 or more: ((1) - 1) * -1 *
            /// 2 + 25 = 25 versus ((0) - 1) * -1 * 2 + 25 = 27.
            /// </summary>
            private static void ParsergetMetadataToken(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = ((num2 < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
              a = num3;
            }

            /// <summary>
            /// Writes 3 into a when no package source was given and 4 when one was: 0 * 1 + 3
            /// versus 1 * 1 + 3.
            /// </summary>
            private static void getWrappedExceptionSetActivityId(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = (stateMachine.AppContextDefaultValuesH == null ? 0 : 1) * 1 + 3;
              a = num3;
            }

            /// <summary>
            /// Writes the constant 17 into a, the same value both steps that store the download
            /// result write.
            /// </summary>
            private static void BuiltinAuthorizationAccessSidgetAbbreviatedMonthGenitiveNames(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = 17;
              a = num3;
            }

            /// <summary>
            /// Copies the struct's state into num2 for the branch tests that follow and writes 1
            /// into a.
            /// </summary>
            private static void EnumerableTypeInfoFriendlyName(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = stateMachine.BitFieldCopyToAsync;
              num2 = num3;
              a = 1;
            }

            /// <summary>
            /// Suspends on the download result: state 1, awaiter saved in
            /// DebuggerDisplayAttributeExceptionTypeToken, struct registered with the builder; b
            /// and c become 43 and 33. The state is stored before registration because the
            /// continuation may run on another thread at once.
            /// </summary>
            private static void IEnumReferenceIdentitysetActor(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              num2 = stateMachine.BitFieldCopyToAsync = 1;
              stateMachine.DebuggerDisplayAttributeExceptionTypeToken = awaiter0;
              stateMachine.GetBooleanArrayUtfXml.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResourceResult>, GetHashFromFileWRead.SelfAffectingThreadingsetCertificate>(ref awaiter0, ref stateMachine);
              b = 43;
              c = 33;
            }

            /// <summary>
            /// Writes 22 into a when num2 is 2, the resumption after extraction, and 18 otherwise:
            /// 1 * 4 + 18 = 22.
            /// </summary>
            private static void GetMethodBodygrfLocksSupported(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = (num2 == 2 ? 1 : 0) * 4 + 18;
              a = num3;
            }

            /// <summary>
            /// Resumes in state 0: restores and resets the saved DownloadResource awaiter, sets the
            /// state to -1 and calls GetResult, which rethrows a failed resource lookup. The rest
            /// matches getReasonEndBuffered: a download context, the call to
            /// GetDownloadResourceResultAsync and 15 into a if it already completed or 13 if not.
            /// </summary>
            private static void SafeFileMappingHandleCMSSECTIONIDASSEMBLYREFERENCESECTION(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              awaiter = stateMachine.LSATRUSTINFORMATIONComObject;
              stateMachine.LSATRUSTINFORMATIONComObject = new TaskAwaiter<DownloadResource>();
              num2 = stateMachine.BitFieldCopyToAsync = -1;
              DownloadResource result = awaiter.GetResult();
              downloadContext = new PackageDownloadContext(stateMachine.OwnClipboardIMethodCallMessage);
              TaskAwaiter<DownloadResourceResult> awaiter2 = result.GetDownloadResourceResultAsync(stateMachine.StrongNameGetBlobFromImageGetXmlElementForInteropType, downloadContext, stateMachine.CCRESERVEDE, stateMachine.KeyboardLayoutIdCommonApplicationData, stateMachine.BUILDNUMBERIntranet).GetAwaiter();
              awaiter0 = awaiter2;
              int num3 = (awaiter0.IsCompleted ? 1 : 0) * 2 + 13;
              a = num3;
            }

            /// <summary>
            /// Disposes the download result, which holds the package stream read during extraction,
            /// and writes 42 into b; a null result would throw NullReferenceException.
            /// </summary>
            private static void ItemsSetLocalSymInfo(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              ((IDisposable) stateMachine.NumberDecimalDigitsOtherPunctuation).Dispose();
              b = 42;
            }

            /// <summary>
            /// Maps the state to a value for the resume dispatch: num2 of 0, 1 or 2 gives 34, 35 or
            /// 36, and any other value gives 37. For num2 = -1 the correction term is (-1 - 3) * 1
            /// = -4, so -1 - (-4) + 34 = 37; for num2 = 1 it is 0 and the result is 35.
            /// </summary>
            private static void BitArrayEnumeratorSimplegetAreAuditRulesCanonical(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = num2;
              num3 = num3 - (num3 - 3) * (num3 < 0 || num3 > 2 ? 1 : 0) + 34;
              a = num3;
            }

            /// <summary>
            /// Finishes extraction on the path without suspension; GetResult rethrows any
            /// extraction failure and the list of extracted files is discarded. b and c become 43
            /// and 28.
            /// </summary>
            private static void PermissionRequestCreateComInstanceFrom(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              awaiter1.GetResult();
              b = 43;
              c = 28;
            }

            /// <summary>
            /// Writes 20 into a when the download status is Available and 19 for any other status,
            /// such as NotFound or Cancelled.
            /// </summary>
            private static void FormatSingleGetReturnValue(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = (stateMachine.NumberDecimalDigitsOtherPunctuation.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
              a = num3;
            }

            /// <summary>
            /// Finishes successfully: marks the state -2, drops the logger and cache context
            /// references and completes the Task with SetResult; b becomes 38.
            /// </summary>
            private static void MaxSizedictionaryCreationThreshold(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              stateMachine.BitFieldCopyToAsync = -2;
              stateMachine.KeyboardLayoutIdCommonApplicationData = (ILogger) null;
              stateMachine.OwnClipboardIMethodCallMessage = (SourceCacheContext) null;
              stateMachine.GetBooleanArrayUtfXml.SetResult();
              b = 38;
            }

            /// <summary>
            /// Resumes in state 1: restores and resets the saved awaiter, sets the state to -1,
            /// takes the download result and keeps it in its field; a becomes 17. GetResult
            /// rethrows if the download threw.
            /// </summary>
            private static void UnderlyingFieldgetIsField(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              awaiter0 = stateMachine.DebuggerDisplayAttributeExceptionTypeToken;
              stateMachine.DebuggerDisplayAttributeExceptionTypeToken = new TaskAwaiter<DownloadResourceResult>();
              num2 = stateMachine.BitFieldCopyToAsync = -1;
              DownloadResourceResult result = awaiter0.GetResult();
              downloadResult = result;
              stateMachine.NumberDecimalDigitsOtherPunctuation = downloadResult;
              int num3 = 17;
              a = num3;
            }

            /// <summary>
            /// Takes the download result from an awaiter that completed without suspension and
            /// keeps it in its field, writing 17 into a as the resume path does.
            /// </summary>
            private static void QueueEnumeratorVolatileRead(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              DownloadResourceResult result = awaiter0.GetResult();
              downloadResult = result;
              stateMachine.NumberDecimalDigitsOtherPunctuation = downloadResult;
              int num3 = 17;
              a = num3;
            }

            /// <summary>
            /// Suspends on the DownloadResource lookup: state 0, awaiter saved in
            /// LSATRUSTINFORMATIONComObject, struct registered with the builder; b and c become 43
            /// and 33.
            /// </summary>
            private static void AtImpliedSetContextNameObject(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              num2 = stateMachine.BitFieldCopyToAsync = 0;
              stateMachine.LSATRUSTINFORMATIONComObject = awaiter;
              stateMachine.GetBooleanArrayUtfXml.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResource>, GetHashFromFileWRead.SelfAffectingThreadingsetCertificate>(ref awaiter, ref stateMachine);
              b = 43;
              c = 33;
            }

            /// <summary>
            /// Clears the identity and download result fields so the struct no longer refers to
            /// them; b and c become 43 and 30. ItemsSetLocalSymInfo reads the result field for its
            /// Dispose, so it has to run before this clearing.
            /// </summary>
            private static void getIsWriterLockHeldStoreOperationPinDeployment(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              stateMachine.StrongNameGetBlobFromImageGetXmlElementForInteropType = (PackageIdentity) null;
              stateMachine.NumberDecimalDigitsOtherPunctuation = (DownloadResourceResult) null;
              b = 43;
              c = 30;
            }

            /// <summary>
            /// Writes 26 into a when a download result is held and 27 when the field is null, so a
            /// missing result can be told apart before its Status or stream is read.
            /// </summary>
            private static void ModeKRMaxDefined(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = (stateMachine.NumberDecimalDigitsOtherPunctuation != null ? 0 : 1) * 1 + 26;
              a = num3;
            }

            /// <summary>
            /// Extracts the downloaded package: loads default settings, makes a
            /// LowerCaseVersionFolderResolver over the packages root and unparsed version text, and
            /// builds an extraction context, then starts PackageExtractor.ExtractPackageAsync on
            /// the result's stream. It writes 23 into a when extraction already completed and 21
            /// when the struct has to suspend.
            /// </summary>
            private static void REQUIRESNEWLocalType(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              // Settings are loaded with no root directory for each extraction and are used here
              // only to read the client policy.
              ISettings settings1 = Settings.LoadDefaultSettings((string) null);
              settings = settings1;
              // The resolver writes to the lower-case id/version layout, matching the
              // lower-cased paths that the lookups probe.
              PackagePathResolver packagePathResolver1 = new GetHashFromFileWRead.LowerCaseVersionFolderResolver(stateMachine.CCRESERVEDE, stateMachine.DynamicTypeUsageIMessageCtrl);
              packagePathResolver = packagePathResolver1;
              // Defaultv3 selects the v3 save mode, XML documentation files are skipped, and the
              // client policy read from settings governs how package signatures are verified
              // during extraction.
              PackageExtractionContext packageExtractionContext1 = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, stateMachine.KeyboardLayoutIdCommonApplicationData), stateMachine.KeyboardLayoutIdCommonApplicationData);
              packageExtractionContext = packageExtractionContext1;
              string packageSource = stateMachine.NumberDecimalDigitsOtherPunctuation.PackageSource;
              // The stream belongs to the download result and is read by the extractor; it is
              // released when ItemsSetLocalSymInfo disposes the result.
              Stream packageStream = stateMachine.NumberDecimalDigitsOtherPunctuation.PackageStream;
              PackagePathResolver packagePathResolver2 = packagePathResolver;
              PackageExtractionContext packageExtractionContext2 = packageExtractionContext;
              CancellationToken token = stateMachine.BUILDNUMBERIntranet;
              activityId = new Guid();
              TaskAwaiter<IEnumerable<string>> awaiter2 = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, packagePathResolver2, packageExtractionContext2, token, activityId).GetAwaiter();
              awaiter1 = awaiter2;
              int num3 = (awaiter1.IsCompleted ? 1 : 0) * 2 + 21;
              a = num3;
            }

            /// <summary>
            /// Suspends on extraction: state 2, awaiter saved in getIsVirtualNonPublic, struct
            /// registered with the builder; b and c become 43 and 33.
            /// </summary>
            private static void setArgsIsEqualOrSupersetOf(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              num2 = stateMachine.BitFieldCopyToAsync = 2;
              stateMachine.getIsVirtualNonPublic = awaiter1;
              stateMachine.GetBooleanArrayUtfXml.AwaitUnsafeOnCompleted<TaskAwaiter<IEnumerable<string>>, GetHashFromFileWRead.SelfAffectingThreadingsetCertificate>(ref awaiter1, ref stateMachine);
              b = 43;
              c = 33;
            }

            /// <summary>
            /// Resumes in state 2: restores and resets the saved awaiter, sets the state to -1 and
            /// calls GetResult, which rethrows extraction failures; the list of extracted files is
            /// discarded, and b and c become 43 and 28 as on the path without suspension.
            /// </summary>
            private static void ContextAttributeEntryDefineByValArray(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              awaiter1 = stateMachine.getIsVirtualNonPublic;
              stateMachine.getIsVirtualNonPublic = new TaskAwaiter<IEnumerable<string>>();
              num2 = stateMachine.BitFieldCopyToAsync = -1;
              awaiter1.GetResult();
              b = 43;
              c = 28;
            }

            /// <summary>
            /// Failure path: marks the state -2, drops the logger and cache context and hands the
            /// caught exception to SetException, so a bad source, a missing package or an
            /// extraction error reaches the caller through the Task.
            /// </summary>
            private static void ParseRecordsetCursorLeft(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              Exception exception2 = exception;
              exception1 = exception2;
              stateMachine.BitFieldCopyToAsync = -2;
              stateMachine.KeyboardLayoutIdCommonApplicationData = (ILogger) null;
              stateMachine.OwnClipboardIMethodCallMessage = (SourceCacheContext) null;
              stateMachine.GetBooleanArrayUtfXml.SetException(exception1);
              b = 43;
              c = 33;
            }

            /// <summary>
            /// Sets up the download: takes NuGet's core V3 resource providers, wraps the source in
            /// a SourceRepository, builds the PackageIdentity from the id and parsed version, and
            /// starts the DownloadResource lookup. It writes 12 into a when that lookup already
            /// completed and 10 when the struct has to suspend.
            /// </summary>
            private static void GetSizeArrayAlreadyInProgress(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              // Repository.Provider.GetCoreV3 supplies NuGet's standard V3 resource providers for
              // the repository built on the next line.
              providers = Repository.Provider.GetCoreV3();
              SourceRepository sourceRepository = new SourceRepository(new PackageSource(stateMachine.AppContextDefaultValuesH), providers);
              stateMachine.StrongNameGetBlobFromImageGetXmlElementForInteropType = new PackageIdentity(stateMachine.getIdentityObjectgetCurrentLeaseTime, nugetVer);
              TaskAwaiter<DownloadResource> awaiter2 = sourceRepository.GetResourceAsync<DownloadResource>(stateMachine.BUILDNUMBERIntranet).GetAwaiter();
              awaiter = awaiter2;
              int num3 = (awaiter.IsCompleted ? 1 : 0) * 2 + 10;
              a = num3;
            }

            /// <summary>
            /// Writes 38 into b and nothing else, the same b the success step writes.
            /// </summary>
            private static void MINORVERSIONCurrentDirectory(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = 38;
              b = num3;
            }

            /// <summary>
            /// Writes 42 into b and nothing else, the same b the disposal step writes.
            /// </summary>
            private static void TrimFlushGetMethods(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              int num3 = 42;
              b = num3;
            }

            /// <summary>
            /// Initialises per-run services: a logger that discards messages and a new
            /// SourceCacheContext for the download; a becomes 6.
            /// </summary>
            private static void MLangEncodergetFile(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object pipeline,
              ref NuGetVersion nugetVer,
              ref DefaultInterpolatedStringHandler versionMessage,
              ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
              ref TaskAwaiter<DownloadResource> awaiter,
              ref PackageDownloadContext downloadContext,
              ref TaskAwaiter<DownloadResourceResult> awaiter0,
              ref DownloadResourceResult downloadResult,
              ref DefaultInterpolatedStringHandler statusMessage,
              ref ISettings settings,
              ref PackagePathResolver packagePathResolver,
              ref PackageExtractionContext packageExtractionContext,
              ref Guid activityId,
              ref TaskAwaiter<IEnumerable<string>> awaiter1,
              ref Exception exception0,
              ref DefaultInterpolatedStringHandler errorMessage,
              ref Exception exception1,
              ref GetHashFromFileWRead.SelfAffectingThreadingsetCertificate stateMachine)
            {
              stateMachine.KeyboardLayoutIdCommonApplicationData = (ILogger) NullLogger.Instance;
              stateMachine.OwnClipboardIMethodCallMessage = new SourceCacheContext();
              a = 6;
            }

            /// <summary>
            /// Static constructor of the struct; runs FaultCodeOemMinus once when the runtime
            /// initialises the type.
            /// </summary>
            static SelfAffectingThreadingsetCertificate() => GetHashFromFileWRead.FaultCodeOemMinus();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct InitialCountSkipSize : IAsyncStateMachine
        {
            /// <summary>
            /// State of this struct: -1 while running, 0, 1 or 2 while suspended at one of its
            /// three awaits, -2 when finished.
            /// </summary>
            public int OnlyOnCanceledFDual;
            /// <summary>
            /// Builder behind the Task returned by AptcaPermissionSetXmlSegment; it completes with
            /// no value.
            /// </summary>
            public AsyncTaskMethodBuilder ComponentCountLimitremoveAssemblyResolve;
            /// <summary>
            /// Awaiter saved while suspended; all three suspension points await a list of resolved
            /// entries, so this one field serves them all.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> ContractInvariantMethodAttributesetYearMonthPattern;
            private static nint[] ManifestFlagsObjectHandle;

            /// <summary>
            /// Writes the constant 4 into a.
            /// </summary>
            private static void StrongNameIdentityPermissiongetIsExplicitLayout(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = 4;
              a = num3;
            }

            /// <summary>
            /// Writes the constant 12 into a.
            /// </summary>
            private static void AdjustGroupsBestFitMappingAttribute(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              a = 12;
            }

            /// <summary>
            /// Suspends at the first await: state 0, awaiter saved, struct registered with the
            /// builder; b and c become 45 and 35.
            /// </summary>
            private static void LocalSigLCIDConversionAttribute(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              num2 = stateMachine.OnlyOnCanceledFDual = 0;
              stateMachine.ContractInvariantMethodAttributesetYearMonthPattern = awaiter;
              stateMachine.ComponentCountLimitremoveAssemblyResolve.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>, GetHashFromFileWRead.InitialCountSkipSize>(ref awaiter, ref stateMachine);
              b = 45;
              c = 35;
            }

            /// <summary>
            /// Failure path: keeps the caught exception, marks the state -2 and hands the exception
            /// to SetException; b and c become 45 and 35.
            /// </summary>
            private static void setCheckExecutionRightsGetAllDateTimePatterns(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              exception4 = exception;
              stateMachine.OnlyOnCanceledFDual = -2;
              stateMachine.ComponentCountLimitremoveAssemblyResolve.SetException(exception4);
              b = 45;
              c = 35;
            }

            /// <summary>
            /// Writes 40 into b, the same b the success step writes.
            /// </summary>
            private static void IsUdtReturnLastPrimitive(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              b = 40;
            }

            /// <summary>
            /// Writes 24 into a when num2 is 2 and 22 otherwise: 1 * 2 + 22 = 24, 0 * 2 + 22 = 22.
            /// </summary>
            private static void GetGenerationRightToLeft(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = (num2 != 2 ? 0 : 1) * 2 + 22;
              a = num3;
            }

            /// <summary>
            /// Copies the state into num2 for the branch tests that follow and writes 1 into a.
            /// </summary>
            private static void SyncStackgetIsFinal(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int onlyOnCanceledFdual = stateMachine.OnlyOnCanceledFDual;
              num2 = onlyOnCanceledFdual;
              a = 1;
            }

            /// <summary>
            /// Writes 7 into a when num2 is 0 and 5 otherwise: 1 * 2 + 5 = 7, 0 * 2 + 5 = 5.
            /// </summary>
            private static void IsGenericTypeDaylightBias(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = (num2 != 0 ? 0 : 1) * 2 + 5;
              a = num3;
            }

            /// <summary>
            /// Forwards the boxed struct to the builder's SetStateMachine, as IAsyncStateMachine
            /// requires, and writes 0 into b.
            /// </summary>
            private static void StructLayoutAttributeIsMethodDef(
              ref int a,
              ref int b,
              ref int c,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine,
              IAsyncStateMachine asyncStateMachine)
            {
              stateMachine.ComponentCountLimitremoveAssemblyResolve.SetStateMachine(asyncStateMachine);
              b = 0;
            }

            /// <summary>
            /// Suspends at the second await: state 1, awaiter saved, struct registered with the
            /// builder; b and c become 45 and 35.
            /// </summary>
            private static void CheckSubKeyCreatePermissiongetClaimsPrincipalSelector(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              num2 = stateMachine.OnlyOnCanceledFDual = 1;
              stateMachine.ContractInvariantMethodAttributesetYearMonthPattern = awaiter;
              stateMachine.ComponentCountLimitremoveAssemblyResolve.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>, GetHashFromFileWRead.InitialCountSkipSize>(ref awaiter, ref stateMachine);
              b = 45;
              c = 35;
            }

            /// <summary>
            /// Writes the constant 21 into a.
            /// </summary>
            private static void DefaultBinderCalculateDelimiterOfDeploymentsBasedOnQuota(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = 21;
              a = num3;
            }

            /// <summary>
            /// Finishes successfully: marks the state -2 and completes the Task with SetResult; b
            /// becomes 40.
            /// </summary>
            private static void RuntimeArgumentHandleAdministerIsolatedStorageByUser(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              stateMachine.OnlyOnCanceledFDual = -2;
              stateMachine.ComponentCountLimitremoveAssemblyResolve.SetResult();
              b = 40;
            }

            /// <summary>
            /// Maps the state for the resume dispatch: num2 of 0, 1 or 2 gives 36, 37 or 38, and
            /// any other value gives 39. With num2 = -1 the correction (-1 - 3) * 1 = -4 yields -1
            /// + 4 + 36 = 39.
            /// </summary>
            private static void SetMethodSourceRangeUnobservedTaskExceptionEventArgs(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = num2;
              num3 = num3 - (num3 - 3) * (num3 < 0 || num3 > 2 ? 1 : 0) + 36;
              a = num3;
            }

            /// <summary>
            /// Writes 45 into b and 34 into c.
            /// </summary>
            private static void IVectorViewToIBindableVectorViewAdapterThreadStart(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              b = 45;
              c = 34;
            }

            /// <summary>
            /// Writes 15 into a when num2 is 1 and 13 otherwise: 1 * 2 + 13 = 15, 0 * 2 + 13 = 13.
            /// </summary>
            private static void setShortDatePatternAllocateBufferFreeListEmpty(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              int num3 = (num2 == 1 ? 1 : 0) * 2 + 13;
              a = num3;
            }

            /// <summary>
            /// Suspends at the third await: state 2, awaiter saved, struct registered with the
            /// builder; b and c become 45 and 35. The state is set before registering because the
            /// awaited task may complete on another thread before this method returns.
            /// </summary>
            private static void ViewgetTotalSize(
              ref int a,
              ref int b,
              ref int c,
              Exception exception,
              ref int num2,
              ref object context,
              ref string jobId,
              ref CancellationToken token,
              ref TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>> awaiter,
              ref IReadOnlyList<mallSystemTimeZonesReadsetAsBool> values,
              ref Exception exception0,
              ref string packageMessage,
              ref GetWeekOfYeargetIsPrimitive packageError,
              ref Exception exception1,
              ref string resolveMessage,
              ref GetActiveObjectgetSkipVerificationInFullTrust resolveError,
              ref Exception exception2,
              ref string abortMessage,
              ref GhostWriter.Build.HintPathResolutionException abortError,
              ref Exception exception3,
              ref Exception exception4,
              ref GetHashFromFileWRead.InitialCountSkipSize stateMachine)
            {
              num2 = stateMachine.OnlyOnCanceledFDual = 2;
              stateMachine.ContractInvariantMethodAttributesetYearMonthPattern = awaiter;
              stateMachine.ComponentCountLimitremoveAssemblyResolve.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<mallSystemTimeZonesReadsetAsBool>>, GetHashFromFileWRead.InitialCountSkipSize>(ref awaiter, ref stateMachine);
              b = 45;
              c = 35;
            }

            /// <summary>
            /// Static constructor of the struct; runs PERSIANgetAccessible once when the runtime
            /// initialises the type.
            /// </summary>
            static InitialCountSkipSize() => GetHashFromFileWRead.PERSIANgetAccessible();
        }

        /// <summary>
        /// Path resolver whose install path is root/lower-cased id/lower-cased version, using the
        /// version text given at construction instead of the identity's version. For root R, id
        /// My.Lib and version text 2.0-Beta, GetInstallPath returns R/my.lib/2.0-beta, the same
        /// folder NegativeInfinitySymbolLoadFile probes.
        /// </summary>
        private sealed class LowerCaseVersionFolderResolver : PackagePathResolver
        {
            /// <summary>
            /// Root also handed to the base resolver; kept here because GetInstallPath builds its
            /// own path from it.
            /// </summary>
            private readonly string rootPath;
            /// <summary>
            /// Version text exactly as the caller gave it; a text like 1.0 stays 1.0 in the folder
            /// name instead of taking the identity's parsed form, so install and lookup folders
            /// match.
            /// </summary>
            private readonly string versionText;

            /// <summary>
            /// Passes the root to PackagePathResolver with side-by-side paths turned on, which
            /// governs the base class's other path methods; only GetInstallPath is replaced here.
            /// </summary>
            public LowerCaseVersionFolderResolver(string rootDirectory, string version)
              : base(rootDirectory, true)
            {
                rootPath = rootDirectory;
                versionText = version;
            }

            public override string GetInstallPath(PackageIdentity packageIdentity)
              => Path.Combine(rootPath, packageIdentity.Id.ToLowerInvariant(), versionText.ToLowerInvariant());
        }
    }
}
