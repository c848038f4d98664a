/*
 * Collects pairs of strings from XML documents, maps XML entries to full file paths, checks
 * folders laid out as root/lower-cased id/lower-cased version, and downloads and extracts NuGet
 * packages from a v3 feed into that layout. Most of the work is split into small static helpers
 * that share locals through ref parameters. Each helper updates those locals and leaves an integer
 * in a, or codes in b and c, chosen by the branch it took. Three nested structs implement
 * IAsyncStateMachine; their state field is -1 while a step runs, 0 to 2 while suspended at an
 * await, and -2 once finished. Delegates for the LINQ queries are created on first use and cached
 * in static fields of a nested class.
 */
using GhostWriter;
using GhostWriter.CustomAttributeExtensionsAllocateDataSlot;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace NotSupportedKeyCollectionSetMethodReturn
{
    internal static partial class SecurityCriticalScopeSuspended
    {
        private static nint[] IgnoreCaseDefaultDecoder;
        /// <summary>
        /// Takes the first non-empty entry of the semicolon-separated list in e, passes it through
        /// the cached string delegate, and stores the result in f. The return value is always null.
        /// Select is lazy and FirstOrDefault stops at the first item, so the delegate runs on that
        /// one entry only. Example: e = ";a;;b" splits to "a" and "b", and only "a" is mapped. An
        /// empty e, or one made only of separators, leaves f null.
        /// </summary>
        private static string PercentSymbolDateTimeConstantAttribute(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            // The delegate is built from the shared instance on the first call and kept in the
            // static field, so later calls reuse the same object instead of allocating a new one.
            string i = Enumerable.FirstOrDefault(Enumerable.Select(e.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries), SetSymCustomAttributeAssignPrimaryToken.TraceCreateGlobalFunctions ??= new Func<string, string>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.ToObjectSetShadowCopyFiles)));
            f = i;
            // Leaves 27 in a when the mapped entry is null or empty, and 26 otherwise: the 1-or-0
            // flag times 1, plus 26, picks between the two values.
            int j = (string.IsNullOrEmpty(f) ? 1 : 0) * 1 + 26;
            a = j;
            string k = default;
            return k;
        }

        /// <summary>
        /// Starts the state machine held in d. A fresh builder and state -1 must be in place before
        /// Start, because Start runs the machine's first step synchronously on the caller's thread
        /// until it reaches an await that has not completed. The returned Task belongs to the
        /// builder and finishes when the machine calls SetResult or SetException. b is set to 0.
        /// </summary>
        private static Task MethodSemanticsAttributesAMDesignator(ref int a, ref int b, ref int c, ref CausalityTraceLevelLoadPolicyLevelFromString d)
        {
            d.KoreanCalendarNoWindows = AsyncTaskMethodBuilder.Create();
            d.UnauthorizedAccessRegistryNoWriteTryAddCount = -1;
            d.KoreanCalendarNoWindows.Start(ref d);
            Task task = d.KoreanCalendarNoWindows.Task;
            b = 0;
            return task;
        }

        /// <summary>
        /// Returns null and sets b to 4 without touching any other parameter.
        /// </summary>
        private static IReadOnlyList<string> ZoneIdentityPermissionRefanyval(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            b = 4;
            IReadOnlyList<string> u = default;
            return u;
        }

        /// <summary>
        /// Advances the string enumerator l. The flag times -3, plus 52, leaves 49 in a when
        /// another element exists and 52 when the sequence is exhausted.
        /// </summary>
        private static IReadOnlyList<string> setActivationArgumentsCCRESERVED(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            int t = (l.MoveNext() ? 1 : 0) * -3 + 52;
            a = t;
            IReadOnlyList<string> u = default;
            return u;
        }

        /// <summary>
        /// Checks whether the file named by n exists: a becomes 2 when it does and 3 when it does
        /// not. The method returns null, so only a carries the outcome.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CountgetObjectName(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q;
            if (File.Exists(n)) q = 0; else
            {
                q = 1;
            }
            int r = q * 1 + 2;
            a = r;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// Sets both q and the return value to empty arrays rather than null, so callers can
        /// enumerate them or read Count without a null check. b is set to 0.
        /// </summary>
        private static IReadOnlyList<string> GetResourceStringIsMulticast(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            q = Array.Empty<string>();
            string[] t = Array.Empty<string>();
            b = 0;
            return t;
        }

        /// <summary>
        /// Starts the resolving state machine in d. e is XML text that the machine later parses
        /// with XDocument.Parse. f is an optional override that takes precedence over the value
        /// read from that document. g is forwarded unchanged to ComparerStandardBias for each pair,
        /// and i is the cancellation token. All fields and state -1 are set before Start because
        /// the first step reads them at once.
        /// </summary>
        private static Task<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> CompleteOnInvokePromiseSortKey(ref int a, ref int b, ref int c, ref setFullTypeNameDivRem d, string e, string f, string g, CancellationToken i)
        {
            d.setActorConsoleCtrlHandlerRoutine = AsyncTaskMethodBuilder<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>>.Create();
            d.MonitoringSurvivedProcessMemorySizeOSVersion = e;
            d.JgetLocalizationResources = f;
            d.OverflowGetTypeLibGuidForAssembly = g;
            d.GetUniqueObjectForIUnknownOldNames = i;
            d.RectLoggingLevels = -1;
            d.setActorConsoleCtrlHandlerRoutine.Start(ref d);
            Task<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> j = d.setActorConsoleCtrlHandlerRoutine.Task;
            b = 0;
            return j;
        }

        /// <summary>
        /// Returns null with b set to 0; none of the other parameters are read.
        /// </summary>
        private static string InterfaceImplgetFieldNames(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Sets a to 17 and returns null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GetExceptionPointersArgumentOutOfRangeListInsert(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            a = 17;
            IReadOnlyDictionary<string, string> q = default;
            return q;
        }

        /// <summary>
        /// Sets b to 3 and c to 56 and returns null.
        /// </summary>
        private static IReadOnlyList<string> AppIdAuthorityPrivilegeName(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            b = 3;
            c = 56;
            IReadOnlyList<string> s = default;
            return s;
        }

        /// <summary>
        /// Returns e unchanged with b set to 0; d and f are not read.
        /// </summary>
        private static string EnumBuilderRegisterChannel(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            string g = e;
            b = 0;
            return g;
        }

        /// <summary>
        /// Disposes the key-value enumerator in g and sets b to 2. g must not be advanced after
        /// this call.
        /// </summary>
        private static void LinkDemandThreadPoolDequeueWorkObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            g.Dispose();
            b = 2;
        }

        /// <summary>
        /// Returns f unchanged with b set to 0.
        /// </summary>
        private static string InvalidCultureNameIsJITTrackingEnabled(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            string h = f;
            b = 0;
            return h;
        }

        /// <summary>
        /// Builds a full path for one entry. It removes every occurrence of a three-character
        /// sequence from l, combines the rest with the base directory e, normalises the result with
        /// Path.GetFullPath, and stores it in m. Example: e = "/work/app" and l =
        /// "lib/../bin/x.dll", with no such sequence in l, give "/work/app/bin/x.dll". If what
        /// remains of l is rooted, Path.Combine returns it without e. a becomes 14 when p is true
        /// and 16 otherwise.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getMuiMappingSharedInt(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            string q = e;
            string r = l;
            // The characters are written through the object slot i, which refers to the same array
            // as s, so the string built from s below contains them.
            char[] s = new char[3];
            object t = s;
            i = t;
            ((char[])i)[0] = (char)(160 ^ 142);
            ((char[])i)[1] = (char)(99 ^ 77);
            ((char[])i)[2] = (char)(237 ^ 177);
            // u is the sequence to remove. The empty array on the next lines makes the replacement
            // an empty string, so Replace deletes each occurrence instead of substituting text.
            string u = new string(s);
            char[] v = new char[0];
            t = v;
            i = t;
            // GetFullPath resolves "." and ".." segments, so two entries that name the same file
            // through different relative routes end up with the same string in m.
            string w = Path.GetFullPath(Path.Combine(q, r.Replace(u, new string(v))));
            m = w;
            int x;
            if (p) x = 0; else
            {
                x = 1;
            }
            int y = x * 2 + 14;
            a = y;
            IReadOnlyDictionary<string, string> z = default;
            return z;
        }

        /// <summary>
        /// Disposes the string enumerator l and sets b to 4. l must not be advanced afterwards.
        /// </summary>
        private static IReadOnlyList<string> filterListTaskContinuationOptions(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            l.Dispose();
            b = 4;
            IReadOnlyList<string> s = default;
            return s;
        }

        /// <summary>
        /// Advances the key-value enumerator g: a becomes 62 when it yields another pair and 64
        /// when it is exhausted.
        /// </summary>
        private static void ConsoleModifiersgetIsGenericMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            int i = (g.MoveNext() ? 1 : 0) * -2 + 64;
            a = i;
        }

        /// <summary>
        /// Stores m under key j and replaces any earlier entry. When f is one of the
        /// OrdinalIgnoreCase dictionaries created in this class, keys such as "Lib" and "lib"
        /// collide and the later value wins. The list enumerator g is then advanced through the
        /// ref, so the caller's copy moves too: a becomes 5 while elements remain and 18 once they
        /// run out.
        /// </summary>
        private static IReadOnlyDictionary<string, string> BufferedStreamEnvelopeEnd(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            f[j] = m;
            int q = (g.MoveNext() ? 1 : 0) * -13 + 18;
            a = q;
            IReadOnlyDictionary<string, string> r = default;
            return r;
        }

        /// <summary>
        /// Starts the download-and-extract state machine in d. e is the package id and f the
        /// version text. g is the root folder that receives the extracted files and is also given
        /// to NuGet as the global packages folder. h is the package source URL, which one step
        /// checks for null, and i is the cancellation token. The returned Task completes through
        /// SetResult or SetException on the builder.
        /// </summary>
        private static Task SEPMonthSuffUCOMITypeLib(ref int a, ref int b, ref int c, ref PtrToStringAutogetIsReaderLockHeld d, string e, string f, string g, string h, CancellationToken i)
        {
            d.getIsClosedlprgscode = AsyncTaskMethodBuilder.Create();
            d.DeclaredMethodsDelta = e;
            d.INVOCATIONFLAGSRISKYMETHODSetAttribute = f;
            d.IServerChannelSinkStackUnload = g;
            d.getServicePackMajorBitFieldEnumToString = h;
            d.ThrowExceptionELEMDESC = i;
            d.BelowNormalRuntimeWrappedException = -1;
            d.getIsClosedlprgscode.Start(ref d);
            Task j = d.getIsClosedlprgscode.Task;
            b = 0;
            return j;
        }

        /// <summary>
        /// Reports whether the folder root/lower-cased id/lower-cased version exists. Example: d =
        /// "/cache", e = "Foo.Bar" and f = "1.0.0-Beta" probe "/cache/foo.bar/1.0.0-beta". Both
        /// parts are lower-cased to match the layout written by LowerCaseVersionFolderResolver, so
        /// a folder created there is found here even on case-sensitive file systems. b is set to 0.
        /// </summary>
        private static bool GetFaultSelfSid(ref int a, ref int b, ref int c, string d, string e, string f)
        {
            bool g = Directory.Exists(Path.Combine(d, e.ToLowerInvariant(), f.ToLowerInvariant()));
            b = 0;
            return g;
        }

        /// <summary>
        /// a becomes 14 when p is true and 16 otherwise. This is the same choice made at the end of
        /// getMuiMappingSharedInt, but without building a path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getHandlerLengthQuestionmark(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q;
            if (p) q = 0; else
            {
                q = 1;
            }
            int r = q * 2 + 14;
            a = r;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// Looks for the first direct child of h that satisfies the cached predicate; deeper
        /// descendants are not searched. The match, or null, is kept in k. a becomes 7 when a child
        /// is found and 17 when h has none.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FormattableStringGetAuditRules(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            XElement q = Enumerable.FirstOrDefault(h.Elements(), SetSymCustomAttributeAssignPrimaryToken.CCMDictionaryBindToObject ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.BindToNameTab));
            k = q;
            int r;
            if (k != null) r = 0; else
            {
                r = 1;
            }
            int s = r * 10 + 7;
            a = s;
            IReadOnlyDictionary<string, string> t = default;
            return t;
        }

        /// <summary>
        /// Reads the current string of l into m; MoveNext must already have returned true for
        /// Current to be meaningful. a becomes 50 when m names an existing directory and 51
        /// otherwise.
        /// </summary>
        private static IReadOnlyList<string> SourceFlagsReflectionPermissionFlag(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            string t = l.Current;
            m = t;
            int u;
            if (Directory.Exists(m)) u = 0; else
            {
                u = 1;
            }
            int v = u * 1 + 50;
            a = v;
            IReadOnlyList<string> w = default;
            return w;
        }

        /// <summary>
        /// Returns d unchanged with b set to 0.
        /// </summary>
        private static string FileSystemEnumerableIteratorsetActivationArguments(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            string h = d;
            b = 0;
            return h;
        }

        /// <summary>
        /// Copies n into e and turns an empty string into null, so later null checks on e treat
        /// both cases alike. a becomes 1 when n has text and 3 when it is null or empty.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getDaylightNameInProcessHandler(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            string q = n;
            e = string.IsNullOrEmpty(n) ? null : q;
            int s = (string.IsNullOrEmpty(n) ? 1 : 0) * 2 + 1;
            a = s;
            IReadOnlyDictionary<string, string> t = default;
            return t;
        }

        /// <summary>
        /// Returns null with b set to 0.
        /// </summary>
        private static string ISCIIEncodingFrameworkCultures(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// a becomes 42 when r has text and 43 when r is null or empty.
        /// </summary>
        private static IReadOnlyList<string> ObjectAceTypeaddFirstChanceException(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            int s = (string.IsNullOrEmpty(r) ? 1 : 0) * 1 + 42;
            a = s;
            IReadOnlyList<string> t = default;
            return t;
        }

        /// <summary>
        /// Prepares a pass over g with duplicates removed. k starts as a new empty list, and l
        /// enumerates g using the default, case-sensitive string comparison, so "Lib" and "lib"
        /// both appear. Distinct is lazy, so g must not change while l is in use, or the underlying
        /// List enumerator throws InvalidOperationException. a becomes 48.
        /// </summary>
        private static IReadOnlyList<string> LCIDEntryPointCommandLineParameters(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            List<string> s = new List<string>();
            k = s;
            IEnumerator<string> t = Enumerable.Distinct(g).GetEnumerator();
            l = t;
            a = 48;
            IReadOnlyList<string> u = default;
            return u;
        }

        /// <summary>
        /// Sets b to 0 and nothing else.
        /// </summary>
        private static void SequentialLayoutFirstDayOfWeek(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            b = 0;
        }

        /// <summary>
        /// Sets b to 2 and nothing else.
        /// </summary>
        private static void ToFileTimeUtcgetSetMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            b = 2;
        }

        /// <summary>
        /// a becomes 12 when e is set and 13 when e is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FileSharelpvardesc(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q;
            if (e != null) q = 0; else
            {
                q = 1;
            }
            int r = q * 1 + 12;
            a = r;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// Loads the default NuGet settings without a root directory and asks them for the global
        /// packages folder. SettingsUtility also takes the NUGET_PACKAGES environment variable into
        /// account. The path is stored in f. a becomes 32 when f has text and 33 when it is null or
        /// whitespace. The return value is null.
        /// </summary>
        private static string setApplicationUrlIsBackground(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            string g = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings((string)null));
            f = g;
            int h = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 32;
            a = h;
            string i = default;
            return i;
        }

        /// <summary>
        /// a becomes 66 when g is set and 67 when g is null.
        /// </summary>
        private static void ParameterTypeSignature(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            int i;
            if (g != null) i = 0; else
            {
                i = 1;
            }
            int j = i * 1 + 66;
            a = j;
        }

        /// <summary>
        /// Returns f unchanged with b set to 0.
        /// </summary>
        private static string TupleElementNamesAttributeFindMembers(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f)
        {
            string g = f;
            b = 0;
            return g;
        }

        /// <summary>
        /// Collects string pairs from the whole document. Every descendant element is tested by one
        /// cached predicate, each passing element is projected to a pair, the pairs are filtered by
        /// a second predicate, and repeated pairs are dropped. ValueTuple equality compares both
        /// items with the default string comparer, so pairs that differ only in case are both kept.
        /// ToList runs the query once, here, so later edits to d do not change the returned list. b
        /// is set to 0.
        /// </summary>
        private static IReadOnlyList<ValueTuple<string, string>> TransliteratedFrenchCallerFilePathAttribute(ref int a, ref int b, ref int c, XDocument d)
        {
            List<ValueTuple<string, string>> l = Enumerable.ToList(Enumerable.Distinct(Enumerable.Where(Enumerable.Select(Enumerable.Where(d.Descendants(), SetSymCustomAttributeAssignPrimaryToken.FixedManifestBasedResourceGroveler ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.URLStringItems)), SetSymCustomAttributeAssignPrimaryToken.AdminToolsIResourceWriter ??= new Func<XElement, ValueTuple<string, string>>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.GetDayOfMonthCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALL)), SetSymCustomAttributeAssignPrimaryToken.getArgumentsgetSandboxInterop ??= new Func<ValueTuple<string, string>, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.setNumberGroupSizesIsNotSerialized))));
            b = 0;
            return l;
        }

        /// <summary>
        /// Sets a to 63 and nothing else.
        /// </summary>
        private static void ChildOnDeserializingAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            a = 63;
        }

        /// <summary>
        /// Copies the entry path l into m unchanged. a becomes 13 when l is rooted and 9 when it is
        /// relative, so the two kinds of path leave different values in a.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AddOtherMethodMngdHiddenLengthArrayMarshaler(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            string q = l;
            m = q;
            int s = (Path.IsPathRooted(l) ? 1 : 0) * 4 + 9;
            a = s;
            IReadOnlyDictionary<string, string> t = default;
            return t;
        }

        /// <summary>
        /// Returns d unchanged with b set to 0.
        /// </summary>
        private static string ParametergetExecutionContext(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            string g = d;
            b = 0;
            return g;
        }

        /// <summary>
        /// Produces de-duplicated arrays: q receives the distinct items of k and the return value
        /// the distinct items of f, both compared case-sensitively. Copying into arrays detaches
        /// the results from the lists, so later changes to f or k do not show through. b is set to
        /// 0.
        /// </summary>
        private static IReadOnlyList<string> ServerCallbackNone(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            q = Enumerable.ToArray(Enumerable.Distinct(k));
            string[] t = Enumerable.ToArray(Enumerable.Distinct(f));
            b = 0;
            return t;
        }

        /// <summary>
        /// Sets b to 5 and c to 68.
        /// </summary>
        private static void setInitialLeaseTimeIIDICMS(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> h)
        {
            b = 5;
            c = 68;
        }

        /// <summary>
        /// Appends the immediate subdirectories of j to g, each as a path that starts with j. It
        /// then prepares a distinct pass over g in the same way as
        /// LCIDEntryPointCommandLineParameters: k is reset to an empty list, l enumerates g without
        /// duplicates, and a becomes 48. Directory.GetDirectories throws DirectoryNotFoundException
        /// when j does not exist, so j must name an existing folder.
        /// </summary>
        private static IReadOnlyList<string> IsWellKnownEqualityComparerOnSerializingAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            g.AddRange(Directory.GetDirectories(j));
            List<string> s = new List<string>();
            k = s;
            IEnumerator<string> t = Enumerable.Distinct(g).GetEnumerator();
            l = t;
            a = 48;
            IReadOnlyList<string> u = default;
            return u;
        }

        /// <summary>
        /// Advances the list enumerator g through the ref, so the caller's copy moves too. a
        /// becomes 5 while elements remain and 18 once they run out. The arithmetic is the same as
        /// in BufferedStreamEnvelopeEnd.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setDisallowCodeDownloadReadLineAsync(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q = (g.MoveNext() ? 1 : 0) * -13 + 18;
            a = q;
            IReadOnlyDictionary<string, string> r = default;
            return r;
        }

        /// <summary>
        /// Returns the dictionary f as the result and sets b to 22. The caller gets the same
        /// object, not a copy.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getProviderTypegetProxyTypeName(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            Dictionary<string, string> q = f;
            b = 22;
            return q;
        }

        /// <summary>
        /// Starts a new mapping. f becomes an empty dictionary whose keys compare with
        /// OrdinalIgnoreCase, and g enumerates a snapshot list of the document's descendants that
        /// pass the cached predicate. List&lt;XElement&gt;.Enumerator is a struct, so it is
        /// returned through the ref parameter and must be advanced through that same variable; a
        /// copy would keep its own position. a becomes 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> KoreanLunisolarCalendargetFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            Dictionary<string, string> q = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            f = q;
            List<XElement>.Enumerator r = Enumerable.ToList(Enumerable.Where(o.Descendants(), SetSymCustomAttributeAssignPrimaryToken.MacOSXBooleanArray ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.IsOSPlatformsetOwner))).GetEnumerator();
            g = r;
            a = 4;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// a becomes 10 only when e is null and p is true, and 11 in every other case. The
        /// non-short-circuit &amp; evaluates both sides, which has no side effect here.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StatusLevelgetCompareInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q;
            if ((e == null) & p) q = 0; else
            {
                q = 1;
            }
            int r = q * 1 + 10;
            a = r;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// Takes the text of the first descendant that passes the cached predicate. XElement.Value
        /// joins all text nested inside the element. With no match, h is null and e becomes null. a
        /// becomes 25 when e has non-whitespace text and 27 otherwise.
        /// </summary>
        private static string SoapCheckEnabledWindowLeft(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            XElement h = Enumerable.FirstOrDefault(g.Descendants(), SetSymCustomAttributeAssignPrimaryToken.IsGenericTypeDefinitionFirstPermissionThatFailed ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.PreviousApplicationIdentityExponent));
            string i = h?.Value;
            e = i;
            int j = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 25;
            a = j;
            string k = default;
            return k;
        }

        /// <summary>
        /// a becomes 54 when l is set and 55 when l is null.
        /// </summary>
        private static IReadOnlyList<string> getIdentityObjectgetDirectory(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            int s;
            if (l != null) s = 0; else
            {
                s = 1;
            }
            int t = s * 1 + 54;
            a = t;
            IReadOnlyList<string> u = default;
            return u;
        }

        /// <summary>
        /// Sets a to 51 and nothing else.
        /// </summary>
        private static IReadOnlyList<string> DisableSearchDSSetThrowOnRelative(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            a = 51;
            IReadOnlyList<string> s = default;
            return s;
        }

        /// <summary>
        /// a becomes 16 when m names an existing file and 15 otherwise.
        /// </summary>
        private static IReadOnlyDictionary<string, string> XUtilsDataCollector(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            int q = (File.Exists(m) ? 1 : 0) * 1 + 15;
            a = q;
            IReadOnlyDictionary<string, string> r = default;
            return r;
        }

        /// <summary>
        /// Builds the folder path CurrentUICultureBrowserFavorites()/lower-cased e/lower-cased f
        /// into d. This is the same layout GetFaultSelfSid probes. a becomes 36 when that folder
        /// exists and 35 when it does not. The return value is null.
        /// </summary>
        private static string MuiResourceTypeIdIntIntegerIdsSizeBlockSizeValue(ref int a, ref int b, ref int c, ref string d, string e, string f)
        {
            string g = Path.Combine(CurrentUICultureBrowserFavorites(), e.ToLowerInvariant(), f.ToLowerInvariant());
            d = g;
            int h = (Directory.Exists(d) ? 1 : 0) * 1 + 35;
            a = h;
            string i = default;
            return i;
        }

        /// <summary>
        /// Sets e to the directory part of n; this is the base directory that
        /// getMuiMappingSharedInt combines entry paths with. A bare file name yields an empty
        /// string and a root path yields null. The rest works as in
        /// KoreanLunisolarCalendargetFlags: f becomes a new case-insensitive dictionary, g
        /// enumerates the matching descendants, and a becomes 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AddAttributeGetIDispatchForObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            string q = Path.GetDirectoryName(n);
            e = q;
            Dictionary<string, string> r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            f = r;
            List<XElement>.Enumerator s = Enumerable.ToList(Enumerable.Where(o.Descendants(), SetSymCustomAttributeAssignPrimaryToken.MacOSXBooleanArray ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.IsOSPlatformsetOwner))).GetEnumerator();
            g = s;
            a = 4;
            IReadOnlyDictionary<string, string> t = default;
            return t;
        }

        /// <summary>
        /// Reads the trimmed text of the element k into l, so k must not be null here. a becomes 8
        /// when the text is non-blank and 17 when it is empty or only whitespace.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getIsCancellationRequestedProbeForSufficientStack(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            string q = k.Value?.Trim();
            l = q;
            int r = (string.IsNullOrWhiteSpace(l) ? 1 : 0) * 9 + 8;
            a = r;
            IReadOnlyDictionary<string, string> s = default;
            return s;
        }

        /// <summary>
        /// Disposes the list enumerator g and sets b to 23.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FullTrustAssembliesAddOvf(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            g.Dispose();
            b = 23;
            IReadOnlyDictionary<string, string> q = default;
            return q;
        }

        /// <summary>
        /// Finds the first descendant that passes the cached predicate and keeps its trimmed text
        /// in d. The ?. chain yields null when there is no match, so no exception is thrown for a
        /// missing element. a becomes 23 when d has text and 24 when it is null or empty.
        /// </summary>
        private static string ServicePackMinorsetKeyAlgorithm(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, XDocument g)
        {
            string h = Enumerable.FirstOrDefault(g.Descendants(), SetSymCustomAttributeAssignPrimaryToken.PermissionTokenFactoryCMSUSAGEPATTERNSCOPEMACHINE ??= new Func<XElement, bool>(SetSymCustomAttributeAssignPrimaryToken.setSoapOptionsProcessorCount.AddSystemAclremoveUnhandledException))?.Value?.Trim();
            d = h;
            int j = (string.IsNullOrEmpty(d) ? 1 : 0) * 1 + 23;
            a = j;
            string k = default;
            return k;
        }

        /// <summary>
        /// Sets up a scan of one folder. e becomes n/lower-cased o/lower-cased p, and f and g start
        /// as new empty lists. a becomes 41 when the folder exists and 40 otherwise. Example: n =
        /// "/cache", o = "Foo" and p = "2.0.0" give "/cache/foo/2.0.0".
        /// </summary>
        private static IReadOnlyList<string> MakeReadOnlyAnsiClass(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object h, ref string i, ref string j, ref List<string> k, ref IEnumerator<string> l, ref string m, string n, string o, string p, ref IReadOnlyList<string> q, string r)
        {
            string s = Path.Combine(n, o.ToLowerInvariant(), p.ToLowerInvariant());
            e = s;
            List<string> v = new List<string>();
            f = v;
            List<string> w = new List<string>();
            g = w;
            int x = (Directory.Exists(e) ? 1 : 0) * 1 + 40;
            a = x;
            IReadOnlyList<string> y = default;
            return y;
        }

        /// <summary>
        /// Sets b to 25 and c to 20 and returns null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FileBasedResourceGrovelerGetRequestStream(ref int a, ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement h, ref object i, ref string j, ref XElement k, ref string l, ref string m, string n, XDocument o, bool p)
        {
            b = 25;
            c = 20;
            IReadOnlyDictionary<string, string> q = default;
            return q;
        }

        /// <summary>
        /// The static constructor runs GenericMethodInfoCriticalFinalizerObject once, before any
        /// static member of this class is first used.
        /// </summary>
        static SecurityCriticalScopeSuspended() => GenericMethodInfoCriticalFinalizerObject();



        [Serializable]
        sealed partial class SetSymCustomAttributeAssignPrimaryToken
        {
            /// <summary>
            /// The single shared instance whose methods back every cached delegate below.
            /// GetFormatAsyncMethodBuilderCore creates it, and each ??= that binds a delegate reads
            /// it, so it must exist before the first query runs.
            /// </summary>
            public static SetSymCustomAttributeAssignPrimaryToken setSoapOptionsProcessorCount;
            /// <summary>
            /// Predicate used by both KoreanLunisolarCalendargetFlags and
            /// AddAttributeGetIDispatchForObject, so both walk the same set of elements.
            /// </summary>
            public static Func<XElement, bool> MacOSXBooleanArray;
            /// <summary>
            /// Predicate that FormattableStringGetAuditRules applies to the direct children of an
            /// element.
            /// </summary>
            public static Func<XElement, bool> CCMDictionaryBindToObject;
            /// <summary>
            /// Predicate that ServicePackMinorsetKeyAlgorithm applies to descendants when it reads
            /// a trimmed value.
            /// </summary>
            public static Func<XElement, bool> PermissionTokenFactoryCMSUSAGEPATTERNSCOPEMACHINE;
            /// <summary>
            /// Predicate that SoapCheckEnabledWindowLeft applies to descendants when it reads an
            /// untrimmed value.
            /// </summary>
            public static Func<XElement, bool> IsGenericTypeDefinitionFirstPermissionThatFailed;
            /// <summary>
            /// Mapping applied to the first semicolon-separated entry in
            /// PercentSymbolDateTimeConstantAttribute.
            /// </summary>
            public static Func<string, string> TraceCreateGlobalFunctions;
            /// <summary>
            /// First filter in TransliteratedFrenchCallerFilePathAttribute, applied to every
            /// descendant of the document.
            /// </summary>
            public static Func<XElement, bool> FixedManifestBasedResourceGroveler;
            public static Func<XElement, bool> AssemblyAlgorithmIdAttributegetConsistencyGuarantee;
            /// <summary>
            /// Projection in TransliteratedFrenchCallerFilePathAttribute that turns each element
            /// passing the first filter into a pair.
            /// </summary>
            public static Func<XElement, ValueTuple<string, string>> AdminToolsIResourceWriter;
            /// <summary>
            /// Second filter in TransliteratedFrenchCallerFilePathAttribute, applied to the
            /// projected pairs before duplicates are dropped.
            /// </summary>
            public static Func<ValueTuple<string, string>, bool> getArgumentsgetSandboxInterop;
            static nint[] ExchangeObjectEqualityComparer;
            /// <summary>
            /// Accepts a pair only when its second item is non-null; b is set to 0.
            /// </summary>
            static bool BlackgetApartmentState(ref int a, ref int b, ref int c, ref ValueTuple<string, string> d, ValueTuple<string, string> e)
            {
                bool hasSecond = d.Item2 != (string)null;
                b = 0;
                return hasSecond;
            }

            /// <summary>
            /// Accepts every pair, so a filter bound to it passes its input through; b is set to 0.
            /// </summary>
            static bool OriginalIssuerEqualsIssuerKeysOrderedInEachPartition(ref int a, ref int b, ref int c, ref ValueTuple<string, string> d, ValueTuple<string, string> e)
            {
                bool result = true;
                b = 0;
                return result;
            }

            /// <summary>
            /// Creates the shared instance in setSoapOptionsProcessorCount and sets b to 1. Calling
            /// it again replaces the instance, but delegates already cached keep the one they were
            /// bound to.
            /// </summary>
            static void GetFormatAsyncMethodBuilderCore(ref int a, ref int b, ref int c)
            {
                setSoapOptionsProcessorCount = new SetSymCustomAttributeAssignPrimaryToken();
                b = 1;
            }

            /// <summary>
            /// Builds the pair (e, h) with b set to 0.
            /// </summary>
            static ValueTuple<string, string> IsFixedDateRuleEventTagSection(ref int a, ref int b, ref int c, ref object d, ref string e, ref ValueTuple<string, string> f, ref string g, ref string h, XElement i)
            {
                ValueTuple<string, string> j = new ValueTuple<string, string>(e, h);
                b = 0;
                return j;
            }

            /// <summary>
            /// Resets f to the default pair, with both items null, and returns it.
            /// </summary>
            static ValueTuple<string, string> ASSEMBLYFLAGSUNKNOWNDNd(ref int a, ref int b, ref int c, ref object d, ref string e, ref ValueTuple<string, string> f, ref string g, ref string h, XElement i)
            {
                f = default(ValueTuple<string, string>);
                ValueTuple<string, string> j = f;
                b = 0;
                return j;
            }

            /// <summary>
            /// Stores e in d. a becomes 16 when the first item is non-null and 15 otherwise. The
            /// bool returned is always false.
            /// </summary>
            static bool COMServerImplementedClsidMINORVERSION(ref int a, ref int b, ref int c, ref ValueTuple<string, string> d, ValueTuple<string, string> e)
            {
                ValueTuple<string, string> f = e;
                d = f;
                int g = (d.Item1 != (string)null ? 1 : 0) * 1 + 15;
                a = g;
                bool h = default;
                return h;
            }

            /// <summary>
            /// Trims leading and trailing whitespace from d; d must not be null.
            /// </summary>
            static string CMSSECTIONIDCOUNTERSECTIONRemoveSurrogate(ref int a, ref int b, ref int c, string d)
            {
                string e = d.Trim();
                b = 0;
                return e;
            }

            /// <summary>
            /// Does the same as ASSEMBLYFLAGSUNKNOWNDNd: f and the result both become (null, null).
            /// </summary>
            static ValueTuple<string, string> SiteStringTransparent(ref int a, ref int b, ref int c, ref object d, ref string e, ref ValueTuple<string, string> f, ref string g, ref string h, XElement i)
            {
                f = default(ValueTuple<string, string>);
                ValueTuple<string, string> j = f;
                b = 0;
                return j;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        partial struct setFullTypeNameDivRem : IAsyncStateMachine
        {
            /// <summary>
            /// State of this machine: -1 while a step runs, 0 while suspended at its one await, and
            /// -2 once SetResult or SetException has been called.
            /// </summary>
            public int RectLoggingLevels;
            /// <summary>
            /// Builder that owns the Task returned by CompleteOnInvokePromiseSortKey.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> setActorConsoleCtrlHandlerRoutine;
            /// <summary>
            /// XML text that getIsTypeRefUnpinned parses.
            /// </summary>
            public string MonitoringSurvivedProcessMemorySizeOSVersion;
            /// <summary>
            /// Optional override. When it is null, getIsTypeRefUnpinned falls back to
            /// NumDatesepReadCache on the parsed document.
            /// </summary>
            public string JgetLocalizationResources;
            /// <summary>
            /// Passed unchanged to ComparerStandardBias for each pair.
            /// </summary>
            public string OverflowGetTypeLibGuidForAssembly;
            /// <summary>
            /// Cancellation token handed to ComparerStandardBias.
            /// </summary>
            public CancellationToken GetUniqueObjectForIUnknownOldNames;
            /// <summary>
            /// Root from CurrentUICultureBrowserFavorites(), passed to ComparerStandardBias,
            /// getIsAuthenticatedsetKeywords and ReplicatorCdecl.
            /// </summary>
            string SkipSecurityChecksTypeHandle;
            /// <summary>
            /// Either the override or the value read from the document. It is passed to
            /// ReplicatorCdecl and to PackageResolutionException.
            /// </summary>
            string getIsHomogenousISOEncoder;
            /// <summary>
            /// One result is gathered per pair, and the whole list is handed to SetResult at
            /// completion.
            /// </summary>
            List<CLRSurrogateClassNameLoaderAllocatorScout> getDeviceClaimsenableWorkerTracking;
            /// <summary>
            /// Enumerator over the pairs from EncryptionAlgorithmToLongDateString. It is disposed
            /// and set to null once the pairs are done.
            /// </summary>
            IEnumerator<ValueTuple<string, string>> ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE;
            /// <summary>
            /// First item of the pair being handled; cleared after that pair's result is added.
            /// </summary>
            string getPortgetAssemblyFormat;
            /// <summary>
            /// Second item of the pair being handled; cleared after that pair's result is added.
            /// </summary>
            string MediaPlayBitArrayEnumeratorSimple;
            /// <summary>
            /// Awaiter kept across the suspension so the step that resumes can call GetResult on
            /// it.
            /// </summary>
            TaskAwaiter RemoteServerISymbolDocumentWriter;
            static nint[] AddClaimsPushref;
            /// <summary>
            /// Resumes after the await. It moves the saved awaiter into i and clears the field so
            /// the struct no longer holds the finished task, sets state back to -1, and calls
            /// GetResult, which rethrows if ComparerStandardBias's task failed or was cancelled. It
            /// then calls ReplicatorCdecl for the current pair: a becomes 12 when the returned list
            /// is empty and 13 otherwise, and the out list is kept in j.
            /// </summary>
            static void DigitShapessetCurrencyNegativePattern(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                TaskAwaiter o = n.RemoteServerISymbolDocumentWriter;
                i = o;
                n.RemoteServerISymbolDocumentWriter = default(TaskAwaiter);
                ref setFullTypeNameDivRem z = ref n;
                int state = -1;
                int current = state;
                e = current;
                z.RectLoggingLevels = state;
                i.GetResult();
                IReadOnlyList<string> ad = ReplicatorCdecl(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.SkipSecurityChecksTypeHandle, n.getIsHomogenousISOEncoder, out j);
                k = ad;
                int empty;
                if (k.Count == 0) empty = 0; else
                {
                    empty = 1;
                }
                int af = empty * 1 + 12;
                a = af;
            }

            /// <summary>
            /// Raises PackageResolutionException with both items of the current pair, the value
            /// from field 641 and the list j from the last ReplicatorCdecl call, so the error names
            /// the pair being handled.
            /// </summary>
            static void MessageSurrogateTKINDDISPATCH(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                throw new GhostWriter.Packages.PackageResolutionException(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.getIsHomogenousISOEncoder, j);
            }

            /// <summary>
            /// Path taken when the awaited task had already completed: no saved awaiter or state
            /// change is involved. GetResult and ReplicatorCdecl run as in
            /// DigitShapessetCurrencyNegativePattern, and a becomes 12 for an empty list and 13
            /// otherwise.
            /// </summary>
            static void opGreaterThanOrEqualgetCulture(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                i.GetResult();
                IReadOnlyList<string> ag = ReplicatorCdecl(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.SkipSecurityChecksTypeHandle, n.getIsHomogenousISOEncoder, out j);
                k = ag;
                int empty;
                if (k.Count == 0) empty = 0; else
                {
                    empty = 1;
                }
                int ai = empty * 1 + 12;
                a = ai;
            }

            /// <summary>
            /// Sets b to 27 and nothing else.
            /// </summary>
            static void WindowsRuntimeDesignerContextGetCurrentMethod(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                b = 27;
            }

            /// <summary>
            /// a becomes 5 when e is non-zero and 9 when e is 0. e holds the state read at entry,
            /// and 0 is the value set when the machine suspended at its await.
            /// </summary>
            static void ArgumentExceptionThaiBuddhistCalendar(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int z;
                if (e != 0) z = 0; else
                {
                    z = 1;
                }
                int aa = z * 4 + 5;
                a = aa;
            }

            /// <summary>
            /// Completes the task. State is set to -2 first, then the per-run references are
            /// dropped so the machine, which may be boxed on the heap by now, does not keep them
            /// alive. Only after that does SetResult(l) publish the list to the awaiting caller. b
            /// becomes 24.
            /// </summary>
            static void getTryOffsetPrepareForExecution(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                n.RectLoggingLevels = -2;
                n.SkipSecurityChecksTypeHandle = null;
                n.getIsHomogenousISOEncoder = null;
                n.getDeviceClaimsenableWorkerTracking = null;
                n.setActorConsoleCtrlHandlerRoutine.SetResult(l);
                b = 24;
            }

            /// <summary>
            /// a becomes 2 when e is non-zero and 3 when e is 0.
            /// </summary>
            static void IsNaNIsSddlConversionSupported(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int z;
                if (e != 0) z = 0; else
                {
                    z = 1;
                }
                int aa = z * 1 + 2;
                a = aa;
            }

            /// <summary>
            /// Sets b to 24 and nothing else.
            /// </summary>
            static void ResolveMethodShaForNonSecretPurposes(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                b = 24;
            }

            /// <summary>
            /// Copies the current pair into the item fields rather than locals, so the values
            /// survive a suspension at the await that follows. It then asks
            /// getIsAuthenticatedsetKeywords about the pair with the root: a becomes 11 when it
            /// returns true and 7 when it returns false.
            /// </summary>
            static void ArchitectureSuppressMessageAttribute(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                ValueTuple<string, string> x = n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE.Current;
                h = x;
                n.getPortgetAssemblyFormat = h.Item1;
                n.MediaPlayBitArrayEnumeratorSimple = h.Item2;
                int next = (getIsAuthenticatedsetKeywords(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.SkipSecurityChecksTypeHandle) ? 1 : 0) * 4 + 7;
                a = next;
            }

            /// <summary>
            /// Advances the pair enumerator: a becomes 6 while pairs remain and 15 when the list is
            /// exhausted, because true gives 15 - 9 = 6.
            /// </summary>
            static void RMControlValidGetDecimalDigitValue(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int next = (n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE.MoveNext() ? 1 : 0) * -9 + 15;
                a = next;
            }

            /// <summary>
            /// a becomes 17 when e is negative and 19 when e is 0 or more. Trace: e = -1 gives (1 -
            /// 1) * -1 * 2 + 17 = 17, and e = 0 gives (0 - 1) * -1 * 2 + 17 = 19.
            /// </summary>
            static void DefaultInterfaceAttributeReleaseWriterLock(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int next = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
                a = next;
            }

            /// <summary>
            /// Calls ReplicatorCdecl directly, with no await before it, for the current pair. a
            /// becomes 12 for an empty list and 13 otherwise, and the out list goes into j.
            /// </summary>
            static void GetEnumeratorDelegateAsyncState(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                IReadOnlyList<string> ai = ReplicatorCdecl(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.SkipSecurityChecksTypeHandle, n.getIsHomogenousISOEncoder, out j);
                k = ai;
                int empty;
                if (k.Count == 0) empty = 0; else
                {
                    empty = 1;
                }
                int ak = empty * 1 + 12;
                a = ak;
            }

            /// <summary>
            /// Sets a to 14 and nothing else.
            /// </summary>
            static void VolumeLabelPopDirectionalFormat(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                a = 14;
            }

            /// <summary>
            /// Disposes the pair enumerator and sets b to 27.
            /// </summary>
            static void SerializationInfoApplyPolicy(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE.Dispose();
                b = 27;
            }

            /// <summary>
            /// Forwards SetStateMachine to the builder, as IAsyncStateMachine requires when the
            /// runtime boxes the struct. b is set to 0.
            /// </summary>
            static void CleanupCodeCompatibleFrameworksMetadataSupportUrl(ref int a, ref int b, ref int c, ref setFullTypeNameDivRem d, IAsyncStateMachine e)
            {
                d.setActorConsoleCtrlHandlerRoutine.SetStateMachine(e);
                b = 0;
            }

            /// <summary>
            /// Drops the enumerator reference and copies the gathered list into l, where the
            /// completion step reads it. b becomes 29 and c becomes 22.
            /// </summary>
            static void CommonPrefixWithGetDirectoryRoot(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE = null;
                IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> z = n.getDeviceClaimsenableWorkerTracking;
                l = z;
                b = 29;
                c = 22;
            }

            /// <summary>
            /// Sets b to 29 and c to 20.
            /// </summary>
            static void AsyncTaskMethodBuilderReflectionOnlyLoadFrom(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                b = 29;
                c = 20;
            }

            /// <summary>
            /// Records one result for the current pair from its two items and the list k. It then
            /// clears the item fields so the next pair starts clean, and advances the enumerator: a
            /// becomes 6 while pairs remain and 15 when done.
            /// </summary>
            static void MetadataSectionHashAlgorithmEventActivityOptions(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                n.getDeviceClaimsenableWorkerTracking.Add(new CLRSurrogateClassNameLoaderAllocatorScout(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, k));
                n.getPortgetAssemblyFormat = null;
                n.MediaPlayBitArrayEnumeratorSimple = null;
                int next = (n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE.MoveNext() ? 1 : 0) * -9 + 15;
                a = next;
            }

            /// <summary>
            /// First step of a run. It fetches the root, parses the XML text (XDocument.Parse
            /// throws XmlException on malformed input), picks the override or the document-derived
            /// value, and gathers the pairs. It then creates the result list and the pair
            /// enumerator, so the list exists even when the document yields no pairs. a becomes 4.
            /// </summary>
            static void getIsTypeRefUnpinned(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                n.SkipSecurityChecksTypeHandle = CurrentUICultureBrowserFavorites();
                XDocument z = XDocument.Parse(n.MonitoringSurvivedProcessMemorySizeOSVersion);
                f = z;
                n.getIsHomogenousISOEncoder = n.JgetLocalizationResources ?? NumDatesepReadCache(f);
                IReadOnlyList<ValueTuple<string, string>> aa = EncryptionAlgorithmToLongDateString(f);
                g = aa;
                n.getDeviceClaimsenableWorkerTracking = new List<CLRSurrogateClassNameLoaderAllocatorScout>();
                n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE = g.GetEnumerator();
                a = 4;
            }

            /// <summary>
            /// a becomes 18 when the pair enumerator is set and 19 when it is null.
            /// </summary>
            static void getLeaseManagerPollTimeFromEventKeywords(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int isNull;
                if (n.ConstructorOnTypeBuilderInstantiationInternalPrimitiveTypeE != null) isNull = 0; else
                {
                    isNull = 1;
                }
                int next = isNull * 1 + 18;
                a = next;
            }

            /// <summary>
            /// Sets a to 4 and nothing else.
            /// </summary>
            static void LSATRANSLATEDSIDAdapter(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                a = 4;
            }

            /// <summary>
            /// Fails the task. It keeps the exception in m, sets state -2, drops the per-run
            /// references, and only then passes m to SetException so the awaiting caller sees it. b
            /// becomes 29 and c becomes 23.
            /// </summary>
            static void CreateLinkedTokenSourceCollect(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                Exception z = d;
                m = z;
                n.RectLoggingLevels = -2;
                n.SkipSecurityChecksTypeHandle = null;
                n.getIsHomogenousISOEncoder = null;
                n.getDeviceClaimsenableWorkerTracking = null;
                n.setActorConsoleCtrlHandlerRoutine.SetException(m);
                b = 29;
                c = 23;
            }

            /// <summary>
            /// Reads the state field into e at entry, so the branches that follow can test it. a
            /// becomes 1.
            /// </summary>
            static void AdjustGroupsParent(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                int z = n.RectLoggingLevels;
                e = z;
                a = 1;
            }

            /// <summary>
            /// Suspends at the await. State 0 and the awaiter must be stored before
            /// AwaitUnsafeOnCompleted, because the continuation can run on another thread before
            /// that call returns and will read both. b becomes 29 and c becomes 23.
            /// </summary>
            static void CustomFormatClassExecutionContextSwitcher(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                ref setFullTypeNameDivRem aa = ref n;
                int state = 0;
                int current = state;
                e = current;
                aa.RectLoggingLevels = state;
                n.RemoteServerISymbolDocumentWriter = i;
                n.setActorConsoleCtrlHandlerRoutine.AwaitUnsafeOnCompleted(ref i, ref n);
                b = 29;
                c = 23;
            }

            /// <summary>
            /// Starts ComparerStandardBias for the current pair with the root, the pass-through
            /// value and the token, then checks its awaiter: a becomes 10 when the task has already
            /// completed and 8 when it has not.
            /// </summary>
            static void GetPartitionsX(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<ValueTuple<string, string>> g, ref ValueTuple<string, string> h, ref TaskAwaiter i, ref IReadOnlyList<string> j, ref IReadOnlyList<string> k, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> l, ref Exception m, ref setFullTypeNameDivRem n)
            {
                TaskAwaiter awaiter = ComparerStandardBias(n.getPortgetAssemblyFormat, n.MediaPlayBitArrayEnumeratorSimple, n.SkipSecurityChecksTypeHandle, n.OverflowGetTypeLibGuidForAssembly, n.GetUniqueObjectForIUnknownOldNames).GetAwaiter();
                i = awaiter;
                int next = (i.IsCompleted ? 1 : 0) * 2 + 8;
                a = next;
            }

            /// <summary>
            /// The static constructor runs setInitialLeaseTimeDataPtr once, before any static
            /// member of this struct is first used.
            /// </summary>
            static setFullTypeNameDivRem() => setInitialLeaseTimeDataPtr();
        }

        [StructLayout(LayoutKind.Auto)]
        partial struct PtrToStringAutogetIsReaderLockHeld : IAsyncStateMachine
        {
            /// <summary>
            /// State of the download machine: -1 while a step runs; 0, 1 or 2 while suspended at
            /// the DownloadResource, DownloadResourceResult or extraction await respectively; and
            /// -2 once finished.
            /// </summary>
            public int BelowNormalRuntimeWrappedException;
            /// <summary>
            /// Builder that owns the Task returned by SEPMonthSuffUCOMITypeLib.
            /// </summary>
            public AsyncTaskMethodBuilder getIsClosedlprgscode;
            /// <summary>
            /// Package source URL. CallerMemberNameAttributeSetSize checks it for null.
            /// </summary>
            public string getServicePackMajorBitFieldEnumToString;
            /// <summary>
            /// Version text. AccessAllowedCompoundgetXmlNameSpace parses it, and the install folder
            /// uses it lower-cased as written.
            /// </summary>
            public string INVOCATIONFLAGSRISKYMETHODSetAttribute;
            /// <summary>
            /// Package id used to build the PackageIdentity.
            /// </summary>
            public string DeclaredMethodsDelta;
            /// <summary>
            /// Cancellation token passed to every NuGet call.
            /// </summary>
            public CancellationToken ThrowExceptionELEMDESC;
            /// <summary>
            /// Root folder: it is the extraction target and the global packages folder given to
            /// GetDownloadResourceResultAsync.
            /// </summary>
            public string IServerChannelSinkStackUnload;
            /// <summary>
            /// Logger for the NuGet calls; ApproximateSizeLocked sets it to NullLogger, so their
            /// messages are discarded.
            /// </summary>
            ILogger IetfLanguageTagReleaseWriterLock;
            /// <summary>
            /// Cache context that each PackageDownloadContext built here wraps.
            /// </summary>
            SourceCacheContext ExternalThreadingConvertAll;
            /// <summary>
            /// Identity, made of the id and the parsed version, that is being fetched.
            /// </summary>
            PackageIdentity GeneratedsetProviderName;
            /// <summary>
            /// Download result that carries the package stream and source;
            /// GetYearNumberNegativePattern disposes it.
            /// </summary>
            DownloadResourceResult GetSurrogateFileSystemInfoResultHandler;
            /// <summary>
            /// Awaiter saved while suspended at state 0.
            /// </summary>
            TaskAwaiter<DownloadResource> MovePreviousHours;
            /// <summary>
            /// Awaiter saved while suspended at state 1.
            /// </summary>
            TaskAwaiter<DownloadResourceResult> UnwrapUTFDecoder;
            /// <summary>
            /// Awaiter saved while suspended at state 2.
            /// </summary>
            TaskAwaiter<IEnumerable<string>> setMayLeakOnAbortForceLibrarySemantics;
            static nint[] UnregisterTrackingHandlerParseCombiningCharacters;
            /// <summary>
            /// Maps the state in e to a value for a: states 0, 1 and 2 give 34, 35 and 36, and any
            /// other state gives 37. For e = -1 the unsigned comparison is true, so state becomes
            /// -1 - (-1 - 3) = 3, and 3 + 34 = 37.
            /// </summary>
            static void IIterableGetStream(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int state = e;
                state = state - (state - 3) * ((uint)state > 2u ? 1 : 0) + 34;
                a = state;
            }

            /// <summary>
            /// Sets up per-run NuGet objects: a logger that drops output and a fresh
            /// SourceCacheContext, which the download context built later wraps. a becomes 6.
            /// </summary>
            static void ApproximateSizeLocked(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                t.IetfLanguageTagReleaseWriterLock = NullLogger.Instance;
                t.ExternalThreadingConvertAll = new SourceCacheContext();
                a = 6;
            }

            /// <summary>
            /// Fails the task with exception d. It sets state -2 and clears the logger and cache
            /// context before calling SetException. b becomes 41 and c becomes 33.
            /// </summary>
            static void PercentDecimalDigitsRightToLeftEmbedding(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                Exception ag = d;
                s = ag;
                t.BelowNormalRuntimeWrappedException = -2;
                t.IetfLanguageTagReleaseWriterLock = null;
                t.ExternalThreadingConvertAll = null;
                t.getIsClosedlprgscode.SetException(s);
                b = 41;
                c = 33;
            }

            /// <summary>
            /// Resumes from state 0. It takes back and clears the DownloadResource awaiter, sets
            /// state -1, and gets the resource, rethrowing any failure. It then requests the
            /// package with the identity, a new download context, the root folder as the global
            /// packages folder, the logger and the token. a becomes 15 when that request has
            /// already completed and 13 otherwise.
            /// </summary>
            static void PermissionSetXmlSegmentgetOSVersion(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                TaskAwaiter<DownloadResource> ag = t.MovePreviousHours;
                i = ag;
                t.MovePreviousHours = default(TaskAwaiter<DownloadResource>);
                ref PtrToStringAutogetIsReaderLockHeld ai = ref t;
                int state = -1;
                int aj = state;
                e = aj;
                ai.BelowNormalRuntimeWrappedException = state;
                DownloadResource ak = i.GetResult();
                PackageDownloadContext al = new PackageDownloadContext(t.ExternalThreadingConvertAll);
                j = al;
                TaskAwaiter<DownloadResourceResult> am = ak.GetDownloadResourceResultAsync(t.GeneratedsetProviderName, j, t.IServerChannelSinkStackUnload, t.IetfLanguageTagReleaseWriterLock, t.ThrowExceptionELEMDESC).GetAwaiter();
                k = am;
                int next = (k.IsCompleted ? 1 : 0) * 2 + 13;
                a = next;
            }

            /// <summary>
            /// a becomes 25 when e is negative and 27 otherwise. For e = -1: (1 - 1) * -1 * 2 + 25
            /// = 25.
            /// </summary>
            static void DomainSpecificRemotingDataParagraphSeparator(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int next = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
                a = next;
            }

            /// <summary>
            /// Suspends at the extraction await with state 2. The state and awaiter are stored
            /// first, because the continuation can run before AwaitUnsafeOnCompleted returns. b
            /// becomes 41 and c becomes 33.
            /// </summary>
            static void IsEquivalentToGenerateProgIdForType(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                ref PtrToStringAutogetIsReaderLockHeld ag = ref t;
                int state = 2;
                int current = state;
                e = current;
                ag.BelowNormalRuntimeWrappedException = state;
                t.setMayLeakOnAbortForceLibrarySemantics = q;
                t.getIsClosedlprgscode.AwaitUnsafeOnCompleted(ref q, ref t);
                b = 41;
                c = 33;
            }

            /// <summary>
            /// Path resolver whose install path is root/lower-cased id/lower-cased version text,
            /// using the version string given to the constructor rather than the identity's
            /// version. Example: root "/cache", id "Foo.Bar" and version "1.0" give
            /// "/cache/foo.bar/1.0", the folder GetFaultSelfSid probes for the same inputs. Only
            /// GetInstallPath is overridden; the other path methods keep the base behaviour.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                /// <summary>
                /// Passes true to the base constructor to turn on side-by-side paths, and keeps the
                /// root and the version text for GetInstallPath.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package. The default settings supply the client policy that
            /// governs package signature verification, and the resolver puts files into the
            /// lower-cased folder. The nuspec, the nupkg and the package files are saved, while XML
            /// doc files are skipped. Source and stream come from the stored download result, and
            /// an empty Guid is passed as the parent id. a becomes 23 when extraction has already
            /// completed and 21 otherwise.
            /// </summary>
            static void SoapIdgetEntryPoint(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                ISettings ag = NuGet.Configuration.Settings.LoadDefaultSettings((string)null);
                m = ag;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver ah = new LowerCaseVersionFolderResolver(t.IServerChannelSinkStackUnload, t.INVOCATIONFLAGSRISKYMETHODSetAttribute);
                n = ah;
                PackageExtractionContext ai = new PackageExtractionContext(PackageSaveMode.Nuspec | PackageSaveMode.Nupkg | PackageSaveMode.Files, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(m, t.IetfLanguageTagReleaseWriterLock), t.IetfLanguageTagReleaseWriterLock);
                o = ai;
                string aj = t.GetSurrogateFileSystemInfoResultHandler.PackageSource;
                Stream ak = t.GetSurrogateFileSystemInfoResultHandler.PackageStream;
                PackagePathResolver al = n;
                PackageExtractionContext am = o;
                CancellationToken an = t.ThrowExceptionELEMDESC;
                p = default(Guid);
                TaskAwaiter<IEnumerable<string>> ao = PackageExtractor.ExtractPackageAsync(aj, ak, al, am, an, p).GetAwaiter();
                q = ao;
                int next = (q.IsCompleted ? 1 : 0) * 2 + 21;
                a = next;
            }

            /// <summary>
            /// Parses the version text into g. a becomes 9 on success and 8 when the text is not a
            /// valid NuGet version. Example: "1.2.3-beta" parses, "latest" does not.
            /// </summary>
            static void AccessAllowedCompoundgetXmlNameSpace(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int next = (NuGetVersion.TryParse(t.INVOCATIONFLAGSRISKYMETHODSetAttribute, out g) ? 1 : 0) * 1 + 8;
                a = next;
            }

            /// <summary>
            /// Builds a v3 source repository for the feed URL and requests its DownloadResource.
            /// The identity uses the version that AccessAllowedCompoundgetXmlNameSpace parsed into
            /// g, so that step must run first. a becomes 12 when the request has already completed
            /// and 10 otherwise.
            /// </summary>
            static void PercentNegativePatternIUnionSemanticCodeGroup(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> ag = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                h = ag;
                SourceRepository ah = new SourceRepository(new PackageSource(t.getServicePackMajorBitFieldEnumToString), h);
                t.GeneratedsetProviderName = new PackageIdentity(t.DeclaredMethodsDelta, g);
                TaskAwaiter<DownloadResource> ai = ah.GetResourceAsync<DownloadResource>(t.ThrowExceptionELEMDESC).GetAwaiter();
                i = ai;
                int next = (i.IsCompleted ? 1 : 0) * 2 + 10;
                a = next;
            }

            /// <summary>
            /// a becomes 5 when e is 0, 1 or 2, the suspension states, and 2 for any other state.
            /// Trace: e = 1 gives (0 - 1) * -1 * 3 + 2 = 5, and e = -1 gives (1 - 1) * -1 * 3 + 2 =
            /// 2.
            /// </summary>
            static void AddDaysIReadOnlyListToIVectorViewAdapter(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int next = (((uint)e > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
                a = next;
            }

            /// <summary>
            /// Sets a to 17 and nothing else.
            /// </summary>
            static void CheckAssertionMachinePolicyLevel(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                a = 17;
            }

            /// <summary>
            /// Sets b to 38 and nothing else.
            /// </summary>
            static void KeyContainerPermissionFlagsOut(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                b = 38;
            }

            /// <summary>
            /// a becomes 22 when e is 2, the extraction suspension, and 18 otherwise.
            /// </summary>
            static void GetGenericTypeDefinitionTraceOperationEnd(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int next = (e == 2 ? 1 : 0) * 4 + 18;
                a = next;
            }

            /// <summary>
            /// Sets a to 6 and nothing else.
            /// </summary>
            static void LongLengthSetLocalSymInfo(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                a = 6;
            }

            /// <summary>
            /// Disposes the download result, which releases its package stream. b becomes 42.
            /// </summary>
            static void GetYearNumberNegativePattern(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                t.GetSurrogateFileSystemInfoResultHandler.Dispose();
                b = 42;
            }

            /// <summary>
            /// a becomes 4 when a source URL was given and 3 when it is null.
            /// </summary>
            static void CallerMemberNameAttributeSetSize(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int isSet;
                if (t.getServicePackMajorBitFieldEnumToString == null) isSet = 0; else
                {
                    isSet = 1;
                }
                int next = isSet * 1 + 3;
                a = next;
            }

            /// <summary>
            /// a becomes 26 when a download result is held and 27 when it is null.
            /// </summary>
            static void GetApplicationStateFilesystemLocationDependentOSMetadataMinorVersion(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int isNull;
                if (t.GetSurrogateFileSystemInfoResultHandler != null) isNull = 0; else
                {
                    isNull = 1;
                }
                int next = isNull * 1 + 26;
                a = next;
            }

            /// <summary>
            /// a becomes 20 when the download result's status is Available and 19 for any other
            /// status, such as NotFound or Cancelled.
            /// </summary>
            static void WaitForFullGCCompleteApplicationId(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int next = (t.GetSurrogateFileSystemInfoResultHandler.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                a = next;
            }

            /// <summary>
            /// Sets b to 42 and nothing else.
            /// </summary>
            static void getSystemAclContextProperty(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                b = 42;
            }

            /// <summary>
            /// Suspends at the DownloadResource await with state 0. The state and awaiter are
            /// stored before AwaitUnsafeOnCompleted so the continuation finds them. b becomes 41
            /// and c becomes 33.
            /// </summary>
            static void NotSerializedGetResourceData(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                ref PtrToStringAutogetIsReaderLockHeld aa = ref t;
                int state = 0;
                int current = state;
                e = current;
                aa.BelowNormalRuntimeWrappedException = state;
                t.MovePreviousHours = i;
                t.getIsClosedlprgscode.AwaitUnsafeOnCompleted(ref i, ref t);
                b = 41;
                c = 33;
            }

            /// <summary>
            /// Does the same work as PermissionSetXmlSegmentgetOSVersion for a resource whose task
            /// had already completed, so no saved awaiter or state change is involved.
            /// </summary>
            static void GetDynamicSinkSerializationEvents(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                DownloadResource ag = i.GetResult();
                PackageDownloadContext ah = new PackageDownloadContext(t.ExternalThreadingConvertAll);
                j = ah;
                TaskAwaiter<DownloadResourceResult> ai = ag.GetDownloadResourceResultAsync(t.GeneratedsetProviderName, j, t.IServerChannelSinkStackUnload, t.IetfLanguageTagReleaseWriterLock, t.ThrowExceptionELEMDESC).GetAwaiter();
                k = ai;
                int next = (k.IsCompleted ? 1 : 0) * 2 + 13;
                a = next;
            }

            /// <summary>
            /// Resumes from state 1. It restores and clears the saved awaiter, sets state -1, and
            /// stores the download result in both l and the field, rethrowing any download failure.
            /// a becomes 17.
            /// </summary>
            static void PostconditionSystemAlarmCallback(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                TaskAwaiter<DownloadResourceResult> ag = t.UnwrapUTFDecoder;
                k = ag;
                t.UnwrapUTFDecoder = default(TaskAwaiter<DownloadResourceResult>);
                ref PtrToStringAutogetIsReaderLockHeld ai = ref t;
                int state = -1;
                int aj = state;
                e = aj;
                ai.BelowNormalRuntimeWrappedException = state;
                DownloadResourceResult ak = k.GetResult();
                l = ak;
                t.GetSurrogateFileSystemInfoResultHandler = l;
                a = 17;
            }

            /// <summary>
            /// Forwards SetStateMachine to the builder when the runtime boxes the struct. b is set
            /// to 0.
            /// </summary>
            static void LoaderOptimizationDeleteSubKey(ref int a, ref int b, ref int c, ref PtrToStringAutogetIsReaderLockHeld d, IAsyncStateMachine e)
            {
                d.getIsClosedlprgscode.SetStateMachine(e);
                b = 0;
            }

            /// <summary>
            /// Suspends at the DownloadResourceResult await with state 1, storing state and awaiter
            /// first. b becomes 41 and c becomes 33.
            /// </summary>
            static void DescriptionCalendar(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                ref PtrToStringAutogetIsReaderLockHeld ag = ref t;
                int state = 1;
                int current = state;
                e = current;
                ag.BelowNormalRuntimeWrappedException = state;
                t.UnwrapUTFDecoder = k;
                t.getIsClosedlprgscode.AwaitUnsafeOnCompleted(ref k, ref t);
                b = 41;
                c = 33;
            }

            /// <summary>
            /// Path taken when the download result was already available: it stores the result
            /// without any state change. a becomes 17.
            /// </summary>
            static void LogSwitchDivRem(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                DownloadResourceResult ag = k.GetResult();
                l = ag;
                t.GetSurrogateFileSystemInfoResultHandler = l;
                a = 17;
            }

            /// <summary>
            /// Reads the state field into e at entry, so the branches that follow can test it. a
            /// becomes 1.
            /// </summary>
            static void getDaysgetProduceLegacyHmacValues(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                int state = t.BelowNormalRuntimeWrappedException;
                e = state;
                a = 1;
            }

            /// <summary>
            /// Drops the identity and the download result references once they are no longer
            /// needed. b becomes 41 and c becomes 30.
            /// </summary>
            static void LoaderOptimizationAttributeIsCompleted(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                t.GeneratedsetProviderName = null;
                t.GetSurrogateFileSystemInfoResultHandler = null;
                b = 41;
                c = 30;
            }

            /// <summary>
            /// Observes the extraction result when it completed without suspending. GetResult
            /// rethrows any extraction failure, and the list of extracted files is discarded. b
            /// becomes 41 and c becomes 28.
            /// </summary>
            static void EnforceLegacyJapaneseDateParsingToBoolean(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                q.GetResult();
                b = 41;
                c = 28;
            }

            /// <summary>
            /// Completes the task. It sets state -2 and clears the logger and cache context before
            /// calling SetResult. b becomes 38.
            /// </summary>
            static void ObjectAceFlagsFrameworkEventSource(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                t.BelowNormalRuntimeWrappedException = -2;
                t.IetfLanguageTagReleaseWriterLock = null;
                t.ExternalThreadingConvertAll = null;
                t.getIsClosedlprgscode.SetResult();
                b = 38;
            }

            /// <summary>
            /// Sets b to 41 and c to 32.
            /// </summary>
            static void ExportCspBlobAsyncDispatchMessage(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                b = 41;
                c = 32;
            }

            /// <summary>
            /// Resumes from state 2. It restores and clears the extraction awaiter, sets state -1,
            /// and calls GetResult so an extraction failure surfaces. b becomes 41 and c becomes
            /// 28.
            /// </summary>
            static void ShortInlineVarKeyEventRecord(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref NuGetVersion g, ref IEnumerable<Lazy<INuGetResourceProvider>> h, ref TaskAwaiter<DownloadResource> i, ref PackageDownloadContext j, ref TaskAwaiter<DownloadResourceResult> k, ref DownloadResourceResult l, ref ISettings m, ref PackagePathResolver n, ref PackageExtractionContext o, ref Guid p, ref TaskAwaiter<IEnumerable<string>> q, ref Exception r, ref Exception s, ref PtrToStringAutogetIsReaderLockHeld t)
            {
                TaskAwaiter<IEnumerable<string>> ag = t.setMayLeakOnAbortForceLibrarySemantics;
                q = ag;
                t.setMayLeakOnAbortForceLibrarySemantics = default(TaskAwaiter<IEnumerable<string>>);
                ref PtrToStringAutogetIsReaderLockHeld ai = ref t;
                int state = -1;
                int aj = state;
                e = aj;
                ai.BelowNormalRuntimeWrappedException = state;
                q.GetResult();
                b = 41;
                c = 28;
            }

            /// <summary>
            /// The static constructor runs IsWeakKeyGetStringConstant once, before any static
            /// member of this struct is first used.
            /// </summary>
            static PtrToStringAutogetIsReaderLockHeld() => IsWeakKeyGetStringConstant();
        }

        [StructLayout(LayoutKind.Auto)]
        partial struct CausalityTraceLevelLoadPolicyLevelFromString : IAsyncStateMachine
        {
            /// <summary>
            /// State of this machine: -1 while a step runs, 0 to 2 while suspended at one of three
            /// awaits, and -2 once finished.
            /// </summary>
            public int UnauthorizedAccessRegistryNoWriteTryAddCount;
            /// <summary>
            /// Builder that owns the Task returned by MethodSemanticsAttributesAMDesignator.
            /// </summary>
            public AsyncTaskMethodBuilder KoreanCalendarNoWindows;
            /// <summary>
            /// Awaiter saved across a suspension. All three suspension points store into this one
            /// field because they await the same task type.
            /// </summary>
            TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> PromiseTaskSEPPm;
            static nint[] getBlockSizeWriteAllLines;
            /// <summary>
            /// Forwards SetStateMachine to the builder when the runtime boxes the struct. b is set
            /// to 0.
            /// </summary>
            static void RoleClaimTypeMarshalManagedToNative(ref int a, ref int b, ref int c, ref CausalityTraceLevelLoadPolicyLevelFromString d, IAsyncStateMachine e)
            {
                d.KoreanCalendarNoWindows.SetStateMachine(e);
                b = 0;
            }

            /// <summary>
            /// a becomes 5 when e is non-zero and 7 when e is 0, the state of the first suspension.
            /// </summary>
            static void OSVersionLdelemU(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                int started;
                if (e != 0) started = 0; else
                {
                    started = 1;
                }
                int next = started * 2 + 5;
                a = next;
            }

            /// <summary>
            /// Sets a to 21 and nothing else.
            /// </summary>
            static void StateMachineAttributeStringIds(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                a = 21;
            }

            /// <summary>
            /// a becomes 15 when e is 1 and 13 otherwise.
            /// </summary>
            static void WriteAttributesgetIsGlobalTypeDefToken(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                int x;
                if (e == 1) x = 1; else
                {
                    x = 0;
                }
                int y = x * 2 + 13;
                a = y;
            }

            /// <summary>
            /// Maps the state in e to a value for a: states 0, 1 and 2 give 36, 37 and 38, and any
            /// other state gives 39. Trace: e = 2 is not above 2 when compared unsigned, so y = 2
            /// and a = 38; e = -1 gives y = 3 and a = 39.
            /// </summary>
            static void PermissionSetXmlSegmentImporterCallback(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                int x = e;
                int y = x - (x - 3) * ((uint)x > 2u ? 1 : 0);
                int z = y + 36;
                int aa = z;
                a = aa;
            }

            /// <summary>
            /// Sets b to 44 and c to 34.
            /// </summary>
            static void EnumerateFileSystemEntriesgetBaseType(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                b = 44;
                c = 34;
            }

            /// <summary>
            /// Sets a to 4 and nothing else.
            /// </summary>
            static void SafeDirectoriesAssemblyDefaultAliasAttribute(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                a = 4;
            }

            /// <summary>
            /// Suspends with state 2, storing state and awaiter before AwaitUnsafeOnCompleted
            /// because the continuation can run before that call returns. b becomes 44 and c
            /// becomes 35.
            /// </summary>
            static void setPercentPositivePatterngetLengthInTextElements(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                ref CausalityTraceLevelLoadPolicyLevelFromString x = ref v;
                int state = 2;
                int current = state;
                e = current;
                x.UnauthorizedAccessRegistryNoWriteTryAddCount = state;
                v.PromiseTaskSEPPm = i;
                v.KoreanCalendarNoWindows.AwaitUnsafeOnCompleted(ref i, ref v);
                b = 44;
                c = 35;
            }

            /// <summary>
            /// Sets a to 12 and nothing else.
            /// </summary>
            static void getIsAllocatedMaximumSize(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                a = 12;
            }

            /// <summary>
            /// Sets b to 40 and nothing else.
            /// </summary>
            static void getArrayUTFEncoding(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                b = 40;
            }

            /// <summary>
            /// Suspends with state 0 in the same way, storing state and awaiter first. b becomes 44
            /// and c becomes 35.
            /// </summary>
            static void UnionMoveNext(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                ref CausalityTraceLevelLoadPolicyLevelFromString x = ref v;
                int state = 0;
                int current = state;
                e = current;
                x.UnauthorizedAccessRegistryNoWriteTryAddCount = state;
                v.PromiseTaskSEPPm = i;
                v.KoreanCalendarNoWindows.AwaitUnsafeOnCompleted(ref i, ref v);
                b = 44;
                c = 35;
            }

            /// <summary>
            /// Suspends with state 1 in the same way, storing state and awaiter first. b becomes 44
            /// and c becomes 35.
            /// </summary>
            static void MultiByteUpdateTimeOut(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                ref CausalityTraceLevelLoadPolicyLevelFromString x = ref v;
                int state = 1;
                int current = state;
                e = current;
                x.UnauthorizedAccessRegistryNoWriteTryAddCount = state;
                v.PromiseTaskSEPPm = i;
                v.KoreanCalendarNoWindows.AwaitUnsafeOnCompleted(ref i, ref v);
                b = 44;
                c = 35;
            }

            /// <summary>
            /// Fails the task with exception d: state -2 is set before SetException, so the state
            /// already reads finished when the failure is published. b becomes 44 and c becomes 35.
            /// </summary>
            static void DescriptionCustomAttributeRecord(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                Exception error = d;
                u = error;
                v.UnauthorizedAccessRegistryNoWriteTryAddCount = -2;
                v.KoreanCalendarNoWindows.SetException(u);
                b = 44;
                c = 35;
            }

            /// <summary>
            /// Reads the state field into e at entry, so the branches that follow can test it. a
            /// becomes 1.
            /// </summary>
            static void FormattableStringgetScheduler(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                int state = v.UnauthorizedAccessRegistryNoWriteTryAddCount;
                e = state;
                a = 1;
            }

            /// <summary>
            /// a becomes 24 when e is 2, the third suspension state, and 22 otherwise.
            /// </summary>
            static void PropertyTokenDynamicScope(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                int x;
                if (e == 2) x = 1; else
                {
                    x = 0;
                }
                int y = x * 2 + 22;
                a = y;
            }

            /// <summary>
            /// Completes the task: state -2 is set before SetResult. b becomes 40.
            /// </summary>
            static void DSRevertAssert(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref CancellationToken h, ref TaskAwaiter<IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout>> i, ref IReadOnlyList<CLRSurrogateClassNameLoaderAllocatorScout> j, ref Exception k, ref string l, ref ProcessorArchitectureUNKNOWNPentityDecl m, ref Exception n, ref string o, ref GhostWriter.Packages.PackageResolutionException p, ref Exception q, ref string r, ref getCertificateUseLegacyPathHandling.CurrentThreadActivityIdINotifyCompletion s, ref Exception t, ref Exception u, ref CausalityTraceLevelLoadPolicyLevelFromString v)
            {
                v.UnauthorizedAccessRegistryNoWriteTryAddCount = -2;
                v.KoreanCalendarNoWindows.SetResult();
                b = 40;
            }

            /// <summary>
            /// The static constructor runs ToTitleCaseAsR once, before any static member of this
            /// struct is first used.
            /// </summary>
            static CausalityTraceLevelLoadPolicyLevelFromString() => ToTitleCaseAsR();
        }
    }
}
