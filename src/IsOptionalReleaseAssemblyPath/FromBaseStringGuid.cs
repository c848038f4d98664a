/*
 * Loads a JSON list of editor entries, works out which entries have an executable that can be
 * found, keeps the result in a shared registry, and starts the chosen editor on a file through the
 * shell. Each method is one small step of this work. It reads and writes the routine's locals
 * through ref parameters, then writes codes into a, b and c for its caller. Most steps pick a from
 * a single test written as (test ? 0 : 1) * k + n, so the test chooses between n and n + k. Steps
 * with the same parameter list belong together: preparing the settings file, parsing it, building
 * the registry under a lock, resolving an executable, listing candidate file names, searching
 * directories, and launching. The registry is cached in a static field and guarded by a lock
 * object that getIsCanonicalBufferedStream creates, so that step has to run before any step enters
 * the lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using Grasshopper.Kernel;


namespace GhostWriter.src.IsOptionalReleaseAssemblyPath
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    static partial class FromBaseStringGuid
    {
        /// <summary>
        /// Set by getIsCanonicalBufferedStream from its six-entry character table.
        /// </summary>
        public static string DevPathValuescode;
        /// <summary>
        /// Lock object for building the registry. It stays null until getIsCanonicalBufferedStream
        /// assigns it, and Monitor.Enter throws ArgumentNullException on a null object.
        /// </summary>
        static object CLRIReferenceArrayImplRevertDeny;
        /// <summary>
        /// Cached registry shared by all callers. It is read both before and after taking the lock,
        /// and it is assigned only by getWeekTypeInformation while the lock is held.
        /// </summary>
        static IdeRegistry setParametersFinalStringMapped;
        static IntPtr[] ZeroIsDBNull;

        /// <summary>
        /// Creates the settings folder e; CreateDirectory returns quietly when the folder already
        /// exists. It then tests the settings file d the same way ruleFormatterAssemblyStyle does,
        /// giving a = 4 when the file is present and 5 when it still has to be written.
        /// </summary>
        static void getValueCountLPWStr(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            Directory.CreateDirectory(e);
            a = (File.Exists(d) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// One of the end steps of the directory search: returns false with b = 0 and leaves the
        /// found flag x untouched.
        /// </summary>
        static bool ModuleBuilderDatagetRealErrorObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            bool ak = false;
            b = 0;
            return ak;
        }

        /// <summary>
        /// Checks the cached registry without taking the lock. a becomes 11 when
        /// setParametersFinalStringMapped is already set and 12 when it still has to be built.
        /// </summary>
        static IdeRegistry LazyInitializergetVersionAdded(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            a = (setParametersFinalStringMapped != null ? 0 : 1) * 1 + 11;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Builds the same command as GetFieldDefaultEncoder, but passes null in place of an
        /// entry's argument template, together with the file's folder e and the file path aj. Then
        /// a = 41.
        /// </summary>
        static Process NoContextgetInvalidCultureName(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            s = ComposedOfAllVirtualMethodsPreAllocatedOverlapped(null, e, aj);
            t = new ProcessStartInfo { FileName = r, Arguments = s, UseShellExecute = true };
            a = 41;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Ends the directory search by returning the found flag x, which
        /// GetNextSelectorStringToken sets to true once a candidate file exists; b = 0.
        /// </summary>
        static bool getUseStdAsciiRulesMath(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            bool ak = x;
            b = 0;
            return ak;
        }

        /// <summary>
        /// Advances the extension index and loops. a stays 109 while ++i is still below g.Length
        /// and becomes 113 once the list is used up. With three extensions, i moves to 1 and 2 (109
        /// each time) and then to 3 (113).
        /// </summary>
        static List<string> LabelCurrencyNegativePattern(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            a = (++i < g.Length ? 1 : 0) * -4 + 113;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Releases the registry lock and writes b = 4. This must only run when f shows the lock
        /// was taken, because Monitor.Exit throws SynchronizationLockException when the thread does
        /// not hold the lock.
        /// </summary>
        static IdeRegistry getRoleClaimTypesetClipboard(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            Monitor.Exit(e);
            b = 4;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Splits the extension list f on ';' into g and starts the index at 0. Empty pieces stay
        /// in g: ".EXE;;.BAT" yields three items, the middle one empty, and DnsWritableType's
        /// whitespace test skips such pieces. a = 112.
        /// </summary>
        static List<string> PrefixCodeIsMetric(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            g = f.Split(new char[] { ';' });
            i = 0;
            a = 112;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Launch error step: keeps the caught exception d in e, then sets a to 48 when a component
        /// g is present and 49 when it is null.
        /// </summary>
        static void QPrimaryInteropAssemblyAttribute(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            e = d;
            a = (g != null ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Appends the bare name p after any extension-suffixed names already collected and returns
        /// the list d with b = 0.
        /// </summary>
        static List<string> CurrentThreadSoapYearMonth(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            d.Add(p);
            List<string> r = d;
            b = 0;
            return r;
        }

        /// <summary>
        /// Checks the fallback path e: a is 70 when it is blank and 68 when there is a fallback to
        /// try.
        /// </summary>
        static IdeAvailability getControlFlagsFilterNameIgnoreCase(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 68;
            IdeAvailability x = default;
            return x;
        }

        /// <summary>
        /// Takes the next candidate file name from the enumerator into s; a = 93.
        /// </summary>
        static bool IsCancellationRequestedPaddingHelpers(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            s = r.Current;
            a = 93;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// Writes b = 4 but leaves the lock alone. getRoleClaimTypesetClipboard writes the same
        /// code after calling Monitor.Exit.
        /// </summary>
        static IdeRegistry ApartmentStateToByte(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            b = 4;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// a is 34 when an availability record i exists and 35 when it is null.
        /// </summary>
        static Process ZoneLdvirtftn(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            a = (i != null ? 0 : 1) * 1 + 34;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Result for an entry whose primary executable resolved: it is marked available, with the
        /// resolved path f and the note g from that lookup; b = 0.
        /// </summary>
        static IdeAvailability InAttributeTypesWhenNeeded(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            IdeAvailability aj = new IdeAvailability();
            aj.Entry = s;
            aj.IsAvailable = true;
            aj.ResolvedExecutable = f;
            aj.Reason = g;
            b = 0;
            return aj;
        }

        /// <summary>
        /// First step of preparing the settings file: gets its path d from
        /// getStatusGenerateManifest and its folder e. a becomes 3 when the folder exists and 2
        /// when it has to be created.
        /// </summary>
        static void GreaterThanAddAudit(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            d = getStatusGenerateManifest();
            e = Path.GetDirectoryName(d);
            a = (Directory.Exists(e) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// Records the note i from the failed fallback lookup in m. Because a note was just added,
        /// m.Count is at least 1 here, so a always comes out as 71.
        /// </summary>
        static IdeAvailability IMessageInsert(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            m.Add(i);
            a = (m.Count != 0 ? 0 : 1) * 1 + 71;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Tests the component ak: a is 28 when it is present and 29 when it is null.
        /// </summary>
        static Process EphemeralKeySetAboveNormal(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            a = (ak != null ? 0 : 1) * 1 + 28;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Disposes the file-name enumerator after the search; b = 4.
        /// </summary>
        static bool ReadArrayt(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            r.Dispose();
            b = 4;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// Copies the entry and the resolved path out of the availability record i. a is 40 when
        /// the entry is present and 39 when it is null.
        /// </summary>
        static Process TypeRefsetIsBackground(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            p = i.Entry;
            r = i.ResolvedExecutable;
            a = (p == null ? 0 : 1) * 1 + 39;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Decides whether to release the lock: a = 23 when f shows Monitor.Enter took the lock and
        /// 24 when it did not.
        /// </summary>
        static IdeRegistry setOutputEncodingOptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            a = (f ? 0 : 1) * 1 + 23;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Returns the process x with b = 0. x is null when ISymbolDocumentWriterFullTrust cleared
        /// it, and can also be null when Process.Start with shell execute hands back no process.
        /// </summary>
        static Process ParallelUIntPtrTypeInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            Process am = x;
            b = 0;
            return am;
        }

        static IdeRegistry FunctorComparerModuleRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            b = 3;
            c = 21;
            IdeRegistry x = default;
            return x;
        }

        /// <summary>
        /// Loop body of the registry build: wraps the current entry with FailedGetEventToken,
        /// appends the result to m, then advances. a is 17 while entries remain (1 * -2 + 19) and
        /// 19 once the enumerator is exhausted.
        /// </summary>
        static IdeRegistry UnmanagedMemoryStreamGenerateProgIdForType(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            s = r.Current;
            m.Add(FailedGetEventToken(s));
            a = (r.MoveNext() ? 1 : 0) * -2 + 19;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Returns d unchanged with b = 0.
        /// </summary>
        static string HResultsVTVECTOR(ref int a, ref int b, ref int c, string d)
        {
            string e = d;
            b = 0;
            return e;
        }

        /// <summary>
        /// a is 55 when e is blank and 56 otherwise.
        /// </summary>
        static string GetServerTypeForUriappendNewLine(ref int a, ref int b, ref int c, ref object d, string e, string f, string g)
        {
            a = (string.IsNullOrWhiteSpace(e) ? 0 : 1) * 1 + 55;
            string aj = default;
            return aj;
        }

        /// <summary>
        /// a is 52 for a blank d and 53 otherwise.
        /// </summary>
        static string MonthNamesVARFLAGFREADONLY(ref int a, ref int b, ref int c, string d)
        {
            a = (string.IsNullOrWhiteSpace(d) ? 0 : 1) * 1 + 52;
            string aj = default;
            return aj;
        }

        /// <summary>
        /// Reads extension g[i] into m. Blank pieces, such as those from ";;" or a trailing ';',
        /// give a = 111 and are skipped; all other pieces give 110.
        /// </summary>
        static List<string> DnsWritableType(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            m = g[i];
            a = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 1 + 110;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Sets a = 97, the same number that the search's finishing steps write into c.
        /// </summary>
        static bool IEnumReferenceIdentityMuiResourceMapResourceTypeIdStringSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            a = 97;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// Starts an empty candidate list d. a is 105 on Windows, where extension suffixes are
        /// tried, and 113 on other platforms (1 * 8 + 105).
        /// </summary>
        static List<string> EnhancedKeyUsageIsolatedStorageFileStream(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            d = new List<string>();
            a = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Returns the config f, which is either the parsed file or the empty replacement; b = 0.
        /// </summary>
        static IdeConfig GenericTypeArgumentsGetManagedCategoryGuid(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception i, ref string m)
        {
            IdeConfig aj = f;
            b = 0;
            return aj;
        }

        /// <summary>
        /// Takes the lock and checks the cache again, because another thread may have built the
        /// registry between the unlocked check and Monitor.Enter. a = 14 when the registry is now
        /// set and 15 when this thread must build it. Monitor.Enter(object, ref bool) sets f to
        /// true once the lock is held.
        /// </summary>
        static IdeRegistry UnmanagedBitAddScalar(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            Monitor.Enter(e, ref f);
            a = (setParametersFinalStringMapped != null ? 0 : 1) * 1 + 14;
            IdeRegistry x = default;
            return x;
        }

        static bool AppendFormatMyReaderWriterLock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            b = 3;
            c = 97;
            bool ak = default;
            return ak;
        }

        static void CustomAttributeBuilderGetSignature(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            b = 0;
        }

        /// <summary>
        /// Builds the command from the entry's own argument template p.Args, the file's folder e
        /// and the file path aj. With UseShellExecute = true, the shell resolves and starts r. a =
        /// 41.
        /// </summary>
        static Process GetFieldDefaultEncoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            s = ComposedOfAllVirtualMethodsPreAllocatedOverlapped(p.Args, e, aj);
            t = new ProcessStartInfo { FileName = r, Arguments = s, UseShellExecute = true };
            a = 41;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Writes the default settings text from AlwaysSerializationMask() into the missing file d,
        /// so that the later read finds a file; b = 0.
        /// </summary>
        static void IContributeClientContextSinkSymDocumentType(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            File.WriteAllText(d, AlwaysSerializationMask());
            b = 0;
        }

        /// <summary>
        /// Only a name without an extension gets suffixes. "code" gives a = 106, while "code.exe"
        /// gives 113 (7 is added when an extension is present).
        /// </summary>
        static List<string> SortedListDebugViewChars(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            a = (string.IsNullOrWhiteSpace(Path.GetExtension(p)) ? 0 : 1) * 7 + 106;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Loop entry check: a = 109 while i &lt; g.Length and 113 when there is nothing left to
        /// read.
        /// </summary>
        static List<string> FindsetFullDateTimePattern(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            a = (i < g.Length ? 1 : 0) * -4 + 113;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Strips quote characters from both ends of the directory m, so "\"C:\Tools\"" becomes
        /// C:\Tools, and starts enumerating the candidate names e; a = 91.
        /// </summary>
        static bool CreateReferenceSetWinContextInIDispatchAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            p = m.Trim(new char[] { '"' });
            r = e.GetEnumerator();
            a = 91;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// a is 36 when the component ak is present and 37 when it is null.
        /// </summary>
        static Process PrepareMethodgetIgnoreCase(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            a = (ak != null ? 0 : 1) * 1 + 36;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Returns the cached registry with b = 0.
        /// </summary>
        static IdeRegistry ObjectHandleOnStackgetCurrent(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            IdeRegistry x = setParametersFinalStringMapped;
            b = 0;
            return x;
        }

        /// <summary>
        /// Looks up the requested id al in the registry: a = 30 when it is found and 31 when it is
        /// not.
        /// </summary>
        static Process getCancelSourceValid(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            i = null;
            a = (f.TryGetEntry(al, out i) ? 0 : 1) * 1 + 30;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Advances to the next directory. a is 89 while ++i &lt; g.Length (1 * -13 + 102) and 102
        /// once the directory list is done.
        /// </summary>
        static bool getdefaultPermissionSetIDRefreshed(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            a = (++i < g.Length ? 1 : 0) * -13 + 102;
            bool am = default;
            return am;
        }

        /// <summary>
        /// Result for an entry whose fallback executable resolved: it is marked available, with the
        /// path f and the note i from the fallback lookup.
        /// </summary>
        static IdeAvailability TokenRestrictedUserClaimAttributesAbort(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            IdeAvailability aj = new IdeAvailability();
            aj.Entry = s;
            aj.IsAvailable = true;
            aj.ResolvedExecutable = f;
            aj.Reason = i;
            b = 0;
            return aj;
        }

        /// <summary>
        /// A rooted path g gives a = 78; a relative path gives 81.
        /// </summary>
        static bool IsNotSerializedgetHashAlgorithm(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = (Path.IsPathRooted(g) ? 0 : 1) * 3 + 78;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Expands %NAME% environment references in d and returns the result; unknown names stay as
        /// written. b = 0.
        /// </summary>
        static string DateTimeConstantAttributeITypeLibConverter(ref int a, ref int b, ref int c, string d)
        {
            string e = Environment.ExpandEnvironmentVariables(d);
            b = 0;
            return e;
        }

        /// <summary>
        /// Prepares the fallback e from s.FallbackExe, then tries to resolve the primary d. a = 62
        /// on success, with f and g filled in, and 63 otherwise.
        /// </summary>
        static IdeAvailability ClassInterfaceAttributeNumTimesuff(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            e = RSAOAEPKeyExchangeFormatterMoveNextRunner(s.FallbackExe);
            a = (LdobjgetScheduledTasks(d, out f, out g) ? 0 : 1) * 1 + 62;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Search end step: returns false with b = 0.
        /// </summary>
        static bool RemoveEtwSessiongetRegistryKeySection(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            bool ak = false;
            b = 0;
            return ak;
        }

        /// <summary>
        /// a is 89 while i &lt; g.Length and 102 when the directory list g is empty.
        /// </summary>
        static bool AmbiguousMatchExceptionAddressOfMember(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            a = (i < g.Length ? 1 : 0) * -13 + 102;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// a is 59 when the entry s is present and 58 when it is null.
        /// </summary>
        static IdeAvailability getReturnValueByteEqualityComparer(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            a = (s != null ? 1 : 0) * 1 + 58;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Picks up a registry that another thread built in the meantime into g. It writes b = 3
        /// and c = 25, the same pair getWeekTypeInformation writes after building one.
        /// </summary>
        static IdeRegistry GetFunctionPointergetDocumentType(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            g = setParametersFinalStringMapped;
            b = 3;
            c = 25;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Reads and parses the settings. InstanceCountCurrentSize() runs first. The file text is
        /// then deserialized with case-insensitive property names, comments skipped and trailing
        /// commas allowed. A JSON null is replaced by a new IdeConfig and a missing Ides list by an
        /// empty one, so the filter below never sees null. This step and DebuggergetArguments both
        /// finish with b = 3 and c = 9.
        /// </summary>
        static IdeConfig GetILOffsetgetAsR(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception i, ref string m)
        {
            InstanceCountCurrentSize();
            string aj = File.ReadAllText(getStatusGenerateManifest());
            e = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            f = JsonSerializer.Deserialize<IdeConfig>(aj, e) ?? new IdeConfig();
            List<IdeEntry> r;
            if (f.Ides == null)
            {
                f.Ides = r = new List<IdeEntry>();
                g = r;
            }
            // Filters the entries with a delegate built once from the nested singleton's
            // UseHebrewRuleGetValue method. The delegate is cached in GetOutArgNameIsEmpty so
            // later loads reuse it. ToList stores a new list.
            f.Ides = f.Ides.Where(OperationCanceledExceptionFoundEndOfHebrewNumber.GetOutArgNameIsEmpty ?? (OperationCanceledExceptionFoundEndOfHebrewNumber.GetOutArgNameIsEmpty = OperationCanceledExceptionFoundEndOfHebrewNumber.BlockSizeObjectDisposedRegKeyClosed.UseHebrewRuleGetValue)).ToList();
            b = 3;
            c = 9;
            IdeConfig s = default;
            return s;
        }

        /// <summary>
        /// Adds the name with the trimmed extension, so "code" plus " .EXE " gives "code.EXE". It
        /// then advances the index the same way LabelCurrencyNegativePattern does.
        /// </summary>
        static List<string> LocalSidAssemblyAttributesGoHereM(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p)
        {
            d.Add(p + m.Trim());
            a = (++i < g.Length ? 1 : 0) * -4 + 113;
            List<string> q = default;
            return q;
        }

        /// <summary>
        /// Search end step: returns false with b = 0.
        /// </summary>
        static bool getIsAttachedIsCOMObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            bool ak = false;
            b = 0;
            return ak;
        }

        /// <summary>
        /// Reads directory g[i] into m. A blank piece gives a = 100 (1 * 10 + 90) and is skipped;
        /// any other piece gives 90.
        /// </summary>
        static bool PlatformIDUniqueKeyContainerName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            m = g[i];
            a = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 10 + 90;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// a is 92 while another candidate name remains and 98 once the names for this directory
        /// are used up.
        /// </summary>
        static bool GetTempPathItem(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            a = (r.MoveNext() ? 1 : 0) * -6 + 98;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// a is 4 when the settings file d exists and 5 when it is missing.
        /// </summary>
        static void ruleFormatterAssemblyStyle(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            a = (File.Exists(d) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Returns g, the registry that was built or found, with b = 0.
        /// </summary>
        static IdeRegistry RefFlagsgetIsAutoClass(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            IdeRegistry x = g;
            b = 0;
            return x;
        }

        /// <summary>
        /// After InstanceCountCurrentSize() runs, opens the settings file through the shell, so the
        /// system's default handler for that file type opens it. b = 5, c = 50.
        /// </summary>
        static void BatchSidSafeArrayTypeMismatchException(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            InstanceCountCurrentSize();
            Process.Start(new ProcessStartInfo { FileName = getStatusGenerateManifest(), UseShellExecute = true });
            b = 5;
            c = 50;
        }

        /// <summary>
        /// Starts the prepared command. b = 4, c = 45, the same pair ISymbolDocumentWriterFullTrust
        /// writes after clearing x.
        /// </summary>
        static Process DisableActivateAsActivatorgetRootScope(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            x = Process.Start(t);
            b = 4;
            c = 45;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Stores the file's folder in e and gets the registry from TimeSpanRawInfot(ak). a is 27
        /// when the registry has no entries and 29 otherwise (1 * 2 + 27).
        /// </summary>
        static Process EnumBuilderCCSTDCALL(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            e = Path.GetDirectoryName(aj);
            a = ((f = TimeSpanRawInfot(ak)).Entries.Count == 0 ? 0 : 1) * 2 + 27;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Same test as IMessageInsert, but without adding a note: a is 71 when m holds notes and
        /// 72 when it is empty.
        /// </summary>
        static IdeAvailability getLockedSqm(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            a = (m.Count != 0 ? 0 : 1) * 1 + 71;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Records the note g from the failed primary lookup, then checks the fallback e: a is 70
        /// when it is blank and 68 when there is one to try.
        /// </summary>
        static IdeAvailability SecurityControlFlagsCCMkeys(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            m.Add(g);
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 68;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Sets d from RSAOAEPKeyExchangeFormatterMoveNextRunner(null) instead of the entry's Exe.
        /// a is 61 when the entry s is present and 60 when it is null.
        /// </summary>
        static IdeAvailability EncodeHexStringGetDoubleArray(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            d = RSAOAEPKeyExchangeFormatterMoveNextRunner(null);
            a = (s == null ? 0 : 1) * 1 + 60;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// a is 38 when the record i is available and 35 when it is not.
        /// </summary>
        static Process setReadTimeoutCI(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            a = (i.IsAvailable ? 1 : 0) * 3 + 35;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Prepares the arguments for Monitor.Enter: the shared lock object goes into e and false
        /// into f. The ref-bool overload throws ArgumentException when lockTaken is already true on
        /// entry.
        /// </summary>
        static IdeRegistry getIVArgRegSubKeyAbsent(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            object x = e = CLRIReferenceArrayImplRevertDeny;
            bool y = f = false;
            a = 13;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Joins directory p and name s, so "C:\Tools" and "code.EXE" give "C:\Tools\code.EXE". a =
        /// 94 when that file exists and 95 to move on to the next name.
        /// </summary>
        static bool getVersionCompatibilityDoesDefinitionMatchReference(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            t = Path.Combine(p, s);
            a = (File.Exists(t) ? 0 : 1) * 1 + 94;
            bool am = default;
            return am;
        }

        /// <summary>
        /// Builds DevPathValuescode from the six-entry character table below and creates the
        /// registry lock object, then sets b = 0. The ref local writes straight into the static
        /// field.
        /// </summary>
        static void getIsCanonicalBufferedStream(ref int a, ref int b, ref int c, ref object d)
        {
            ref string destinationArray = ref DevPathValuescode;
            object e = new char[6];
            d = e;
            ((char[])d)[0] = unchecked((char)(1309708195u ^ 1309708245u));
            ((char[])d)[1] = unchecked((char)(1374050096u ^ 1374050115u));
            ((char[])d)[2] = unchecked((char)(777042391u ^ 777042356u));
            ((char[])d)[3] = unchecked((char)(2017292329u ^ 2017292358u));
            ((char[])d)[4] = unchecked((char)(347653552u ^ 347653588u));
            ((char[])d)[5] = unchecked((char)(380562231u ^ 380562258u));
            destinationArray = new string((char[])d);
            CLRIReferenceArrayImplRevertDeny = new object();
            b = 0;
        }

        /// <summary>
        /// a = 88 when aj holds no character that is invalid in a file name, and 87 when it does,
        /// for example a directory separator.
        /// </summary>
        static bool ApplicationRequires(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            a = (aj.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            bool ak = default;
            return ak;
        }

        static IdeRegistry MuiResourceMapEntryWarningLevel(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            a = 18;
            IdeRegistry x = default;
            return x;
        }

        /// <summary>
        /// Disposes the entry enumerator once the loop has ended; b = 4.
        /// </summary>
        static IdeRegistry IdnMappingMakeVersionSafeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            r.Dispose();
            b = 4;
            IdeRegistry x = default;
            return x;
        }

        /// <summary>
        /// For a rooted path g: a = 79 when the file exists and 80 when it does not.
        /// </summary>
        static bool PEFileEvidenceFactoryDTDAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = (File.Exists(g) ? 0 : 1) * 1 + 79;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Failure path of loading: keeps the exception in i and its message in m, and replaces the
        /// config with an empty IdeConfig, so the result holds no editors. Like the success path,
        /// it ends with b = 3 and c = 9.
        /// </summary>
        static IdeConfig DebuggergetArguments(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception i, ref string m)
        {
            Exception p = d;
            i = p;
            m = i.Message;
            f = new IdeConfig();
            b = 3;
            c = 9;
            IdeConfig s = default;
            return s;
        }

        /// <summary>
        /// Tries to resolve the fallback e into f, with the note in i: a = 64 on success and 65 on
        /// failure.
        /// </summary>
        static IdeAvailability NumLockOnSponsorState(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            a = (LdobjgetScheduledTasks(e, out f, out i) ? 0 : 1) * 1 + 64;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Same test as ClassInterfaceAttributeNumTimesuff, but sets e from
        /// RSAOAEPKeyExchangeFormatterMoveNextRunner(null) instead of FallbackExe.
        /// </summary>
        static IdeAvailability UserNamegetPropertyType(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            e = RSAOAEPKeyExchangeFormatterMoveNextRunner(null);
            a = (LdobjgetScheduledTasks(d, out f, out g) ? 0 : 1) * 1 + 62;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// a = 33 when the found entry is available and 31 when it is not. An unavailable requested
        /// id therefore gets the same 31 that getCancelSourceValid gives a missing one.
        /// </summary>
        static Process TYPEFLAGFHIDDENReadSByte(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            a = (i.IsAvailable ? 1 : 0) * 2 + 31;
            Process am = default;
            return am;
        }

        /// <summary>
        /// a is 115 on macOS and 116 elsewhere.
        /// </summary>
        static string SubstringgetEndInvokeCalled(ref int a, ref int b, ref int c, ref object d)
        {
            a = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            string e = default;
            return e;
        }

        /// <summary>
        /// Looks up the id m returned by GetNextAvailableIdeId: a = 34 when it is found and 35
        /// otherwise.
        /// </summary>
        static Process RequireDashesEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            f.TryGetEntry(m, out i);
            a = (i != null ? 0 : 1) * 1 + 34;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Asks the registry for another available id based on al. A blank answer means none is
        /// left and gives a = 33; any id gives 32.
        /// </summary>
        static Process XCallConvThiscall(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            m = f.GetNextAvailableIdeId(al);
            a = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 1 + 32;
            Process am = default;
            return am;
        }

        static bool ReadOnlyDictionaryKeyEnumeratorXmlNsForClrTypeWithNs(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            b = 3;
            c = 97;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// a = 82 when ArgumentOutOfRangeInvalidThresholdOnStart resolves g, with the result in e,
        /// and 83 otherwise.
        /// </summary>
        static bool StackGuardstack(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = (ArgumentOutOfRangeInvalidThresholdOnStart(g, out e) ? 0 : 1) * 1 + 82;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Returns null with b = 0, so no process is handed back.
        /// </summary>
        static Process ComEventsMethodElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Advances the entry enumerator: a is 17 while entries remain and 19 at the end.
        /// </summary>
        static IdeRegistry YieldDivUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            a = (r.MoveNext() ? 1 : 0) * -2 + 19;
            IdeRegistry x = default;
            return x;
        }

        /// <summary>
        /// Builds the registry from the collected availability list m. It publishes the registry
        /// both in the static cache and in g while the lock is held.
        /// </summary>
        static IdeRegistry getWeekTypeInformation(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, IGH_Component t)
        {
            g = setParametersFinalStringMapped = new IdeRegistry(m);
            b = 3;
            c = 25;
            IdeRegistry aj = default;
            return aj;
        }

        /// <summary>
        /// Clears the out values e and f first, so a blank input leaves both null. a is 74 for a
        /// blank g and 75 otherwise.
        /// </summary>
        static bool CryptoKeyRightsrgvarg(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            f = e = null;
            a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 74;
            bool m = default;
            return m;
        }

        /// <summary>
        /// A candidate file exists: stores its full path t in y and sets the found flag x; b = 3, c
        /// = 103.
        /// </summary>
        static bool GetNextSelectorStringToken(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            y = t;
            bool ak = x = true;
            b = 3;
            c = 103;
            bool al = default;
            return al;
        }

        /// <summary>
        /// Clears the result y. a is 85 when the searched name aj is blank and 86 otherwise.
        /// </summary>
        static bool getWindowObjectUrt(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            y = null;
            a = (string.IsNullOrWhiteSpace(aj) ? 0 : 1) * 1 + 85;
            bool al = default;
            return al;
        }

        /// <summary>
        /// Starts loading with no error message in m; a = 7.
        /// </summary>
        static IdeConfig SetExceptionsExpiration(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception i, ref string m)
        {
            m = null;
            a = 7;
            IdeConfig p = default;
            return p;
        }

        /// <summary>
        /// Takes the entry's primary path from s.Exe into d; a = 61 when the entry is present.
        /// </summary>
        static IdeAvailability IServerResponseChannelSinkStackSoapAnyUri(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            d = RSAOAEPKeyExchangeFormatterMoveNextRunner(s.Exe);
            a = (s == null ? 0 : 1) * 1 + 60;
            IdeAvailability aj = default;
            return aj;
        }

        static void GetTypeInfoNameCngAlgorithmID(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            b = 0;
        }

        static bool ScopeTreeCanCastTo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj)
        {
            b = 3;
            c = 100;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// Writes b = 5 and c = 50, the same pair BatchSidSafeArrayTypeMismatchException writes
        /// after opening the settings file.
        /// </summary>
        static void IsHighSurrogateDeclareLocal(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            b = 5;
            c = 50;
        }

        /// <summary>
        /// a = 70 when the primary d and the fallback e are the same text ignoring case, such as
        /// "Code.exe" and "code.EXE", and 69 otherwise. 70 is also the value a blank fallback
        /// gives, so the same path is not tried twice.
        /// </summary>
        static IdeAvailability TokenizerStringBlockSoapServices(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            a = (string.Equals(d, e, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            IdeAvailability aj = default;
            return aj;
        }

        /// <summary>
        /// Clears the process x on a path that starts nothing; b = 4, c = 45.
        /// </summary>
        static Process ISymbolDocumentWriterFullTrust(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            x = null;
            b = 4;
            c = 45;
            Process am = default;
            return am;
        }

        /// <summary>
        /// a = 76 when g contains '%', meaning environment references to expand, and 77 otherwise.
        /// </summary>
        static bool METHODSTOSKIPHardwareDevice(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = (g.Contains('%') ? 0 : 1) * 1 + 76;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Keeps the launch exception d in y. a is 43 when the component ak is present and 44 when
        /// it is null.
        /// </summary>
        static Process AssumeUniversalFormatSerialization(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref ProcessStartInfo t, ref Process x, ref Exception y, string aj, IGH_Component ak, string al)
        {
            y = d;
            a = (ak != null ? 0 : 1) * 1 + 43;
            Process am = default;
            return am;
        }

        /// <summary>
        /// Starts an empty list m for failure notes. a = 67 when the primary d is blank and 66
        /// otherwise.
        /// </summary>
        static IdeAvailability NullReferenceExceptionOnAVHaveSecond(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s)
        {
            m = new List<string>();
            a = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 66;
            IdeAvailability aj = default;
            return aj;
        }

        [Serializable]
        sealed partial class OperationCanceledExceptionFoundEndOfHebrewNumber
        {
            /// <summary>
            /// Singleton whose UseHebrewRuleGetValue method filters the entries when the settings
            /// are loaded; GetRangesGetObjectSink creates it.
            /// </summary>
            public static OperationCanceledExceptionFoundEndOfHebrewNumber BlockSizeObjectDisposedRegKeyClosed;
            /// <summary>
            /// Filter delegate created on the first load and reused on every later load.
            /// </summary>
            public static Func<IdeEntry, bool> GetOutArgNameIsEmpty;
            public static Func<string, bool> setIsApplicationTrustedToRunremoveEventSourceCreated;
            static IntPtr[] MonitoringSurvivedProcessMemorySizeControllerCommand;
            /// <summary>
            /// Returns true for text that has at least one non-whitespace character; b = 0.
            /// </summary>
            static bool CMSHASHTRANSFORMIDENTITYApplicationDirectoryMembershipCondition(ref int a, ref int b, ref int c, string d)
            {
                bool e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }

            /// <summary>
            /// Creates the singleton instance and sets b = 1.
            /// </summary>
            static void GetRangesGetObjectSink(ref int a, ref int b, ref int c)
            {
                BlockSizeObjectDisposedRegKeyClosed = new OperationCanceledExceptionFoundEndOfHebrewNumber();
                b = 1;
            }

            /// <summary>
            /// a = 5 when the entry has a blank or missing Id and 4 otherwise.
            /// </summary>
            static bool PurgeAccessControlsetLastWriteTime(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = (string.IsNullOrWhiteSpace(d.Id) ? 1 : 0) * 1 + 4;
                bool e = default;
                return e;
            }

            /// <summary>
            /// a = 3 for a non-null entry and 5 for null. 5 is the same value a blank Id gives, so
            /// null entries and entries without an Id reach one outcome.
            /// </summary>
            static bool TraceGuidQueryListMethodName(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = (d != null ? 0 : 1) * 2 + 3;
                bool e = default;
                return e;
            }

            /// <summary>
            /// Returns whether the entry's Label has any non-whitespace text; b = 0.
            /// </summary>
            static bool HeaderCompleted(ref int a, ref int b, ref int c, IdeEntry d)
            {
                bool e = !string.IsNullOrWhiteSpace(d.Label);
                b = 0;
                return e;
            }

            /// <summary>
            /// Returns false with b = 0.
            /// </summary>
            static bool GetSigOfFieldDefRam(ref int a, ref int b, ref int c, IdeEntry d)
            {
                bool e = false;
                b = 0;
                return e;
            }
        }
    }
}
