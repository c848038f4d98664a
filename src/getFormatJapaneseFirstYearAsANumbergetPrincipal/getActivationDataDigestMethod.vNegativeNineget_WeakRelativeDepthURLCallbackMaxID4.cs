/*
 * Holds the outer class's helpers. Three starters each create a builder, copy arguments into one
 * of the nested state machines, set it to -1, start it and return its task. The rest are steps of
 * several synchronous routines over XML documents and package folders. These routines read a first
 * trimmed value from a document with a ';'-separated fallback, fetch the default global packages
 * folder, and build a case-insensitive map from keys to full paths resolved against a base
 * directory. They also collect distinct (string, string) pairs from a document and gather
 * candidate folders under root/lower-cased id/lower-cased version. Each step gets its locals by
 * ref and either returns null after writing the next step number into state, or sets exit and
 * returns the routine's value (exit 0 in most cases). VARFLAGFRESTRICTEDgetYear supplies the
 * element predicates and projections, cached in static delegate fields on first use.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Rhino.Geometry;
using NuGet;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    internal static partial class getActivationDataDigestMethod
    {
        #pragma warning disable
        private static System.IntPtr[] BrGetOpaque;
        #pragma warning restore

        static getActivationDataDigestMethod() => grfLocksSupportedIsAppEarlierThanWindowsPhone();

        private static void WarningShortEnumEqualityComparer(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // Only sets exit 4, the same code the enumerator Dispose step uses.
            exit = 4;
        }

        private static void ProgIdRedirectionRedirectedGuidgetCounterSetSection(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // A non-null pair enumerator gives 0*1+66 = 66, and a null one gives 67.
            state = ((pairs != null) ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Returns the trimmed first value found by IgnoreSyncCtxIsFinalizingForUnload as the
        /// routine's result.
        /// </summary>
        private static System.String NotOnFaultedsetCalendarType(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            System.String result = firstValue;
            exit = 0;
            return result;
        }

        private static System.String IgnoreSyncCtxIsFinalizingForUnload(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            // Takes the first descendant that the cached predicate accepts and trims its text.
            // When no element matches, firstValue becomes null.
            System.String value = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), VARFLAGFRESTRICTEDgetYear.GetLastAccessTimegetExists ?? (VARFLAGFRESTRICTEDgetYear.GetLastAccessTimegetExists = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.WindowsCodePagegetConsistencyGuarantee)))?.Value?.Trim();
            firstValue = value;

            // A null or empty value gives 1*1+23 = 24. Text made only of spaces trims to empty, so
            // it counts as missing as well; anything else gives 23.
            state = (string.IsNullOrEmpty(firstValue) ? 1 : 0) * 1 + 23;
            return null;
        }

        private static System.String RemoveChildBindToName(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String folder, ref System.String globalFolder)
        {
            // Returns the global packages folder read by BgeSDeploymentFlags.
            System.String result = globalFolder;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> NNTraceLoggingDataType(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            System.String rawValue = value;
            // path starts as the raw value and is replaced by a full path only on the relative
            // branch.
            path = rawValue;

            // A rooted value such as C:\lib\a.dll gives 1*4+9 = 13 and is kept as written. A
            // relative value gives 9.
            state = (System.IO.Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> PowsetUnmanagedCode(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Current is read only after ThreadStartExceptionFileEntry saw MoveNext return true.
            System.String current = candidates.Current;
            candidate = current;

            // An existing folder gives 50, and a missing one gives 51.
            state = System.IO.Directory.Exists(candidate) ? (0 * 1) + 50 : (1 * 1) + 50;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> ConstructorArgumentsZeros(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Returns the built map with exit 21.
            System.Collections.Generic.Dictionary<System.String, System.String> dictionary = result;
            exit = 21;
            return dictionary;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> grfFlagsFCanCreate(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // MoveNext true gives 1*-13+18 = 5, the per-element work. False gives 18.
            state = ((elements.MoveNext() ? 1 : 0) * -13) + 18;
            return null;
        }

        private static System.String IsolatedStorageFileStreamGetImplTypeCustData(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            // Reads the text of the first descendant accepted by a second predicate, without
            // trimming. A missing element gives null.
            System.String value = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), VARFLAGFRESTRICTEDgetYear.getHourCLRInstanceID ?? (VARFLAGFRESTRICTEDgetYear.getHourCLRInstanceID = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.GetCreationTimeUtcStoreAndDispatch)))?.Value;
            listValue = value;

            // Null, empty or whitespace-only text gives 1*2+25 = 27, and anything else gives 25.
            state = ((string.IsNullOrWhiteSpace(listValue) ? 1 : 0) * 2 + 25);
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> DelimiterExternalException(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Only moves on to step 51.
            state = 51;
            return null;
        }

        private static System.String GREGORIANXLITFRENCHBaseStream(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            // Splits listValue at ';' and drops zero-length pieces, then maps each piece through
            // the cached Func and takes the first. Select is lazy, so for "a;;b" only "a" is ever
            // mapped.
            System.String value = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select<System.String, System.String>(listValue.Split(new System.Char[]
            {
                ';'
            }, System.StringSplitOptions.RemoveEmptyEntries), VARFLAGFRESTRICTEDgetYear.CspAlgorithmTypeFindClosestLine ?? (VARFLAGFRESTRICTEDgetYear.CspAlgorithmTypeFindClosestLine = new System.Func<System.String, System.String>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.IAssemblyReferenceEntrygetKeysOrderedAcrossPartitions))));
            firstItem = value;

            // A null or empty first item gives 1*1+26 = 27, and anything else gives 26.
            state = ((string.IsNullOrEmpty(firstItem) ? 1 : 0) * 1 + 26);
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> StringToCoTaskMemAnsiSuspended(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Sets exit 4 with resume 56 and returns no list.
            exit = 4;
            resume = 56;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> getAlgorithmIdgetRequestingAssembly(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            System.String directoryName = filePath;
            // filePath is copied into baseDirectory unchanged.
            baseDirectory = directoryName;

            // A null or empty filePath gives 1*2+1 = 3, and anything else gives 1.
            state = ((string.IsNullOrEmpty(filePath) ? 1 : 0) * 2) + 1;
            return null;
        }

        private static void ICustomPropertyProvidergetAssemblyName(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // Disposes the pair enumerator before leaving with exit 4.
            pairs.Dispose();
            exit = 4;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> AppContextDefaultValuesGuidTypeInfo(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Disposes the candidate enumerator and leaves with exit 3 and no list.
            candidates.Dispose();
            exit = 3;
            return null;
        }

        private static System.String SetObjectUriForMarshalRegistrationServices(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            // Returns the first split item from the ';' list as the routine's result.
            System.String result = firstItem;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> getContainerIDResourceType(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Picks the first child element of the current element that the cached predicate
            // accepts. Only direct children are searched, not deeper descendants.
            System.Xml.Linq.XElement child = System.Linq.Enumerable.FirstOrDefault(element.Elements(), VARFLAGFRESTRICTEDgetYear.NestedFamANDAssemSetBufferSize ?? (VARFLAGFRESTRICTEDgetYear.NestedFamANDAssemSetBufferSize = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.getSortableDateTimePatternIEnumSTORECATEGORYSUBCATEGORY)));
            valueElement = child;

            // No such child gives 1*10+7 = 17. A found child gives 7.
            state = ((valueElement != null) ? 0 : 1) * 10 + 7;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> STOREASSEMBLYFILESTATUSFLAGPRESENTIsRetval(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // An existing file at path gives 1*1+15 = 16, and anything else gives 15.
            state = ((System.IO.File.Exists(path) ? 1 : 0) * 1 + 15);
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> TokenSandBoxInertGetExpirationDateString(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Removes every occurrence of a fixed three-character sequence from the value,
            // combines the result with baseDirectory and normalizes it with GetFullPath. For
            // example, base C:\proj and value lib\a.dll become C:\proj\lib\a.dll.
            System.String fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectory, value.Replace(new string(new char[]
            {
                (char)(244 ^ 218),
                (char)(17 ^ 63),
                (char)(114 ^ 46)
            }), new string(new char[0]))));
            path = fullPath;

            // scratch is reset so it carries nothing from an earlier element.
            scratch = null;

            // flag true gives 14, and false gives 16.
            state = (flag ? (0 * 2) + 14 : (1 * 2) + 14);
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> getPartialTrustVisibilityLevelKeyGenerationFlags(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // A non-null candidate enumerator gives 0*1+54 = 54, and a null one gives 55.
            state = ((candidates != null) ? 0 : 1) * 1 + 54;
            return null;
        }

        /// <summary>
        /// Starter for the download-and-extract machine. Start runs the first steps on this thread
        /// until an await is pending or the body ends, and the returned Task completes when
        /// SetResult or SetException is called.
        /// </summary>
        private static System.Threading.Tasks.Task getTransformNamesLifetimeServices(ref int state, ref int exit, ref int resume, ref getEventSectionGetByteCount machine, System.String packageId, System.String version, System.String outputDirectory, System.String source, System.Threading.CancellationToken cancellationToken)
        {
            // The builder is created before any other field is set, since Start and Task both work
            // on this one instance.
            machine.GetTokenForgetFrameworkDisplayName = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.DefinePInvokeMethodMode = packageId;
            machine.UndockIDLFLAGFIN = version;
            machine.FilterNameIgnoreCaseSetPrincipalPolicy = outputDirectory;
            machine.IsPublicClientSend = source;
            machine.getIsTypeSpecDescriptionMetadataSupportUrl = cancellationToken;
            // -1 marks the machine as running, so the first dispatch does not mistake this call
            // for a resume from await 0, 1 or 2.
            machine.ISoapXsdNotEnoughMemory = -1;
            machine.GetTokenForgetFrameworkDisplayName.Start(ref machine);
            // Task is read after Start. If the whole body finished synchronously, the task is
            // already complete here.
            System.Threading.Tasks.Task result = machine.GetTokenForgetFrameworkDisplayName.Task;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> GetEnumNamesRuntimeType(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // flag true gives 14, and false gives 16.
            state = (flag ? 0 : 1) * 2 + 14;
            return null;
        }

        private static System.String HeadersSingleProducerSingleConsumerQueueDebugView(ref int state, ref int exit, ref int resume, ref System.String firstValue, ref System.String listValue, ref System.String firstItem, System.Xml.Linq.XDocument document)
        {
            // Returns null with exit 0; the routine's no-value outcome.
            exit = 0;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> LocalSignatureMetadataTokenbodyWithLocal(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Only moves on to step 17.
            state = 17;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> ImageFileMachinemresourceHelper(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Indexer assignment, not Add. A repeated key overwrites the earlier path, and keys
            // compare case-insensitively, so "Lib" followed by "lib" keeps only the later path.
            result[key] = path;

            // Same mapping as grfFlagsFCanCreate: another element gives 5, and the end of the list
            // gives 18.
            state = ((elements.MoveNext() ? 1 : 0) * -13) + 18;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> InterfaceTypegetStackBehaviourPop(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // A known baseDirectory gives 0*1+12 = 12, and null gives 13.
            state = ((baseDirectory != null) ? 0 : 1) * 1 + 12;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> AccountEnterpriseAdminsSidDependentAssembly(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // The non-short-circuit & evaluates both sides. A null baseDirectory with flag true
            // gives 10, and any other combination gives 11.
            state = ((baseDirectory == null & flag) ? 0 : 1) * 1 + 10;
            return null;
        }

        /// <summary>
        /// Both the out list and the return value are empty arrays, never null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.String> SendOrPostCallbackWorldAuthority(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            extraResult = System.Array.Empty<System.String>();
            exit = 0;
            return System.Array.Empty<System.String>();
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> ThreadStartExceptionFileEntry(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // MoveNext false gives 52. True gives 1*-3+52 = 49, where the next candidate is read.
            state = (candidates.MoveNext() == false) ? (0 * -3) + 52 : (1 * -3) + 52;
            return null;
        }

        private static void OldNamesUnionTypes(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // MoveNext true gives 1*-2+64 = 62, and false gives 64.
            state = ((pairs.MoveNext() ? 1 : 0) * -2) + 64;
        }

        /// <summary>
        /// Disposes the element enumerator and returns a fresh, empty, case-insensitive map with
        /// exit 25.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> CertFileDateTimeFormatInfo(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            elements.Dispose();
            exit = 25;
            return new System.Collections.Generic.Dictionary<System.String, System.String>(System.StringComparer.OrdinalIgnoreCase);
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> ClaimValueTypesHaveMonth(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // A null or empty filter gives 1*1+42 = 43, and any other filter gives 42.
            state = (string.IsNullOrEmpty(filter) ? 1 : 0) * 1 + 42;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> getPaddingAllowInnerWhite(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // An existing file gives 0*1+2 = 2, and a missing or null filePath gives 3.
            state = (System.IO.File.Exists(filePath) ? 0 : 1) * 1 + 2;
            return null;
        }

        /// <summary>
        /// Collects the (string, string) pairs from a document in one LINQ pipeline and returns
        /// them as a list.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> IndexGetRootSection(ref int state, ref int exit, ref int resume, System.Xml.Linq.XDocument document)
        {
            // The pipeline keeps descendants accepted by the first predicate, projects each to a
            // pair and keeps pairs accepted by the third delegate. Distinct then applies default
            // tuple equality with case-sensitive ordinal strings, so ("A","1") and ("a","1") both
            // stay while an exact repeat is dropped.
            System.Collections.Generic.List<System.ValueTuple<System.String, System.String>> value = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(document.Descendants(), VARFLAGFRESTRICTEDgetYear.OptionalAttributegetAllLocalFiles ?? (VARFLAGFRESTRICTEDgetYear.OptionalAttributegetAllLocalFiles = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.CrossAppDomainSinkGetCommandLineArgs))), VARFLAGFRESTRICTEDgetYear.ManifestResourceInfoGenerateAppDomainEvidence ?? (VARFLAGFRESTRICTEDgetYear.ManifestResourceInfoGenerateAppDomainEvidence = new System.Func<System.Xml.Linq.XElement, System.ValueTuple<System.String, System.String>>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.SyncIListLdftn))), VARFLAGFRESTRICTEDgetYear.APPXFLAGSAPICHECKInlineMethod ?? (VARFLAGFRESTRICTEDgetYear.APPXFLAGSAPICHECKInlineMethod = new System.Func<System.ValueTuple<System.String, System.String>, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.GetResourceDatasetEmbedded)))));
            exit = 0;
            return value;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> UseStdAsciiRulesImportAsX(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Trims the child's text. The ?. only matters for a null Value.
            System.String trimmed = valueElement.Value?.Trim();
            value = trimmed;

            // Empty or whitespace-only text gives 1*9+8 = 17, and anything else gives 8.
            state = ((string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8);
            return null;
        }

        private static void ArgRegSetStrArrNullExecuteWorkItem(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // Ends the pair routine with exit 0.
            exit = 0;
        }

        private static void NullTypeInfoAssemblyPathLock(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // Only moves on to step 63.
            state = 63;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> KOREANLUNISOLARDynamicDirectory(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Adds only the immediate subfolders of directory, not deeper ones.
            // Directory.GetDirectories throws if directory does not exist.
            directories.AddRange(System.IO.Directory.GetDirectories(directory));
            System.Collections.Generic.List<System.String> value = new System.Collections.Generic.List<System.String>();
            extra = value;

            // Distinct uses the default ordinal string comparison, so two paths differing only in
            // case are both probed.
            var value2 = System.Linq.Enumerable.Distinct(directories).GetEnumerator();
            candidates = value2;

            state = 48;
            return null;
        }

        private static System.String MuiResourceMapResourceTypeIdIntgetActor(ref int state, ref int exit, ref int resume, ref System.String path, System.String packageId, System.String version)
        {
            // Returns the folder path built by ContractHelperTupleExtensions.
            System.String result = path;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> getScheduledExclusivesetPadding(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // The base directory is the folder part of filePath, so C:\proj\app.config gives
            // C:\proj.
            string directoryName = System.IO.Path.GetDirectoryName(filePath);
            baseDirectory = directoryName;

            // Keys compare case-insensitively, so later lookups and overwrites ignore case.
            var dictionary = new System.Collections.Generic.Dictionary<System.String, System.String>(System.StringComparer.OrdinalIgnoreCase);
            result = dictionary;

            // ToList takes a snapshot of the matched elements before iteration begins. The List
            // enumerator is a struct handed around by ref, so every MoveNext acts on this same
            // variable.
            elements = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), VARFLAGFRESTRICTEDgetYear.DayOfWeekTokenSoapIdrefs ?? (VARFLAGFRESTRICTEDgetYear.DayOfWeekTokenSoapIdrefs = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.ActivityControlIStreamable)))).GetEnumerator();

            state = 4;
            return null;
        }

        private static System.String BgeSDeploymentFlags(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String folder, ref System.String globalFolder)
        {
            // Reads the global packages folder from NuGet's default settings with no solution
            // root.
            System.String value = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings((string)null));
            globalFolder = value;

            // A null, empty or whitespace-only folder gives 1+32 = 33, and a usable one gives 32.
            state = (string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0) + 32;
            return null;
        }

        private static System.String CMSUSAGEPATTERNSCOPEMACHINEProgID(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String folder, ref System.String globalFolder)
        {
            // Returns folder as the routine's result.
            System.String result = folder;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> setLockedGetRootElement(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Package folder root/lower-cased id/lower-cased version, the same layout
            // LowerCaseVersionFolderResolver writes. For example, D:\pkgs with Foo.Bar and
            // 2.0.0-RC gives D:\pkgs\foo.bar\2.0.0-rc.
            System.String combined = System.IO.Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageDirectory = combined;

            // result holds what the routine finally returns, de-duplicated.
            System.Collections.Generic.List<System.String> value = new System.Collections.Generic.List<System.String>();
            result = value;

            // directories holds the folders to probe. value is reused only as a temporary and does
            // not link the two lists.
            value = new System.Collections.Generic.List<System.String>();
            directories = value;

            // An existing package folder gives 1*1+40 = 41, and a missing one gives 40.
            state = (System.IO.Directory.Exists(packageDirectory) ? 1 : 0) * 1 + 40;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> PropertyInArrayCollection(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Sets exit 3 and returns no list.
            exit = 3;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> ResolvedAssemblyFilesBeqS(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Sets exit 24 with resume 20 and returns no map.
            exit = 24;
            resume = 20;
            return null;
        }

        /// <summary>
        /// Starter for the pair-resolution machine. Start runs its first steps on this thread, and
        /// the returned task later carries the ResolvedPackage list or the exception passed to
        /// SetException.
        /// </summary>
        private static System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> RemoveAuditRuleAllPOLICYSETAUDITREQUIREMENTS(ref int state, ref int exit, ref int resume, ref FormatNamespaceISectionWithStringKey machine, System.String xml, System.String preferred, System.String source, System.Threading.CancellationToken cancellationToken)
        {
            machine.FormDDisallowUnassignedConditionString = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>>.Create();
            machine.SYSWINgetApplicationManifestBytes = xml;
            machine.FindReferenceInContextNameCache = preferred;
            machine.DISPPARAMSTokenHashValue = source;
            machine.IDLFLAGModules = cancellationToken;
            // -1 marks a fresh run, so the first position test does not take the
            // resume-after-await branch.
            machine.FileSourcePathLastAccessTime = -1;
            machine.FormDDisallowUnassignedConditionString.Start(ref machine);
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> result = machine.FormDDisallowUnassignedConditionString.Task;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Same as KOREANLUNISOLARDynamicDirectory but without first adding subfolders of
        /// directory; the candidates are exactly the folders already listed.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.String> getAllFilesHistory(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            System.Collections.Generic.List<System.String> value = new System.Collections.Generic.List<System.String>();
            extra = value;

            var value2 = System.Linq.Enumerable.Distinct(directories).GetEnumerator();
            candidates = value2;

            state = 48;
            return null;
        }

        private static void WalkFreeListResultSecurityContextSource(ref int state, ref int exit, ref int resume, System.Exception error, ref System.Object scratch, ref System.String text, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String, System.String>> pairs, ref System.Collections.Generic.KeyValuePair<System.String, System.String> pair)
        {
            // Sets exit 1 with resume 68.
            exit = 1;
            resume = 68;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> DefineFieldgetTypeId(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Both lists are de-duplicated by ordinal comparison and copied to arrays, so callers
            // receive snapshots rather than the working lists.
            extraResult = extra.Distinct().ToArray();
            exit = 0;
            return result.Distinct().ToArray();
        }

        private static System.String ContractHelperTupleExtensions(ref int state, ref int exit, ref int resume, ref System.String path, System.String packageId, System.String version)
        {
            // Same lower-cased id/version layout, rooted at LockCookieCreateText's result instead
            // of a caller-supplied root.
            System.String combined = System.IO.Path.Combine(LockCookieCreateText(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            path = combined;

            // An existing folder gives 1+35 = 36, and a missing one gives 35.
            state = (System.IO.Directory.Exists(path) ? 1 : 0) + 35;
            return null;
        }

        private static System.String NoPropagateInheritReadDouble(ref int state, ref int exit, ref int resume, ref System.String path, System.String packageId, System.String version)
        {
            // Returns null with exit 0 when no folder was accepted.
            exit = 0;
            return null;
        }

        private static System.Collections.Generic.IReadOnlyList<System.String> setHostCanGeneratePausing(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String packageDirectory, ref System.Collections.Generic.List<System.String> result, ref System.Collections.Generic.List<System.String> directories, ref System.Object scratch, ref System.String subDirectory, ref System.String directory, ref System.Collections.Generic.List<System.String> extra, ref System.Collections.Generic.IEnumerator<System.String> candidates, ref System.String candidate, System.String root, System.String packageId, System.String version, ref System.Collections.Generic.IReadOnlyList<System.String> extraResult, System.String filter)
        {
            // Appends a fixed three-character subfolder name to the package folder.
            System.String value = System.IO.Path.Combine(packageDirectory, new string(new char[]
            {
                (char)(13 ^ 97),
                (char)(77 ^ 36),
                (char)(114 ^ 16)
            }));
            subDirectory = value;

            // An existing subfolder gives 1*1+44 = 45, and a missing one gives 44.
            state = (System.IO.Directory.Exists(subDirectory) ? 1 : 0) * 1 + 44;
            return null;
        }

        /// <summary>
        /// Starter for the parameterless machine. It takes no arguments to copy, so only the
        /// builder and the -1 position are set before Start.
        /// </summary>
        private static System.Threading.Tasks.Task NetClientDll(ref int state, ref int exit, ref int resume, ref DisableSearchDSCompletionNotification machine)
        {
            machine.HashElementTransformMetadatagetClaimsd = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            machine.IsUppergetInformationalVersion = -1;
            machine.HashElementTransformMetadatagetClaimsd.Start(ref machine);
            System.Threading.Tasks.Task result = machine.HashElementTransformMetadatagetClaimsd.Task;
            exit = 0;
            return result;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<System.String, System.String> GenerateProgIdForTypegetHostCanGenerate(ref int state, ref int exit, ref int resume, System.Exception error, ref System.String baseDirectory, ref System.Collections.Generic.Dictionary<System.String, System.String> result, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator elements, ref System.Xml.Linq.XElement element, ref System.Object scratch, ref System.String key, ref System.Xml.Linq.XElement valueElement, ref System.String value, ref System.String path, System.String filePath, System.Xml.Linq.XDocument document, System.Boolean flag)
        {
            // Same as getScheduledExclusivesetPadding except that baseDirectory is left as it was.
            var dictionary = new System.Collections.Generic.Dictionary<System.String, System.String>(System.StringComparer.OrdinalIgnoreCase);
            result = dictionary;

            // Uses the same cached element predicate as getScheduledExclusivesetPadding, so both
            // map builders select the same elements.
            elements = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(document.Descendants(), VARFLAGFRESTRICTEDgetYear.DayOfWeekTokenSoapIdrefs ?? (VARFLAGFRESTRICTEDgetYear.DayOfWeekTokenSoapIdrefs = new System.Func<System.Xml.Linq.XElement, System.Boolean>(VARFLAGFRESTRICTEDgetYear.AssemblyTitleAttributeResolvePolicy.ActivityControlIStreamable)))).GetEnumerator();

            // Only moves on to step 4.
            state = 4;
            return null;
        }

        private static System.Boolean getReplacementFallbackgetMethodSignature(ref int state, ref int exit, ref int resume, System.String root, System.String packageId, System.String version)
        {
            // True only when root/lower-cased id/lower-cased version exists as a directory. A file
            // with that name gives false.
            System.Boolean result = System.IO.Directory.Exists(System.IO.Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return result;
        }

        [System.Serializable]
        private sealed partial class VARFLAGFRESTRICTEDgetYear
        {
            /// <summary>
            /// Single instance whose methods back the cached delegates below.
            /// getConstructorArgumentsBindableVectorToCollectionAdapter assigns it.
            /// </summary>
            public static getActivationDataDigestMethod.VARFLAGFRESTRICTEDgetYear AssemblyTitleAttributeResolvePolicy;
            /// <summary>
            /// Element filter shared by both map-building steps. It is filled with ?? on first use
            /// and reused afterwards.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> DayOfWeekTokenSoapIdrefs;
            /// <summary>
            /// Filter that picks the value child of each selected element in
            /// getContainerIDResourceType.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> NestedFamANDAssemSetBufferSize;
            /// <summary>
            /// Filter for the descendant whose trimmed text is tried first by
            /// IgnoreSyncCtxIsFinalizingForUnload.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> GetLastAccessTimegetExists;
            /// <summary>
            /// Filter for the descendant holding the ';'-separated fallback list.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> getHourCLRInstanceID;
            /// <summary>
            /// Mapping applied lazily to the split list items. Only the first item is ever mapped.
            /// </summary>
            public static System.Func<System.String, System.String> CspAlgorithmTypeFindClosestLine;
            /// <summary>
            /// First filter in IndexGetRootSection, choosing which elements become pairs.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> OptionalAttributegetAllLocalFiles;
            public static System.Func<System.Xml.Linq.XElement, System.Boolean> StackFramegetAccessEntries;
            /// <summary>
            /// Projection from an element to its (string, string) pair in IndexGetRootSection.
            /// </summary>
            public static System.Func<System.Xml.Linq.XElement, System.ValueTuple<System.String, System.String>> ManifestResourceInfoGenerateAppDomainEvidence;
            /// <summary>
            /// Pair filter applied after the projection and before Distinct.
            /// </summary>
            public static System.Func<System.ValueTuple<System.String, System.String>, System.Boolean> APPXFLAGSAPICHECKInlineMethod;
            #pragma warning disable
            private static System.IntPtr[] StringArrayTypeInitializationException;
            #pragma warning restore

            private static void getConstructorArgumentsBindableVectorToCollectionAdapter(ref int state, ref int exit, ref int resume)
            {
                // Creates the one shared instance. The cached delegates bind to it when they are
                // first built.
                AssemblyTitleAttributeResolvePolicy = new getActivationDataDigestMethod.VARFLAGFRESTRICTEDgetYear();
                exit = 1;
            }

            private static System.Boolean pAttributeVgetReturnXmlElementName(ref int state, ref int exit, ref int resume, ref System.ValueTuple<System.String, System.String> pair, System.ValueTuple<System.String, System.String> item)
            {
                // Accepts a pair only when its second item is non-null. The first item is not
                // checked in this step.
                System.Boolean result = pair.Item2 != null;
                exit = 0;
                return result;
            }

            private static System.Boolean IsPermissionElementSecurityInfrastructure(ref int state, ref int exit, ref int resume, ref System.ValueTuple<System.String, System.String> pair, System.ValueTuple<System.String, System.String> item)
            {
                // Accepts every item unconditionally.
                System.Boolean result = true;
                exit = 0;
                return result;
            }

            private static System.String CurrentDomainNotSerialized(ref int state, ref int exit, ref int resume, System.String text)
            {
                // Trims both ends. A null text throws NullReferenceException.
                System.String result = text.Trim();
                exit = 0;
                return result;
            }

            private static System.ValueTuple<System.String, System.String> AsDispatchqueue(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String id, ref System.ValueTuple<System.String, System.String> pair, ref System.String text, ref System.String version, System.Xml.Linq.XElement element)
            {
                // Builds the pair with id first and version second, the order every consumer reads
                // as Item1 and Item2.
                System.ValueTuple<System.String, System.String> result = new System.ValueTuple<System.String, System.String>(id, version);
                exit = 0;
                return result;
            }

            private static System.ValueTuple<System.String, System.String> ComCompatibleVersionAttributeEnsureSufficientExecutionStack(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String id, ref System.ValueTuple<System.String, System.String> pair, ref System.String text, ref System.String version, System.Xml.Linq.XElement element)
            {
                // The default pair has both items null, so pAttributeVgetReturnXmlElementName
                // would reject it because Item2 is null.
                pair = default(System.ValueTuple<System.String, System.String>);
                System.ValueTuple<System.String, System.String> result = pair;
                exit = 0;
                return result;
            }

            private static System.Boolean GetCustomAttributeMaxDefinedAceType(ref int state, ref int exit, ref int resume, ref System.ValueTuple<System.String, System.String> pair, System.ValueTuple<System.String, System.String> item)
            {
                // Copies the item into pair so the following steps can read it by ref.
                System.ValueTuple<System.String, System.String> current = item;
                pair = current;
                // A non-null Item1 gives 1*1+15 = 16, and a null one gives 15. The false returned
                // here is not the final answer.
                state = (pair.Item1 != null ? 1 : 0) * 1 + 15;
                return false;
            }

            private static System.ValueTuple<System.String, System.String> SynchronizationCCSTDCALL(ref int state, ref int exit, ref int resume, ref System.Object scratch, ref System.String id, ref System.ValueTuple<System.String, System.String> pair, ref System.String text, ref System.String version, System.Xml.Linq.XElement element)
            {
                // Returns the all-null default pair, the same value as
                // ComCompatibleVersionAttributeEnsureSufficientExecutionStack.
                pair = default(System.ValueTuple<System.String, System.String>);
                System.ValueTuple<System.String, System.String> result = pair;
                exit = 0;
                return result;
            }
        }
    }
}
