/*
 * Locates NuGet packages on disk and, when one is missing, downloads and extracts it. The logic is
 * split into small step methods that share data through ref parameters, and each step reports what
 * follows by writing numeric codes into its ref int parameters a, b and c. Three async state
 * machines carry the longer flows. One parses XML text into distinct (string, string) pairs,
 * checks each pair under a root folder, awaits a fetch for pairs not yet present and builds a list
 * of entries. Another loads default NuGet settings, downloads a package identity from a V3 source
 * and extracts it into a lower-cased id/version folder, while the third awaits a list-producing
 * task. Other steps build a case-insensitive map from XML elements to path strings, walk candidate
 * directories under root/id/version, and read the global packages folder; lambda delegates are
 * cached in static fields on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using GhostWriter.src;
using GhostWriter.src.getIsTypeRefGetMinute;
using System.Xml;

namespace GhostWriter.src.getIsCompliantLUNARETOCHN
{
    internal static partial class FieldTokenParamsArray
    {
        private static nint[] PrivateProcessMessageUIFamilyCodePage;

        /// <summary>
        /// Ends the string-and-document routine with no value: b is set to 0, the same code the
        /// value-returning members of this signature family write, and null comes back as the
        /// result.
        /// </summary>
        private static string byteBuffergetMvidValue(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Leaves the directory-listing routine without a list: b gets 3, the same code written
        /// right after the string enumerator is disposed in ThrowOnUnmappableCharExternalException,
        /// and the return value is the default null.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> ImageRuntimeVersionAuditRule(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            b = 3;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        /// <summary>
        /// Records one resolved entry and moves on to the next XML element. The indexer overwrites
        /// rather than throws, so a repeated key keeps the last path seen. Because the map is built
        /// with StringComparer.OrdinalIgnoreCase, keys that differ only in case also collide. The
        /// advance then writes 5 when another element exists (1 × -13 + 18) and 18 when the list is
        /// exhausted (0 × -13 + 18).
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, string> PageDownSystemThreadingTasksFutureDebugView(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            f[k] = n;
            a = ((g.MoveNext() ? 1 : 0) * -13 + 18);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> FromCurrentSynchronizationContextcollection(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // e holds either the folder taken from the input path with Path.GetDirectoryName or
            // the raw path itself. GetDirectoryName yields null for a root such as "C:\" or for a
            // null input, so this writes 13 when no folder is available and 12 otherwise.
            a = ((e == null ? 1 : 0) * 1 + 12);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ControllerCommandTypeLibrary(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Reads the child element's text with surrounding whitespace removed. Text that is
            // empty or only spaces gives 17 (1 × 9 + 8), keeping blank entries apart from usable
            // ones, which give 8.
            m = l.Value?.Trim();
            a = ((string.IsNullOrWhiteSpace(m)) ? 1 : 0) * 9 + 8;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyList<string> ModuleVersionIdPrefixref(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Writes 4 into b and 56 into c with no list result; c carries a second numeric target
            // next to b, as in the other two-code exits of this class.
            b = 4;
            c = 56;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        /// <summary>
        /// Hands back the string in e with b = 0. In this family e and f are the two candidate
        /// results, and getXMLGetRect is the counterpart that returns f.
        /// </summary>
        private static string UltimateResourceFallbackLocationaddEventSourceCreated(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            {
                string retVal_3 = e;
                b = 0;
                return retVal_3;
            };
        }

        private static System.Collections.Generic.IReadOnlyList<string> TYPEDESCgetLoadFrom(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // An empty or null s gives 43 and any other text gives 42, so an absent s is routed
            // apart before it is used.
            a = (string.IsNullOrEmpty(s) ? 1 : 0) * 1 + 42;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static System.Collections.Generic.IReadOnlyList<string> PathSeparatorgetOptions(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Starts a fresh output list and sets up a walk over the distinct entries of g.
            // Distinct keeps the first occurrence of each string, compares with ordinal,
            // case-sensitive equality and preserves input order, so "A" and "a" are both visited
            // while a repeated "A" is visited once. a then receives 48.
            l = new System.Collections.Generic.List<string>();
            m = g.Distinct().GetEnumerator();
            a = 48;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static System.Collections.Generic.IReadOnlyList<string> GetSignerCertificateNeutralResourcesLanguageAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Tests whether the string enumerator was ever created: null gives 55 and a live
            // enumerator gives 54. Only the non-null case can reach m.Dispose in
            // ThrowOnUnmappableCharExternalException without a NullReferenceException.
            a = (m == null ? 1 : 0) * 1 + 54;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> SpnIMuiResourceMapEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Writes 17 unconditionally, the same code reached when an element's trimmed text is
            // blank.
            a = 17;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> getPrimaryIdentitySelectorUnwrapPromise(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // File.Exists returns false for null, empty or malformed paths instead of throwing, so
            // any unusable p takes the 3 branch (1 × 1 + 2), while an existing file gives 2.
            a = ((File.Exists(p) ? 0 : 1) * 1 + 2);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Starts the download state machine. The builder is created first. The package id (e),
        /// version text (f), target root folder (g), source location (i) and cancellation token (j)
        /// are then copied into the struct. Start runs MoveNext on the calling thread until the
        /// first wait that does not finish at once. The returned Task is completed later through
        /// SetResult or SetException in the machine's completion steps.
        /// </summary>
        private static System.Threading.Tasks.Task TraceOperationGetResourceStringUserData(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject d, string e, string f, string g, string i, System.Threading.CancellationToken j)
        {
            
            d.IsNestedFamANDAssemGenericRead = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            d.VARFLAGFREQUESTEDITDesignerNamespaceResolveEventArgs = e;
            d.UCOMIExpandogetLoadedAssembly = f;
            d.VisibleOnlyGetGlobalVariables = g;
            d.GetRuntimeEventsgetCount = i;
            d.pfnDeferredFillInTrimEnd = j;
            // The state must be -1 before Start, because IClosableGetCurrent copies it into e. A
            // value of 0, 1 or 2 would then be mapped by XmlEntryExternalException to a resume
            // target instead of the fresh-start target 37.
            d.CreateFromNameNativeNational = -1;
            d.IsNestedFamANDAssemGenericRead.Start(ref d);
            {
                // Task is read after Start returns, so a caller receives an already completed task
                // when every awaited call finished synchronously.
                var retVal_127 = d.IsNestedFamANDAssemGenericRead.Task;
                b = 0;
                return retVal_127;
            };
        }

        /// <summary>
        /// Starts the resolution state machine with the XML text (e), an optional value (f), a
        /// value passed through to the fetch call (g) and the cancellation token (i). When f is
        /// null, it is derived from the parsed document in the first step. State -1 marks a fresh
        /// start, and Start runs the first steps synchronously. The task yields the list of
        /// ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty entries built for the
        /// pairs.
        /// </summary>
        private static System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> BgeUnProcessorArchitectureUNKNOWN(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor d, string e, string f, string g, System.Threading.CancellationToken i)
        {
            
            d.ThreadAbortExceptionRegistryKey = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>>.Create();
            d.CursorLeftToObject = e;
            d.BneUnGenerate = f;
            d.ObjectInheritFixedAddressValueTypeAttribute = g;
            d.AbandonedMutexExceptiongetView = i;
            d.CompareOrdinalgetHashElements = -1;
            d.ThreadAbortExceptionRegistryKey.Start(ref d);
            {
                var retVal_132 = d.ThreadAbortExceptionRegistryKey.Task;
                b = 0;
                return retVal_132;
            };
        }

        /// <summary>
        /// Advances the distinct directory enumerator: 49 when a next item exists (1 × -3 + 52) and
        /// 52 when the sequence is exhausted.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<string> ClaimNoClipboard(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            a = ((m.MoveNext() ? 1 : 0) * -3 + 52);
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        /// <summary>
        /// Extracts distinct pairs from all descendant elements of the document: elements are
        /// filtered, projected to pairs and filtered again. Duplicates are then removed with tuple
        /// equality, which compares both items ordinally, so ("X","1") and ("x","1") stay separate.
        /// ToList materializes the pairs so later iteration does not walk the XML again. Each
        /// delegate is created on first use, stored in a static field through ??=, and reused
        /// afterwards.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> ContainerIDAddHookChannelUri(ref int a, ref int b, ref int c, System.Xml.Linq.XDocument d)
        {
            {
                var retVal_133 = d.Descendants()
                    .Where(AlwaysIncludeTypesFault.BgtSGetServerTypeForUri ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.readLenLastWriteTime))
                    .Select(AlwaysIncludeTypesFault.ThreadDataPointer ??= new Func<System.Xml.Linq.XElement, System.ValueTuple<string, string>>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.NumberBufferBytesppString))
                    .Where(AlwaysIncludeTypesFault.MarshalTypeDriveFormat ??= new Func<System.ValueTuple<string, string>, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.SizedArrayIsSingleByte))
                    .Distinct().ToList();
                b = 0;
                return retVal_133;
            };
        }

        private static System.Collections.Generic.IReadOnlyList<string> UMALQURASingleOffset(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Returns the distinct entries of f as the result and hands the distinct entries of l
            // back through r, giving the caller two de-duplicated arrays. Arrays already implement
            // IReadOnlyList<string>, so no wrapper is needed.
            r = l.Distinct().ToArray();
            b = 0;
            return f.Distinct().ToArray();
        }

        private static System.Collections.Generic.IReadOnlyList<string> CompoundAceUserProfile(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Takes the current candidate path and tests it as a directory: an existing folder
            // writes 50 (0 × 1 + 50) and a missing one 51 (1 × 1 + 50).
            n = m.Current;
            a = (Directory.Exists(n) ? 0 : 1) * 1 + 50;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        /// <summary>
        /// Tests whether root/id/version exists with both id and version lower-cased, the layout
        /// LowerCaseVersionFolderResolver writes. For example, d = "/pkgs", e = "My.Package" and f
        /// = "1.2.0-Beta" probe "/pkgs/my.package/1.2.0-beta". A null e or f throws
        /// NullReferenceException from ToLowerInvariant, and Path.Combine throws
        /// ArgumentNullException for a null d.
        /// </summary>
        private static bool getCommandLineParametersThrowExceptionIfDisposedCancellationTokenSource(ref int a, ref int b, ref int c, string d, string e, string f)
        {
            {
                bool retVal_7 = Directory.Exists(Path.Combine(d, e.ToLowerInvariant(), f.ToLowerInvariant()));
                b = 0;
                return retVal_7;
            };
        }

        private static System.Collections.Generic.IReadOnlyList<string> EntryPointIdentityClosePunctuation(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Appends every immediate subdirectory of k to g, then sets up the same distinct walk
            // as PathSeparatorgetOptions and writes 48. Directory.GetDirectories throws
            // DirectoryNotFoundException when k does not exist, so k must already be a real
            // folder.
            g.AddRange(Directory.GetDirectories(k));
            l = new System.Collections.Generic.List<string>();
            m = g.Distinct().GetEnumerator();
            a = 48;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        /// <summary>
        /// Returns f with b = 0. After CloseNamespaceEndGetResponse has run in this family, f holds
        /// the global packages folder read from NuGet settings.
        /// </summary>
        private static string getXMLGetRect(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            {
                string retVal_161 = f;
                b = 0;
                return retVal_161;
            };
        }

        /// <summary>
        /// Exits the key/value walk with b = 4 and no other work; getNativeNameConfiguration writes
        /// the same code after disposing the enumerator.
        /// </summary>
        private static void SecureStringToBSTRgetFile(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            b = 4;
            return;
        }

        /// <summary>
        /// Builds the probe path under the folder from TNNtOffsetLow with lower-cased id and
        /// version, and keeps it in d for the caller. It then writes 36 when that folder exists and
        /// 35 when it does not. The string result stays null here;
        /// ContextMarshalExceptionCanBeOrphan and FieldsetContext are the members that hand back d
        /// or null with b = 0.
        /// </summary>
        private static string setTargetFrameworkNameFPreDeclId(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            d = Path.Combine(FieldTokenParamsArray.TNNtOffsetLow(), e.ToLowerInvariant(), f.ToLowerInvariant());
            {
                var retVal_18 = Directory.Exists(d);
                a = (retVal_18 ? 1 : 0) * 1 + 35;
                return default(string);
            };
        }

        private static string CloseNamespaceEndGetResponse(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            //Get NuGet global package folder path (or use default)
            {
                // A null root means no project directory is searched for a configuration file;
                // only the default user-level and machine-wide NuGet configuration is loaded.
                var retVal_157 = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
                f = retVal_157;
                // A blank folder value writes 33 and a usable one 32, so a missing setting can be
                // told apart before any path is built from f.
                var retVal_158 = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 32;
                a = retVal_158;
                return default(string);
            };
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetDefaultReaderLdcIS(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Writes 23 into both b and a, then disposes the XML element enumerator. g is a struct
            // enumerator passed by reference, so Dispose acts on the caller's own copy and not on
            // a detached one.
            b = 23;
            a = 23;
            g.Dispose();
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Returns f with b = 0; in this document-reading family f is the first ';'-separated entry
        /// chosen by InheritedAllowDecimalPoint.
        /// </summary>
        private static string TimeZoneInfoComparerGetStringRepresentation(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            {
                string retVal_23 = f;
                b = 0;
                return retVal_23;
            };
        }

        private static void AddOtherMethodsourceGuid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // Advances the key/value enumerator: 62 when another pair exists (1 × -2 + 64) and 64
            // once it is finished.
            a = (g.MoveNext() ? 1 : 0) * -2 + 64;
            return;
        }

        /// <summary>
        /// Returns null with b = 0, the no-result exit of the root/id/version probe family.
        /// </summary>
        private static string FieldsetContext(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            b = 0;
            return default(string);
        }

        private static void FromXmlWellKnownObjectMode(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // Writes 63 unconditionally, a fixed code within the key/value walk.
            a = 63;
            return;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> TokenMandatoryPolicyStoreBounded(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Writes 25 into b and 20 into c without producing a map; these paired codes form
            // another exit of the dictionary-building routine.
            b = 25;
            c = 20;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyList<string> SecurityRegistryPermissionVerifyContext(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Forms root/id/version from o, p and q with id and version lower-cased, the same
            // layout the other probes use. It creates the two output lists before testing the
            // folder: an existing folder gives 41 and a missing one 40. A null p or q throws
            // NullReferenceException here, before the lists exist.
            e = Path.Combine(o, p.ToLowerInvariant(), q.ToLowerInvariant());
            f = new System.Collections.Generic.List<string>();
            g = new System.Collections.Generic.List<string>();
            a = (Directory.Exists(e) ? 1 : 0) * 1 + 40;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> TargetTypeAsymmetricSignatureFormatter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Picks the first direct child of the current element that passes the cached
            // predicate. No match leaves l null and gives 17 (1 × 10 + 7), the same code that
            // blank text leads to, while a match gives 7.
            l = i.Elements().FirstOrDefault(AlwaysIncludeTypesFault.MaxSizeCMSSECTIONIDCATEGORYINSTANCESECTION ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.LoaderMaximumFullTrustAll));
            a = ((l == null ? 1 : 0) * 10 + 7);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Starts the third state machine, which takes no inputs besides its builder and state. -1
        /// is stored before Start so that InteropgetKeyName reads a fresh-start state into e.
        /// </summary>
        private static System.Threading.Tasks.Task FullSystemTimeSizeConst(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo d)
        {
            
            d.EventManifestOptionsTlsContents = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            d.IAppDomainSetupAddArray = -1;
            d.EventManifestOptionsTlsContents.Start(ref d);
            {
                var retVal_209 = d.EventManifestOptionsTlsContents.Task;
                b = 0;
                return retVal_209;
            };
        }

        private static System.Collections.Generic.IReadOnlyList<string> getVariantTypeCLSCompliantAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Returns empty results for both outputs: r gets the shared Array.Empty<string>()
            // instance and the return value is an empty collection, so callers can enumerate both
            // without null checks.
            r = System.Array.Empty<string>();
            b = 0;
            return [];
        }

        /// <summary>
        /// Returns d with b = 0; in this family d is the trimmed text chosen by
        /// MethodSignatureInArrayGetDeclaredProperty.
        /// </summary>
        private static string setInheritedObjectAceTypeFUNCFLAGFRESTRICTED(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            {
                string retVal_15 = d;
                b = 0;
                return retVal_15;
            };
        }

        private static System.Collections.Generic.IReadOnlyList<string> ThrowOnUnmappableCharExternalException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Disposes the distinct-directory enumerator and writes 3 into b. m must be non-null
            // here, which is the case the 54/55 test in
            // GetSignerCertificateNeutralResourcesLanguageAttribute separates.
            m.Dispose();
            b = 3;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> ParsedMonthNameReliabilityContractAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Advances the element enumerator without storing anything. It uses the same 5-or-18
            // coding as PageDownSystemThreadingTasksFutureDebugView, so a skipped element
            // continues the walk in the same way as a stored one.
            a = ((g.MoveNext() ? 1 : 0) * -13 + 18);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyList<string> SecureStringToCoTaskMemAnsiSequence(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<string> f, ref System.Collections.Generic.List<string> g, ref object i, ref string j, ref string k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.IEnumerator<string> m, ref string n, string o, string p, string q, ref System.Collections.Generic.IReadOnlyList<string> r, string s)
        {
            // Writes 51, the same code a missing candidate directory produces in
            // CompoundAceUserProfile.
            a = 51;
            return default(System.Collections.Generic.IReadOnlyList<string>);
        }

        private static string AvailableWaitHandleIsWellKnownEqualityComparer(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            // Takes the Value of the first element anywhere in the document that passes the cached
            // predicate; when nothing matches, ?.Value leaves e null. Missing or blank text writes
            // 27 (1 × 2 + 25) and usable text 25.
            e = g.Descendants().FirstOrDefault(AlwaysIncludeTypesFault.oceGetEventProviderName ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.BinaryObjectWithMapgetAsDate))?.Value;
            a = ((string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 25);
            return default(string);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> WebpageMaxDefined(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Tests the resolved path as a file: present gives 16 and absent 15. File.Exists does
            // not throw for bad paths, so an unusable n simply counts as absent.
            a = ((File.Exists(n) ? 1 : 0) * 1 + 15);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static void LSATRANSLATEDSIDImportPath(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // A null key/value enumerator gives 67 and a live one 66, so disposal can be kept away
            // from a null reference.
            a = ((g == null ? 1 : 0) * 1 + 66);
            return;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> AllInternalsVisiblegetCancellationToken(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Copies the trimmed text into n as the candidate path, then checks whether it is
            // absolute. "C:\libs\a.dll" or "/libs/a.dll" are rooted and write 13 (1 × 4 + 9).
            // "libs/a.dll" writes 9 and still needs a base folder.
            n = m;
            a = ((Path.IsPathRooted(m)) ? 1 : 0) * 4 + 9;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static string MethodSignatureInArrayGetDeclaredProperty(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            // Takes the trimmed Value of the first matching element in the document. Because of
            // Trim, whitespace-only text becomes empty and joins the null case at 24, while real
            // text gives 23.
            d = g.Descendants().FirstOrDefault(AlwaysIncludeTypesFault.PublicationOnlyBleUnS ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.SkipNativeCalendarName))?.Value?.Trim();
            a = ((string.IsNullOrEmpty(d) ? 1 : 0) * 1 + 23);
            return default(string);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> CanSeekDiv(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Returns the filled map f as the routine's result and writes 22 into b. The object
            // handed back is the Dictionary itself, so its OrdinalIgnoreCase key comparison
            // carries over to lookups by the caller.
            b = 22;
            return f;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> PrivateBinPathgetIsAssembly(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // The non-short-circuit & evaluates both operands. The result is 10 only when e is
            // null and r is true, and 11 in the other three combinations.
            a = ((e == null & r ? 0 : 1) * 1 + 10);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> GetHashFromAssemblyFileWToday(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Creates the case-insensitive map and snapshots the matching elements with ToList
            // before enumerating, so changes to the document during the walk do not disturb it;
            // then 4 is written. LocalBoolWriteAllLines does the same after deriving the base
            // folder from p.
            f = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            g = q.Descendants().Where(AlwaysIncludeTypesFault.MulticastNotSupportedExceptionCausalityTracer ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.getPermissionSetSectionDisableOptimizations)).ToList().GetEnumerator();
            a = 4;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static string InheritedAllowDecimalPoint(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, System.Xml.Linq.XDocument g)
        {
            // Splits e on ';', drops empty pieces, maps each piece through the cached converter
            // and keeps the first result. For "a;b" the result comes from "a". For ";;" there are
            // no pieces, f stays null and 27 is written, the same code as blank text in
            // AvailableWaitHandleIsWellKnownEqualityComparer. A non-empty f gives 26. Split is
            // called on e, so e must not be null.
            f = e.Split([';'], StringSplitOptions.RemoveEmptyEntries).Select(AlwaysIncludeTypesFault.NetClientgetPriority ??= new Func<string, string>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.XmlDeclSetServerIdentity)).FirstOrDefault();
            a = ((string.IsNullOrEmpty(f) ? 1 : 0) * 1 + 26);
            return default(string);
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> AllowPartiallyTrustedCallersAttributeGrovelForResourceSet(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // r true gives 14 (0 × 2 + 14) and r false gives 16 (1 × 2 + 14).
            a = ((r ? 0 : 1) * 2 + 14);
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static void UnionGenericExecute(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // Ends the key/value walk normally with b = 0 and nothing to return.
            b = 0;
            return;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> getIsGenericParTypeAccessException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Keeps p as the base value in e and tests it: null or empty p writes 3 (1 × 2 + 1),
            // and any other text writes 1.
            e = p;
            a = ((string.IsNullOrEmpty(p)) ? 1 : 0) * 2 + 1;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static void FromHoursSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // Writes 3 into b and 68 into c, the two-code exit of the key/value walk.
            b = 3;
            c = 68;
            return;
        }

        private static System.Collections.Generic.IReadOnlyDictionary<string, string> LocalBoolWriteAllLines(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.Dictionary<string, string> f, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator g, ref System.Xml.Linq.XElement i, ref object j, ref string k, ref System.Xml.Linq.XElement l, ref string m, ref string n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, string p, System.Xml.Linq.XDocument q, bool r)
        {
            // Takes the folder that contains p as the base for relative paths, creates the
            // case-insensitive map, snapshots the matching elements and writes 4.
            // Path.GetDirectoryName returns null for a root path, and
            // FromCurrentSynchronizationContextcollection tests for that null.
            e = Path.GetDirectoryName(p);
            f = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            g = q.Descendants().Where(AlwaysIncludeTypesFault.MulticastNotSupportedExceptionCausalityTracer ??= new Func<System.Xml.Linq.XElement, bool>(AlwaysIncludeTypesFault.TypeNameParserGCHandle.getPermissionSetSectionDisableOptimizations)).ToList().GetEnumerator();
            a = 4;
            return default(System.Collections.Generic.IReadOnlyDictionary<string, string>);
        }

        private static void getNativeNameConfiguration(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> g, ref System.Collections.Generic.KeyValuePair<string, string> i)
        {
            // Disposes the key/value enumerator and exits with b = 4. g must be non-null here, the
            // case LSATRANSLATEDSIDImportPath separates.
            g.Dispose();
            b = 4;
            return;
        }

        private static string ContextMarshalExceptionCanBeOrphan(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            {
                // Returns the probe path d with b = 0.
                string retVal_29 = d;
                b = 0;
                return retVal_29;
            };
        }

        /// <summary>
        /// The static constructor runs ThrowOnUnmappableCharOriginPort once, before any static
        /// member of the class is first used.
        /// </summary>
        static FieldTokenParamsArray() => ThrowOnUnmappableCharOriginPort();

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getAutoFlushRawSecurityDescriptor : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Resolution state: -1 while running, 0 while the fetch awaiter is pending, and -2
            /// once a result or exception has been set.
            /// </summary>
            public int CompareOrdinalgetHashElements;

            /// <summary>
            /// Builder that owns the returned task; SetResult, SetException and
            /// AwaitUnsafeOnCompleted all go through it.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> ThreadAbortExceptionRegistryKey;

            /// <summary>
            /// Raw XML text, parsed with XDocument.Parse in the first step of a fresh run.
            /// </summary>
            public string CursorLeftToObject;

            /// <summary>
            /// Value supplied by the caller; when null, the first step derives a replacement from
            /// the parsed document.
            /// </summary>
            public string BneUnGenerate;

            /// <summary>
            /// Passed unchanged, together with the token, to GetFolderPathInternalSerializerTypeE
            /// for each pair that the presence check does not find.
            /// </summary>
            public string ObjectInheritFixedAddressValueTypeAttribute;

            /// <summary>
            /// Cancellation token forwarded to the fetch call.
            /// </summary>
            public System.Threading.CancellationToken AbandonedMutexExceptiongetView;

            /// <summary>
            /// Root folder returned by TNNtOffsetLow, shared by the presence check, the fetch call
            /// and the lookup.
            /// </summary>
            private string AddStringPulse;

            /// <summary>
            /// Either the caller's value or the one derived from the document; it is passed to the
            /// lookup and carried into PackageResolutionException.
            /// </summary>
            private string IResourceGrovelerForegroundYellow;

            /// <summary>
            /// Entries collected so far; handed to the result at completion and then cleared.
            /// </summary>
            private System.Collections.Generic.List<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> setFormatCMSSECTIONIDFILEASSOCIATIONSECTION;

            /// <summary>
            /// Walks the distinct pairs. It is set to null after the walk, and AcosSectionID tests
            /// that null before any disposal.
            /// </summary>
            private System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> ImportAsItaniumDetermineApplicationTrust;

            /// <summary>
            /// First item of the pair being processed; cleared after each entry is added.
            /// </summary>
            private string CurrentSystemTimeZoneCacheCoherencyGuid;

            /// <summary>
            /// Second item of the pair being processed; cleared together with the first.
            /// </summary>
            private string PublicKeyTokenBaseFormattingOptions;

            /// <summary>
            /// Holds the fetch awaiter across a suspension; the resume step reads it back and
            /// resets it to default.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter encodergetCopyright;

            private static nint[] AttributeTargetsCreatePermanent;

            private static void RunContinuationsAsynchronouslygetSpecialKey(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // e is the copied state: 0 means the fetch awaiter is pending and gives 3, and any
                // other state gives 2.
                a = ((e == 0) ? 1 : 0) * 1 + 2;
                return;
            }

            private static void IsolatedStorageFilePermissionHasFlag(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Same state test with different targets: 0 gives 9 (1 × 4 + 5) and anything else
                // 5.
                a = ((e == 0) ? 1 : 0) * 4 + 5;
                return;
            }

            private static void DebuggerNonUserCodeAttributeGetCompressedStack(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Fails resolution of the current pair with PackageResolutionException. The
                // exception carries both pair items, the value kept in
                // IResourceGrovelerForegroundYellow and the list k filled by the last
                // ScopeTreeSystemThreadingTasksTaskDebugView call.
                throw new GhostWriter.Packages.PackageResolutionException(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.IResourceGrovelerForegroundYellow, k);
            }

            private static void NonSerializedAttributeReadOnlyCollectionBase(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Writes 24 into b, the same code that follows SetResult in
                // mdatagetSandboxInterop.
                b = 24;
                return;
            }

            private static void AttachedToParentsetTypeInformation(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Adds one entry built from the current pair and the lookup list l. It clears the
                // pair fields so that stale values cannot carry into the next iteration, then
                // advances: 6 when another pair exists (1 × -9 + 15) and 15 when the walk is done.
                o.setFormatCMSSECTIONIDFILEASSOCIATIONSECTION.Add(new ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, l));
                o.CurrentSystemTimeZoneCacheCoherencyGuid = null;
                o.PublicKeyTokenBaseFormattingOptions = null;
                a = ((o.ImportAsItaniumDetermineApplicationTrust.MoveNext() ? 1 : 0) * -9 + 15);
                return;
            }

            private static void CountersignatureVolumeDown(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                (o.CompareOrdinalgetHashElements, e) = (0, 0);
                // State 0 is already stored when the awaiter is saved and AwaitUnsafeOnCompleted
                // registers this struct as the continuation. The continuation may run on another
                // thread as soon as it is registered, so it must find the pending state. b and c
                // then receive 29 and 23.
                o.encodergetCopyright = j;
                o.ThreadAbortExceptionRegistryKey.AwaitUnsafeOnCompleted(ref j, ref o);
                b = 29;
                c = 23;
                return;
            }

            private static void setGroupFinalizationHelper(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Copies the stored state into e so the following tests can branch on it, and
                // writes 1.
                e = o.CompareOrdinalgetHashElements;
                a = 1;
                return;
            }

            private static void OptionsetPositiveSign(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Clears the enumerator reference after the walk and takes the collected list as
                // the result in m; b and c then receive 29 and 22.
                o.ImportAsItaniumDetermineApplicationTrust = null;
                m = o.setFormatCMSSECTIONIDFILEASSOCIATIONSECTION;
                b = 29;
                c = 22;
                return;
            }

            private static void AcosSectionID(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // A null enumerator gives 19 and a live one 18, so disposal can be skipped when no
                // walk was started.
                a = ((o.ImportAsItaniumDetermineApplicationTrust == null ? 1 : 0) * 1 + 18);
                return;
            }

            private static void GOReleaseAllResources(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // First step of a fresh run. It obtains the root folder and parses the XML, which
                // throws XmlException on malformed text and ArgumentNullException on null. It
                // keeps the caller's value or derives one from the document with ??, gets the pair
                // list, starts an empty result list and opens the pair enumerator before writing
                // 4.
                o.AddStringPulse = FieldTokenParamsArray.TNNtOffsetLow();
                f = XDocument.Parse(o.CursorLeftToObject);
                o.IResourceGrovelerForegroundYellow = o.BneUnGenerate ?? FieldTokenParamsArray.IsInvalidNumbergetHasDefaultValue(f);
                g = FieldTokenParamsArray.ATTTypeNextOffset(f);
                o.setFormatCMSSECTIONIDFILEASSOCIATIONSECTION = [];
                o.ImportAsItaniumDetermineApplicationTrust = g.GetEnumerator();
                a = 4;
                return;
            }

            private static void TXNNNReadSByte(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Writes 14 unconditionally.
                a = 14;
                return;
            }

            private static void SerObjectInfoCacheIsHighSurrogate(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Looks up the current pair under the root folder, with the second result coming
                // back through k. An empty l writes 12 (0 × 1 + 12) and a non-empty one 13.
                l = FieldTokenParamsArray.ScopeTreeSystemThreadingTasksTaskDebugView(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.AddStringPulse, o.IResourceGrovelerForegroundYellow, out k);
                a = ((l.Count == 0 ? 0 : 1) * 1 + 12);
                return;
            }

            private static void LocalVariableInforemoveUnhandledException(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Advances to the next pair: 6 when one exists and 15 once the walk is finished.
                a = ((o.ImportAsItaniumDetermineApplicationTrust.MoveNext() ? 1 : 0) * -9 + 15);
                return;
            }

            private static void mdatagetSandboxInterop(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Completes successfully: state -2 marks the machine finished, and the reference
                // fields are cleared so the struct no longer holds them. SetResult then publishes
                // m, and b = 24 follows.
                o.CompareOrdinalgetHashElements = -2;
                o.AddStringPulse = null;
                o.IResourceGrovelerForegroundYellow = null;
                o.setFormatCMSSECTIONIDFILEASSOCIATIONSECTION = null;
                o.ThreadAbortExceptionRegistryKey.SetResult(m);
                b = 24;
                return;
            }

            private static void UpgradegetDependentOSData(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Writes 27 into b, the same code as after the enumerator is disposed in
                // ConvertTimeFromUtcIMapView.
                b = 27;
                return;
            }

            private static void getFeatureRegisterInteropXmlElement(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Resumes after the fetch awaiter completes. The awaiter is moved out of its
                // field, the field is reset to default and the state returns to -1. GetResult then
                // rethrows any exception from the fetch task. After that, the same lookup as
                // SerObjectInfoCacheIsHighSurrogate runs again for the pair, with the same
                // 12-or-13 outcome.
                j = o.encodergetCopyright;
                o.encodergetCopyright = default(System.Runtime.CompilerServices.TaskAwaiter);
                (o.CompareOrdinalgetHashElements, e) = (-1, -1);
                j.GetResult();
                l = FieldTokenParamsArray.ScopeTreeSystemThreadingTasksTaskDebugView(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.AddStringPulse, o.IResourceGrovelerForegroundYellow, out k);
                a = ((l.Count == 0 ? 0 : 1) * 1 + 12);
                return;
            }

            private static void setNextExplicitThis(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Unpacks the current pair into the two fields, then checks presence under the
                // root folder: true gives 11 (1 × 4 + 7) and false gives 7.
                i = o.ImportAsItaniumDetermineApplicationTrust.Current;
                (o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions) = i;
                a = ((FieldTokenParamsArray.AddAssemblyEvidenceIsOSPlatform(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.AddStringPulse)) ? 1 : 0) * 4 + 7;
                return;
            }

            /// <summary>
            /// Writes 29 into b and 20 into c with no other effect.
            /// </summary>
            private static void getMinorRevisionSerializedArg(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                (b, c) = (29, 20);
                return;
            }

            private static void getChannelGetSerialNumber(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Starts the fetch for the current pair with the root folder, the passthrough
                // value and the token. An already completed task gives 10 (1 × 2 + 8) and a
                // pending one gives 8.
                j = FieldTokenParamsArray.GetFolderPathInternalSerializerTypeE(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.AddStringPulse, o.ObjectInheritFixedAddressValueTypeAttribute, o.AbandonedMutexExceptiongetView).GetAwaiter();
                a = ((j.IsCompleted ? 1 : 0) * 2 + 8);
                return;
            }

            private static void ToBaseStringVolatileBool(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor d, System.Runtime.CompilerServices.IAsyncStateMachine e)
            {
                // Forwards the boxed copy of the machine to the builder, as
                // IAsyncStateMachine.SetStateMachine requires, and writes b = 0.
                d.ThreadAbortExceptionRegistryKey.SetStateMachine(e);
                b = 0;
                return;
            }

            private static void UTFEncodingStaticIndexRangePartitionerForIList(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Reads the fetch result directly, rethrowing any failure, then runs the lookup
                // again for the pair with the same 12-or-13 outcome.
                j.GetResult();
                l = FieldTokenParamsArray.ScopeTreeSystemThreadingTasksTaskDebugView(o.CurrentSystemTimeZoneCacheCoherencyGuid, o.PublicKeyTokenBaseFormattingOptions, o.AddStringPulse, o.IResourceGrovelerForegroundYellow, out k);
                a = ((l.Count == 0 ? 0 : 1) * 1 + 12);
                return;
            }

            private static void ConvertTimeFromUtcIMapView(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Disposes the pair enumerator and writes 27 into b.
                o.ImportAsItaniumDetermineApplicationTrust.Dispose();
                b = 27;
                return;
            }

            private static void SuppressUnmanagedCodeSecurityAttributeGacMembershipCondition(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Writes 4, the same code the first step of a fresh run ends with.
                a = 4;
                return;
            }

            private static void OSVERSIONINFOgetIsArray(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // A negative state gives ((1 - 1) × -1 × 2) + 17 = 17, the fresh-run target. A
                // state of 0 or more gives ((0 - 1) × -1 × 2) + 17 = 19, the resume target.
                a = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
                return;
            }

            private static void SetLastWriteTimeProjection(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Xml.Linq.XDocument f, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<string, string>> g, ref System.ValueTuple<string, string> i, ref System.Runtime.CompilerServices.TaskAwaiter j, ref System.Collections.Generic.IReadOnlyList<string> k, ref System.Collections.Generic.IReadOnlyList<string> l, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> m, ref System.Exception n, ref FieldTokenParamsArray.getAutoFlushRawSecurityDescriptor o)
            {
                // Faults the task: the caught exception d is kept in n, the state is set to -2 and
                // the reference fields are cleared before SetException is called. b and c receive
                // 29 and 23.
                n = d;
                o.CompareOrdinalgetHashElements = -2;
                o.AddStringPulse = null;
                o.IResourceGrovelerForegroundYellow = null;
                o.setFormatCMSSECTIONIDFILEASSOCIATIONSECTION = null;
                o.ThreadAbortExceptionRegistryKey.SetException(n);
                (b, c) = (29, 23);
                return;
            }

            /// <summary>
            /// Runs ChangePermissionsParentField once, before the struct's statics are first used.
            /// </summary>
            static getAutoFlushRawSecurityDescriptor() => ChangePermissionsParentField();
        }

        [System.Serializable]
        private sealed partial class AlwaysIncludeTypesFault
        {
            /// <summary>
            /// Shared instance that serves as the target object of the cached lambda delegates
            /// below.
            /// </summary>
            public static AlwaysIncludeTypesFault TypeNameParserGCHandle = new();

            /// <summary>
            /// Element filter cached on first use and shared by both map-building setups, so one
            /// delegate serves every call after the first.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, bool> MulticastNotSupportedExceptionCausalityTracer;

            /// <summary>
            /// Child-element predicate used by TargetTypeAsymmetricSignatureFormatter.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, bool> MaxSizeCMSSECTIONIDCATEGORYINSTANCESECTION;

            /// <summary>
            /// Predicate for the element whose trimmed text
            /// MethodSignatureInArrayGetDeclaredProperty reads.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, bool> PublicationOnlyBleUnS;

            /// <summary>
            /// Predicate for the element whose text AvailableWaitHandleIsWellKnownEqualityComparer
            /// reads.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, bool> oceGetEventProviderName;

            /// <summary>
            /// Converter applied to each ';'-separated piece in InheritedAllowDecimalPoint.
            /// </summary>
            public static Func<string, string> NetClientgetPriority;

            /// <summary>
            /// First element filter in the pair extraction of ContainerIDAddHookChannelUri.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, bool> BgtSGetServerTypeForUri;

            public static Func<System.Xml.Linq.XElement, bool> FormCGetFault;

            /// <summary>
            /// Projection from element to pair in that pair extraction.
            /// </summary>
            public static Func<System.Xml.Linq.XElement, System.ValueTuple<string, string>> ThreadDataPointer;

            /// <summary>
            /// Pair filter applied after the projection and before Distinct.
            /// </summary>
            public static Func<System.ValueTuple<string, string>, bool> MarshalTypeDriveFormat;

            private static nint[] NopFormatException;

            private static bool ProviderNameUseMachineKeyStore(ref int a, ref int b, ref int c, ref System.ValueTuple<string, string> d, System.ValueTuple<string, string> e)
            {
                // Accepts the given pair unconditionally, writing b = 0 and returning true.
                bool retVal_224 = true;
                b = 0;
                return retVal_224;
            }

            private static void VTFILETIMEMLangEncoder(ref int a, ref int b, ref int c)
            {
                // Replaces the shared instance with a new one and writes 2 into b.
                TypeNameParserGCHandle = new FieldTokenParamsArray.AlwaysIncludeTypesFault();
                b = 2;
            }

            private static System.ValueTuple<string, string> getInnerExceptionsCMSSECTIONIDASSEMBLYREQUESTSECTION(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.ValueTuple<string, string> f, ref string g, ref string i, System.Xml.Linq.XElement j)
            {
                // Produces the default pair, whose two items are both null. Such a pair fails the
                // non-null tests in setBindergetInterfaceType and InversesetViewAndModify.
                f = default(System.ValueTuple<string, string>);
                {
                    System.ValueTuple<string, string> retVal_90 = f;
                    b = 0;
                    return retVal_90;
                };
            }

            private static bool setBindergetInterfaceType(ref int a, ref int b, ref int c, ref System.ValueTuple<string, string> d, System.ValueTuple<string, string> e)
            {
                // Copies the pair into d and tests its first item: non-null gives 16 (1 × 1 + 15)
                // and null gives 15.
                d = e;
                a = ((d.Item1 != null ? 1 : 0) * 1 + 15);
                return default(bool);
            }

            private static string GetMethodSignatureAttachedToParent(ref int a, ref int b, ref int c, string d)
            {
                {
                    // Trims surrounding whitespace; a null d throws NullReferenceException.
                    string retVal_85 = d.Trim();
                    b = 0;
                    return retVal_85;
                };
            }

            private static System.ValueTuple<string, string> getXmlTypeNameIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.ValueTuple<string, string> f, ref string g, ref string i, System.Xml.Linq.XElement j)
            {
                {
                    // Builds the pair from the two strings e and i, in that order.
                    System.ValueTuple<string, string> retVal_71 = (e, i);
                    b = 0;
                    return retVal_71;
                };
            }

            private static bool InversesetViewAndModify(ref int a, ref int b, ref int c, ref System.ValueTuple<string, string> d, System.ValueTuple<string, string> e)
            {
                {
                    // Second half of the pair test: true only when the second item of d is
                    // non-null.
                    bool retVal_223 = d.Item2 != null;
                    b = 0;
                    return retVal_223;
                };
            }

            private static System.ValueTuple<string, string> getLoaderOptimizationsetNumberDecimalSeparator(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.ValueTuple<string, string> f, ref string g, ref string i, System.Xml.Linq.XElement j)
            {
                // Another default-pair result, equal to (null, null).
                f = default(System.ValueTuple<string, string>);
                {
                    System.ValueTuple<string, string> retVal_87 = f;
                    b = 0;
                    return retVal_87;
                };
            }
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct setGuidAccessAllowedCallbackObject : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Download state: -1 running, 0 waiting for the download resource, 1 waiting for the
            /// download result, 2 waiting for extraction, -2 finished.
            /// </summary>
            public int CreateFromNameNativeNational;

            /// <summary>
            /// Builder for the non-generic Task returned by
            /// TraceOperationGetResourceStringUserData.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder IsNestedFamANDAssemGenericRead;

            /// <summary>
            /// Package source location. A null value gives 3 in UserSolarCalendar, while a set
            /// value gives 4 and is used to build the SourceRepository.
            /// </summary>
            public string GetRuntimeEventsgetCount;

            /// <summary>
            /// Version text as given. It is parsed with NuGetVersion.TryParse for the identity and
            /// also used as written, lower-cased, as the install folder name.
            /// </summary>
            public string UCOMIExpandogetLoadedAssembly;

            /// <summary>
            /// Package id used to form the PackageIdentity.
            /// </summary>
            public string VARFLAGFREQUESTEDITDesignerNamespaceResolveEventArgs;

            /// <summary>
            /// Token passed to the resource lookup, the download and the extraction.
            /// </summary>
            public System.Threading.CancellationToken pfnDeferredFillInTrimEnd;

            /// <summary>
            /// Root folder: the download call receives it as its packages folder argument, and the
            /// resolver installs beneath it.
            /// </summary>
            public string VisibleOnlyGetGlobalVariables;

            /// <summary>
            /// Logger, set to NullLogger.Instance so NuGet output is discarded, and cleared on
            /// completion.
            /// </summary>
            private NuGet.Common.ILogger getAvailableFreeSpaceArgRegSubKeyValueAbsent;

            /// <summary>
            /// Cache context used by the download context; the reference is dropped on completion.
            /// </summary>
            private NuGet.Protocol.Core.Types.SourceCacheContext getTokenTypegetIsAttached;

            /// <summary>
            /// Identity built from the id and the parsed version.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity getContextIntPtr;

            /// <summary>
            /// Download result whose source and stream feed extraction; disposed and cleared
            /// afterwards.
            /// </summary>
            private NuGet.Protocol.Core.Types.DownloadResourceResult KerbTicketLogonTOKENSTATISTICS;

            /// <summary>
            /// Awaiter for the resource lookup, kept while the state is 0.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> ProcessArchitectureCreatePermission;

            /// <summary>
            /// Awaiter for the download, kept while the state is 1.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> UpgradePersianEra;

            /// <summary>
            /// Awaiter for extraction, kept while the state is 2.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> InvokeMemberPaths;

            private static nint[] ConvertTimeToUtcsetChannelData;

            private static void AddAuditRuleJulianEra(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Faults the task: the caught exception is kept in w, the state is set to -2 and
                // the logger and cache references are dropped before SetException. b and c get 43
                // and 33.
                System.Exception exception_3 = d;
                w = exception_3;
                x.CreateFromNameNativeNational = -2;
                x.getAvailableFreeSpaceArgRegSubKeyValueAbsent = null;
                x.getTokenTypegetIsAttached = null;
                x.IsNestedFamANDAssemGenericRead.SetException(w);
                (b, c) = (43, 33);
                return;
            }

            private static void IRemotingFormattergetProgId(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Completes successfully: the state is set to -2 and the logger and cache
                // references are dropped before SetResult; b = 38 follows.
                x.CreateFromNameNativeNational = -2;
                x.getAvailableFreeSpaceArgRegSubKeyValueAbsent = null;
                x.getTokenTypegetIsAttached = null;
                x.IsNestedFamANDAssemGenericRead.SetResult();
                b = 38;
                return;
            }

            private static void ReleaseTypeAttrLocked(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Resumes from state 1. It moves the download awaiter out of its field and resets
                // the field, then returns the state to -1. GetResult rethrows any download failure
                // before the result is stored, and 17 follows.
                m = x.UpgradePersianEra;
                x.UpgradePersianEra = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>);
                (x.CreateFromNameNativeNational, e) = (-1, -1);
                n = m.GetResult();
                x.KerbTicketLogonTOKENSTATISTICS = n;
                a = 17;
            }

            private static void getDocumentTypeAsyncCausalityTracer(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Disposes the download result, which owns the package stream, and writes 41 into
                // b.
                x.KerbTicketLogonTOKENSTATISTICS.Dispose();
                b = 41;
                return;
            }

            /// <summary>
            /// Maps every package to root/lower-cased id/lower-cased version text rather than to a
            /// folder derived from the parsed version. For root "/pkgs", id "My.Package" and
            /// version text "1.2.0-Beta", GetInstallPath gives "/pkgs/my.package/1.2.0-beta". Only
            /// GetInstallPath is overridden; the other PackagePathResolver members keep the base
            /// behavior.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passing true asks the base class for side-by-side naming, in which id and
                /// version both appear; root and version text are stored for the override.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// packageIdentity.Version is ignored, so the folder name comes from the text given
                /// at construction even when the parsed version would print differently.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            private static void SandboxInteropHStringMarshaler(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Loads default NuGet settings with no root directory; they supply the client
                // signing policy used during extraction.
                NuGet.Configuration.ISettings settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                p = settings;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                NuGet.Packaging.PackagePathResolver pathResolver = new LowerCaseVersionFolderResolver(x.VisibleOnlyGetGlobalVariables, x.UCOMIExpandogetLoadedAssembly);
                q = pathResolver;
                // Defaultv3 save mode with XML documentation files skipped; the signing policy
                // comes from the loaded settings, and the same discarding logger is passed along.
                NuGet.Packaging.PackageExtractionContext extractionContext = new(NuGet.Packaging.PackageSaveMode.Defaultv3, NuGet.Packaging.XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(p, x.getAvailableFreeSpaceArgRegSubKeyValueAbsent), x.getAvailableFreeSpaceArgRegSubKeyValueAbsent);
                r = extractionContext;
                // An empty Guid is passed as the parent id argument of the extraction call.
                s = default(System.Guid);
                // Extracts from the downloaded source and stream through the lower-casing
                // resolver; a completed task gives 23 (1 × 2 + 21) and a pending one 21.
                t = NuGet.Packaging.PackageExtractor.ExtractPackageAsync(x.KerbTicketLogonTOKENSTATISTICS.PackageSource, x.KerbTicketLogonTOKENSTATISTICS.PackageStream, q, r, x.pfnDeferredFillInTrimEnd, s).GetAwaiter();
                a = (t.IsCompleted ? 1 : 0) * 2 + 21;
            }

            private static void UtcgetUnmanagedCode(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Resumes from state 2. It takes the extraction awaiter out, resets the field and
                // the state, and calls GetResult to surface failures, discarding the returned file
                // list. b and c get 43 and 28.
                t = x.InvokeMemberPaths;
                x.InvokeMemberPaths = default(System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>);
                (x.CreateFromNameNativeNational, e) = (-1, -1);
                t.GetResult();
                (b, c) = (43, 28);
                return;
            }

            private static void AssemblyBuilderDisposition(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                (x.CreateFromNameNativeNational, e, x.InvokeMemberPaths) = (2, 2, t);
                // State 2 and the saved awaiter are in place before registration, so a
                // continuation on another thread resumes at the extraction result.
                x.IsNestedFamANDAssemGenericRead.AwaitUnsafeOnCompleted(ref t, ref x);
                (b, c) = (43, 33);
                return;
            }

            private static void EnablePropertyFileStatusFlags(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Synchronous path after the resource lookup. It builds a download context on the
                // shared cache and requests the package with the root folder, logger and token. A
                // finished request gives 15 (1 × 2 + 13) and a pending one 13.
                NuGet.Protocol.Core.Types.DownloadResource downloadResource_27 = k.GetResult();
                l = new NuGet.Protocol.Core.Types.PackageDownloadContext(x.getTokenTypegetIsAttached);
                m = downloadResource_27.GetDownloadResourceResultAsync(x.getContextIntPtr, l, x.VisibleOnlyGetGlobalVariables, x.getAvailableFreeSpaceArgRegSubKeyValueAbsent, x.pfnDeferredFillInTrimEnd).GetAwaiter();
                a = (m.IsCompleted ? 1 : 0) * 2 + 13;
            }

            private static void getReturnXmlElementNameRangeWorker(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // A null download result gives 27 and a real one 26.
                int a_3 = ((x.KerbTicketLogonTOKENSTATISTICS == null ? 1 : 0) * 1 + 26);
                a = a_3;
            }

            private static void LastPrimitiveFailure(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                (x.CreateFromNameNativeNational, e) = (0, 0);
                // State 0 is stored and the resource awaiter is saved before
                // AwaitUnsafeOnCompleted registers the continuation.
                x.ProcessArchitectureCreatePermission = k;
                x.IsNestedFamANDAssemGenericRead.AwaitUnsafeOnCompleted(ref k, ref x);
                (b, c) = (43, 33);
                return;
            }

            private static void UserSolarCalendar(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // A missing source gives 3 (0 × 1 + 3) and a present one 4.
                a = ((x.GetRuntimeEventsgetCount == null ? 0 : 1) * 1 + 3);
                return;
            }

            /// <summary>
            /// Writes 43 into b and 32 into c.
            /// </summary>
            private static void getTagsCdsSyncEtwBCLProvider(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                (b, c) = (43, 32);
                return;
            }

            private static void CMSSECTIONIDFILEASSOCIATIONSECTIONEndBufferedArray(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Available gives 20; any other status, such as NotFound or Cancelled, gives 19.
                a = ((x.KerbTicketLogonTOKENSTATISTICS.Status == NuGet.Protocol.Core.Types.DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19);
                return;
            }

            private static void PropertyAccessorPss(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject d, System.Runtime.CompilerServices.IAsyncStateMachine e)
            {
                // Forwards the boxed machine to the builder as SetStateMachine requires, and
                // writes b = 0.
                d.IsNestedFamANDAssemGenericRead.SetStateMachine(e);
                b = 0;
                return;
            }

            private static void AccountDomainGuestsSidgetDeclaredEvents(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Writes 17, the code that follows storing the download result.
                a = 17;
                return;
            }

            private static void getEBCDICCodePagegetAssemblyEvidence(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Builds a repository over the V3 resource providers for the given source and
                // forms the identity from the id and the parsed version g. It then requests the
                // DownloadResource: a finished request gives 12 and a pending one 10. g must
                // already hold the TryParse result.
                IEnumerable<Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> retVal_5 = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                j = retVal_5;
                NuGet.Protocol.Core.Types.SourceRepository sourceRepository_31 = new(new NuGet.Configuration.PackageSource(x.GetRuntimeEventsgetCount), j);
                x.getContextIntPtr = new NuGet.Packaging.Core.PackageIdentity(x.VARFLAGFREQUESTEDITDesignerNamespaceResolveEventArgs, g);
                k = sourceRepository_31.GetResourceAsync<NuGet.Protocol.Core.Types.DownloadResource>(x.pfnDeferredFillInTrimEnd).GetAwaiter();
                a = (k.IsCompleted ? 1 : 0) * 2 + 10;
            }

            private static void ReadAttributesgetOrder(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Resumes from state 0. It recovers the resource awaiter, resets the state to -1
                // and continues like the synchronous path, starting the download.
                k = x.ProcessArchitectureCreatePermission;
                x.ProcessArchitectureCreatePermission = default(System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>);
                (x.CreateFromNameNativeNational, e) = (-1, -1);
                NuGet.Protocol.Core.Types.DownloadResource downloadResource_29 = k.GetResult();
                l = new NuGet.Protocol.Core.Types.PackageDownloadContext(x.getTokenTypegetIsAttached);
                m = downloadResource_29.GetDownloadResourceResultAsync(x.getContextIntPtr, l, x.VisibleOnlyGetGlobalVariables, x.getAvailableFreeSpaceArgRegSubKeyValueAbsent, x.pfnDeferredFillInTrimEnd).GetAwaiter();
                a = (m.IsCompleted ? 1 : 0) * 2 + 13;
            }

            private static void AssemblySuppliedReleaseAssemblyPath(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Writes 38 into b.
                b = 38;
                return;
            }

            private static void STOREASSEMBLYSTATUSFLAGSsetFieldTypes(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Drops the identity and download result references; b and c get 43 and 30.
                x.getContextIntPtr = null;
                x.KerbTicketLogonTOKENSTATISTICS = null;
                (b, c) = (43, 30);
                return;
            }

            private static void XmlEntryExternalException(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Maps the state to a resume target. For e of 0, 1 or 2 the unsigned test is
                // false, so a = e + 34, giving 34, 35 or 36. For -1, (uint)-1 exceeds 2, so a = e
                // - (e - 3) + 34 = 37, the fresh start.
                a = (e - (e - 3) * ((uint)e > 2u ? 1 : 0) + 34);
                return;
            }

            private static void AllClipboardReadDecimal(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // A negative state gives 25 and any other gives 27.
                a = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
                return;
            }

            /// <summary>
            /// Sets up the discarding logger and a new SourceCacheContext before any network call,
            /// then writes 6.
            /// </summary>
            private static void UIPermissionAttributeDoAsyncCall(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                (x.getAvailableFreeSpaceArgRegSubKeyValueAbsent, x.getTokenTypegetIsAttached) = (NuGet.Common.NullLogger.Instance, new NuGet.Protocol.Core.Types.SourceCacheContext());
                a = 6;
                return;
            }

            private static void GetFieldFromHandleUnwind(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // A fresh start (state -1, which exceeds 2 as unsigned) gives ((1 - 1) × -1 × 3) +
                // 2 = 2. A pending state of 0 to 2 gives ((0 - 1) × -1 × 3) + 2 = 5.
                a = ((((uint)e > 2u ? 1 : 0) + -1) * -1 * 3 + 2);
                return;
            }

            private static void syskindSetDiscretionaryAclProtection(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Extraction finished synchronously; GetResult surfaces any error and the returned
                // file list is ignored.
                t.GetResult();
                (b, c) = (43, 28);
                return;
            }

            private static void IClosableGetCurrent(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Copies the stored state into e for the tests that follow, and writes 1.
                int retVal_260 = x.CreateFromNameNativeNational;
                e = retVal_260;
                a = 1;
            }

            private static void getWindowWidthStringBuffer(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Synchronous download path: stores the result in both n and the field, then
                // writes 17.
                NuGet.Protocol.Core.Types.DownloadResourceResult downloadResourceResult_16 = m.GetResult();
                n = downloadResourceResult_16;
                x.KerbTicketLogonTOKENSTATISTICS = n;
                a = 17;
            }

            private static void getObjectFlagsTaskToApm(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // State 2 gives 22 (1 × 4 + 18) and any other state 18.
                a = ((e == 2 ? 1 : 0) * 4 + 18);
                return;
            }

            private static void getAsDateNULLCUSTOM(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Writes 6, the code that follows setting up the logger and cache.
                a = 6;
                return;
            }

            private static void LdtokengetAbbreviatedMonthNames(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Writes 41 into b, the same code as after disposing the download result.
                b = 41;
                return;
            }

            private static void setXmlFieldOrderdesc(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                // Parses the version text into g. "1.2.0-Beta" parses and gives 9, while a range
                // such as "[1.0,2.0)" or a null text fails and gives 8.
                a = ((NuGet.Versioning.NuGetVersion.TryParse(x.UCOMIExpandogetLoadedAssembly, out g) ? 1 : 0) * 1 + 8);
                return;
            }

            private static void setKeyPasswordInstanceMethodOnly(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref NuGet.Versioning.NuGetVersion g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> j, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> k, ref NuGet.Protocol.Core.Types.PackageDownloadContext l, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> m, ref NuGet.Protocol.Core.Types.DownloadResourceResult n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref NuGet.Configuration.ISettings p, ref NuGet.Packaging.PackagePathResolver q, ref NuGet.Packaging.PackageExtractionContext r, ref System.Guid s, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>> t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Exception w, ref FieldTokenParamsArray.setGuidAccessAllowedCallbackObject x)
            {
                (x.CreateFromNameNativeNational, e) = (1, 1);
                // State 1 is stored and the download awaiter saved before AwaitUnsafeOnCompleted,
                // so a continuation resumes at the download result.
                x.UpgradePersianEra = m;
                x.IsNestedFamANDAssemGenericRead.AwaitUnsafeOnCompleted(ref m, ref x);
                (b, c) = (43, 33);
                return;
            }

            /// <summary>
            /// Runs RestrictedMemberAccessGetConnectionPointContainer once, before the struct's
            /// statics are first used.
            /// </summary>
            static setGuidAccessAllowedCallbackObject() => RestrictedMemberAccessGetConnectionPointContainer();
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct IsExplicitlyDereferencedCompareTo : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State: -1 running, 0, 1 or 2 for whichever await is pending, -2 finished.
            /// </summary>
            public int IAppDomainSetupAddArray;

            /// <summary>
            /// Builder for the non-generic Task returned by FullSystemTimeSizeConst.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder EventManifestOptionsTlsContents;

            /// <summary>
            /// Awaiter kept across any of the three suspensions; all three wait on a task of the
            /// same list type.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> IsEqualOrSupersetOfDependentHandle;

            private static nint[] GetXmlNamespaceForMethodResponsegetMonthDayPattern;

            private static void ResetsetIterationCount(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // State 0 gives 7 (1 × 2 + 5) and any other state 5.
                int retVal_270 = (e == 0 ? 1 : 0) * 2 + 5;
                a = retVal_270;
            }

            private static void GetDoubleApplication(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Faults the task with the caught exception after setting the state to -2; b and c
                // get 45 and 35.
                v = d;
                w.IAppDomainSetupAddArray = -2;
                w.EventManifestOptionsTlsContents.SetException(v);
                (b, c) = (45, 35);
                return;
            }

            /// <summary>
            /// Writes 45 into b and 34 into c.
            /// </summary>
            private static void GetMethodFromHandleDays(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                (b, c) = (45, 34);
                return;
            }

            private static void RangeWorkerDomainIsolationByUser(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                (w.IAppDomainSetupAddArray, b) = (-2, 40);
                // The state is already -2 and b is 40 when SetResult completes the task.
                w.EventManifestOptionsTlsContents.SetResult();
                return;
            }

            private static void InteropgetKeyName(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Copies the state into e and writes 1.
                e = w.IAppDomainSetupAddArray;
                a = 1;
                return;
            }

            private static void ContextInArrayLdcIS(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // State 1 gives 15 and any other state 13.
                a = ((e == 1 ? 1 : 0) * 2 + 13);
                return;
            }

            private static void TypesWhenNeededBleS(ref int a, ref int b, ref int c, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo d, System.Runtime.CompilerServices.IAsyncStateMachine e)
            {
                // Forwards the boxed machine to the builder as SetStateMachine requires, and
                // writes b = 0.
                d.EventManifestOptionsTlsContents.SetStateMachine(e);
                b = 0;
                return;
            }

            private static void getLargestWindowWidthAsyncMethodBuilderCore(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                (w.IAppDomainSetupAddArray, e, w.IsEqualOrSupersetOfDependentHandle) = (2, 2, j);
                // State 2 and the awaiter are stored first, then the continuation is registered; b
                // and c get 45 and 35.
                w.EventManifestOptionsTlsContents.AwaitUnsafeOnCompleted(ref j, ref w);
                (b, c) = (45, 35);
                return;
            }

            private static void BinaryCompatibilityMapLunisolarCalendar(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Writes 40 into b, the same code that accompanies SetResult in
                // RangeWorkerDomainIsolationByUser.
                b = 40;
                return;
            }

            private static void getCurrentIdIndexRange(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // State 2 gives 24 and any other state 22.
                a = ((e == 2 ? 1 : 0) * 2 + 22);
                return;
            }

            private static void getApplicationIdsetFormat(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Writes 4.
                a = 4;
                return;
            }

            private static void HostExecuteSynchronously(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                (w.IAppDomainSetupAddArray, e, w.IsEqualOrSupersetOfDependentHandle) = (1, 1, j);
                // The state-1 form of the same suspend sequence: state and awaiter are stored
                // before registration.
                w.EventManifestOptionsTlsContents.AwaitUnsafeOnCompleted(ref j, ref w);
                (b, c) = (45, 35);
                return;
            }

            private static void getPssBinaryParser(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Resume mapping: e of 0, 1 or 2 gives e + 36, that is 36, 37 or 38, while -1
                // gives e - (e - 3) + 36 = 39, the fresh start.
                a = (e - (e - 3) * ((uint)e > 2u ? 1 : 0) + 36);
                return;
            }

            private static void getHostSecurityManagerSetSymAttribute(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Writes 12.
                a = 12;
                return;
            }

            private static void SequenceActivityControl(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                // Writes 21.
                a = 21;
                return;
            }

            private static void getFinalStringMappedGetLibStatistics(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref string g, ref System.Threading.CancellationToken i, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty>> j, ref System.Collections.Generic.IReadOnlyList<ThrowExceptionIfDisposedCancellationTokenSourceEnableProperty> k, ref System.Exception l, ref string m, ref IServerChannelSinkProviderSerializableValueClasses.FromSecondsGetLibAttr n, ref System.Exception o, ref string p, ref IServerChannelSinkProviderSerializableValueClasses.ProcessorFallbackListValidUnrecognized q, ref System.Exception r, ref string s, ref GetDisplayNameRequires.InitialQuotePunctuationVersionAdded t, ref System.Exception u, ref System.Exception v, ref FieldTokenParamsArray.IsExplicitlyDereferencedCompareTo w)
            {
                (w.IAppDomainSetupAddArray, e, w.IsEqualOrSupersetOfDependentHandle) = (0, 0, j);
                // The state-0 form of the suspend sequence, with state and awaiter stored before
                // AwaitUnsafeOnCompleted.
                w.EventManifestOptionsTlsContents.AwaitUnsafeOnCompleted(ref j, ref w);
                (b, c) = (45, 35);
                return;
            }

            /// <summary>
            /// Runs GetResourceDataRSAParameters once, before the struct's statics are first used.
            /// </summary>
            static IsExplicitlyDereferencedCompareTo() => GetResourceDataRSAParameters();
        }
    }
}
