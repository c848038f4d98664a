/*
 * Loads a list of editor entries from a JSON settings file, works out which entries resolve to an
 * executable, caches the result in a shared registry, and starts the chosen entry on a document
 * through the shell. The work is split into small step methods that share all their state through
 * ref parameters. Each step writes the number of the next step into a, and some also set b and c,
 * a control code and a target that go with the step's return value; b = 0 appears beside a final
 * result. Building the registry is guarded by Monitor on a shared lock object, and the cached
 * registry is checked both before and after the lock is taken.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text.Json;
using System.Threading;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using GhostWriter.ResolvePerform;
using System.Runtime.Versioning;

namespace GhostWriter.CategoryCreateOriginSchemeAccess
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;

    static partial class ThreadTransferReceiveObjEnumConnectionPoints
    {
        /// <summary>
        /// Public text field set together with the lock object in
        /// setNumberGroupSizesPrePrepareMethodAttribute; the same characters are also handed back
        /// through that method's ref parameter.
        /// </summary>
        public static string GetRandomizedEqualityComparerAppendText;
        /// <summary>
        /// Lock object for Monitor.Enter/Exit around building the registry. It is created in
        /// setNumberGroupSizesPrePrepareMethodAttribute, and the registry steps copy it into their
        /// ref parameter e before locking.
        /// </summary>
        static object MustFlushGetResponse;
        /// <summary>
        /// Cached registry shared by every caller. It is assigned only after a registry is built
        /// from the availability list, and it is read back by the null checks and the early-return
        /// steps.
        /// </summary>
        static IdeRegistry ReflectionTypeInfoRegistryPermission;
        static IntPtr[] addDesignerNamespaceResolveIsGenericType;

        /// <summary>
        /// Moves on to the next item of the split list in g. If items remain, a = 0*... gives 113 -
        /// 4 = 109 (the next item is read); once h reaches g.Length, a = 113 (the list is
        /// finished).
        /// </summary>
        static List<string> VTLPSTRFDisplayBind(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            h = h + 1;
            a = ((h < g.Length) ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Picks the step from whether file g exists: 79 when it does, 80 when it does not.
        /// </summary>
        static bool getExecutionContextEnumerableDropIndices(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = (File.Exists(g) ? 0 : 1) * 1 + 79;
            return default;
        }

        /// <summary>
        /// Ends the registry-building block with control code 5 and target 21, with nothing to
        /// return.
        /// </summary>
        static IdeRegistry InternalMessageWrapperRequestMinimum(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            (b, c) = (5, 21);
            return default;
        }

        /// <summary>
        /// Final step of config loading: hands back the config built or defaulted in f, with b = 0
        /// marking the result.
        /// </summary>
        static IdeConfig RsaEmptyTypes(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception h, ref string i)
        {
            b = 0;
            return (f);
        }

        /// <summary>
        /// Final step of the launch path with no process: returns null and sets b = 0.
        /// </summary>
        static Process WinRTClassActivatorCurrencyPositivePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Same index advance as the item loop: h is incremented, then a becomes 89 while h &lt;
        /// g.Length and 102 once the list is exhausted.
        /// </summary>
        static bool DefineResourceNullableComparer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            h = h + 1;
            a = ((h < g.Length) ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// Copies the cached registry into g and leaves with control code 5, target 25, which is
        /// the same exit the build step takes after filling the cache.
        /// </summary>
        static IdeRegistry GetAccessorsTokenImpersonation(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            g = ReflectionTypeInfoRegistryPermission;
            (b, c) = (5, 25);
            return default;
        }

        /// <summary>
        /// Early result: when the cache is already filled, the shared registry is returned directly
        /// with b = 0.
        /// </summary>
        static IdeRegistry ToBaseStringgetKeysNormalized(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            b = 0;
            return (ReflectionTypeInfoRegistryPermission);
        }

        /// <summary>
        /// Resolves the entry's fallback executable into e (null when l is null, through the ?.
        /// operator), then runs the resolver on d. Example: if the resolver fails, a = 1*1 + 62 =
        /// 63; if it succeeds, a = 62.
        /// </summary>
        static IdeAvailability LocalBoolIMoniker(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            e = EventArgsMarshalerCreateAttribute((l?.FallbackExe));
            a = (!SuppressMergeCheckAttributegetTimeOfDay(d, out f, out g) ? 1 : 0) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Rejects names that contain characters invalid in file names. A clean name gives a = 88,
        /// and a name with such a character gives 87.
        /// </summary>
        static bool OverlappedDataDBNull(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            a = ((p.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) ? 1 : 0) * 1 + 87;
            return default;
        }

        /// <summary>
        /// Looks up id i in registry f. A found entry goes to step 34 and a missing one goes to 35;
        /// h holds whatever TryGetEntry wrote.
        /// </summary>
        static Process getParentHostAppDomainEvidence(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            f.TryGetEntry(i, out h);
            (a) = ((h != null) ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// Branches on whether an entry was given: null gives 58 and non-null gives 59.
        /// </summary>
        static IdeAvailability getCallSiteActivationAttributesIEntryPointEntry(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            a = ((l == null) ? 0 : 1) * 1 + 58;
            return default;
        }

        /// <summary>
        /// First check of the cached registry, made before any lock is taken: already built gives
        /// 11, still null gives 12.
        /// </summary>
        static IdeRegistry setAsRXor(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            a = ((!object.Equals(ReflectionTypeInfoRegistryPermission, null)) ? 0 : 1) * 1 + 11;
            return default;
        }

        /// <summary>
        /// Branches on the operating system: macOS gives 115, and any other system gives 116.
        /// </summary>
        static string AddInterfaceImplementationbucket(ref int a, ref int b, ref int c, ref object d)
        {
            a = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            return default;
        }

        /// <summary>
        /// A rooted path gives 78. A relative path gives 81, skipping three steps (0*3 vs 1*3).
        /// </summary>
        static bool CommonStartMenuCreateComInstanceFrom(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = ((Path.IsPathRooted(g)) ? 0 : 1) * 3 + 78;
            return default;
        }

        /// <summary>
        /// Records g in the list i, then branches on e: blank e gives 70 and non-blank e gives 68.
        /// </summary>
        static IdeAvailability getInheritanceFlagsgetTicks(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            i.Add(g);
            a = ((string.IsNullOrWhiteSpace(e)) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// Starts the directory scan. The directory in i loses any surrounding double quotes so
        /// that Path.Combine gets a bare path, and k is set to enumerate the candidate names in e.
        /// </summary>
        static bool UnauthorizedAccessExceptionTokenRestrictedSids(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (j, k, a) = (i.Trim('"'), e.GetEnumerator(), 91);
            return (false);
        }

        /// <summary>
        /// Adds a candidate made from the base name j followed by the trimmed list item i, then
        /// advances the index as in VTLPSTRFDisplayBind (109 while items remain, 113 when done).
        /// </summary>
        static List<string> StarIObjectReference(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            d.Add(j + i.Trim());
            h = h + 1;
            a = ((h < g.Length) ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Starts the process described by m, keeps the handle in n, and leaves with control code
        /// 6, target 45.
        /// </summary>
        static Process SwapMethodBodyCreateQualifiedName(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (n, b, c) = (Process.Start(m), 6, 45);
            return default;
        }

        /// <summary>
        /// Releases the entry enumerator before leaving with control code 3. The tuple re-assigns k
        /// to itself, so only b changes.
        /// </summary>
        static IdeRegistry AllGroupsModeInvalidEscape(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            k.Dispose();
            (b, k) = (3, k);
            return default;
        }

        /// <summary>
        /// A host component in q gives 36 and a null one gives 37.
        /// </summary>
        static Process BraceFormatgetResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (a) = ((!object.Equals(q, null)) ? 0 : 1) * 1 + 36;
            return default;
        }

        /// <summary>
        /// Reads the current split item into i. A blank item (for example from ";;") sends a to 100
        /// and is skipped; anything else goes to 90.
        /// </summary>
        static bool listOperationCanceledException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            i = g[h];
            a = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 10 + 90;
            return default;
        }

        /// <summary>
        /// Final launch result: returns the process handle held in n with b = 0.
        /// </summary>
        static Process getSecurityIdentifierExportable(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            b = 0;
            return (n);
        }

        /// <summary>
        /// Calls ToXmlPlatformHelper before reading the file at the settings path. Parsing is
        /// case-insensitive, skips comments and allows trailing commas. A null document becomes an
        /// empty config and a null Ides list becomes an empty list, so the code after this never
        /// sees either as null. Entries are then filtered by a predicate cached in the nested
        /// class's static field, created once with ??=. The step leaves with control code 2, target
        /// 9.
        /// </summary>
        static IdeConfig FormatIntFileAssociationProgID(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception h, ref string i)
        {
            ToXmlPlatformHelper();
            string raw;
            (raw, e) = (File.ReadAllText(AppDomainHandleGetSourceLineInfoDelegate()), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            f = JsonSerializer.Deserialize<IdeConfig>(raw, e);
            if (f == null) { f = new IdeConfig(); }
            if (f.Ides == null) { f.Ides = g = new List<IdeEntry>(); }
            f.Ides = f.Ides.Where(getMaximumAgeUnitVBByValStrMarshaler.ChannelServicesgetInvalidCultureId ??= getMaximumAgeUnitVBByValStrMarshaler.NotImplementedExceptionIsPrefix.GetMachineStoreForDomainMetadataSectionContentType).ToList();
            (b, c) = (2, 9);
            return default;
        }

        /// <summary>
        /// Loop test without incrementing: 89 while h &lt; g.Length and 102 once every item has
        /// been checked.
        /// </summary>
        static bool NoPromptgetStreamingContext(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            a = ((h < g.Length) ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// A name that already has an extension gives 113, where it is used as the only candidate;
        /// a name without one gives 106, where extension variants are built.
        /// </summary>
        static List<string> RegisteredWaitHandleSafeSetCanceled(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            a = ((string.IsNullOrWhiteSpace(Path.GetExtension(j)) ? 0 : 1) * 7 + 106);
            return default;
        }

        /// <summary>
        /// Unconditional jump to step 97.
        /// </summary>
        static bool OffendingNumberCustAttr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            a = 97;
            return default;
        }

        /// <summary>
        /// Returns the found flag n with b = 0.
        /// </summary>
        static bool VolumeLabelsetAsBool(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            b = 0;
            return (n);
        }

        /// <summary>
        /// Advances the candidate enumerator: another candidate gives 92 and the end of the list
        /// gives 98.
        /// </summary>
        static bool mreadOnlySystemTimeZonesComInterfaceType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            a = ((k.MoveNext()) ? 1 : 0) * -6 + 98;
            return default;
        }

        /// <summary>
        /// Returns d unchanged as the final value.
        /// </summary>
        static string GetLongLengthMissing(ref int a, ref int b, ref int c, string d)
        {
            b = 0;
            return d;
        }

        /// <summary>
        /// Reads the current list item for candidate building; a blank item gives 111 and is
        /// skipped, anything else gives 110.
        /// </summary>
        static List<string> ThursdayBeginWrite(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            i = g[h];
            a = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 1 + 110;
            return default;
        }

        /// <summary>
        /// Runs the resolver on e, writing its outputs to f and h; failure gives 65 and success
        /// gives 64.
        /// </summary>
        static IdeAvailability setParamTypesCustomAttributeExtensions(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            a = (!SuppressMergeCheckAttributegetTimeOfDay(e, out f, out h) ? 1 : 0) * 1 + 64;
            return default;
        }

        /// <summary>
        /// Writes the text from TypeEntrygetDeploymentProviderCodebase to path d, which creates or
        /// overwrites the settings file.
        /// </summary>
        static void LargestWindowHeightDaylightBias(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            File.WriteAllText(d, TypeEntrygetDeploymentProviderCodebase());
            b = 0;
        }

        /// <summary>
        /// Resolver for the no-entry case: d is resolved from null. A null entry gives 60 and a
        /// given entry gives 61.
        /// </summary>
        static IdeAvailability ProcessArchitectureSetLocalSymInfo(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            d = EventArgsMarshalerCreateAttribute(null);
            a = ((l == null) ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// Prepares the lock: e receives the shared lock object, and f, the lockTaken flag, is
        /// cleared as Monitor.Enter(object, ref bool) requires.
        /// </summary>
        static IdeRegistry ManagedMaskStandardBias(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            (e, f) = (MustFlushGetResponse, false);
            a = 13;
            return default;
        }

        /// <summary>
        /// Clears both outputs first so that failure paths leave null. A blank g gives 74 and a
        /// non-blank g gives 75.
        /// </summary>
        static bool CyanConfigure(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            (e, f) = (null, null);
            a = ((string.IsNullOrWhiteSpace(g)) ? 0 : 1) * 1 + 74;
            return default;
        }

        /// <summary>
        /// Match found: the full path m is copied into o, n is set to true, and the loop is left
        /// with control code 2, target 103.
        /// </summary>
        static bool InvariantCultureIgnoreCaseGetValueKind(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (o, n, b, c) = (m, true, 2, 103);
            return default;
        }

        /// <summary>
        /// Same test as the ternary form: 109 while h &lt; g.Length and 113 at the end.
        /// </summary>
        static List<string> getPropertysetCompoundAceType(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            if (h < g.Length) { a = 109; } else { a = 113; }
            return default;
        }

        /// <summary>
        /// Adds the bare name j as the only candidate and returns the list.
        /// </summary>
        static List<string> CreateTokenAccessAllowed(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            d.Add(j);
            b = 0;
            return (d);
        }

        /// <summary>
        /// Takes the lock, then checks the cache again because another caller may have filled it
        /// while this one waited: filled gives 14 and empty gives 15.
        /// </summary>
        static IdeRegistry ObjectIDGeneratorBinarySearch(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            Monitor.Enter(e, ref f);
            (a) = ((!object.Equals(ReflectionTypeInfoRegistryPermission, null)) ? 0 : 1) * 1 + 14;
            return default;
        }

        /// <summary>
        /// Keeps the caught exception d in e, then branches on the component: present gives 48 and
        /// absent gives 49.
        /// </summary>
        static void ParallelJoinCallConvStdcall(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            e = d;
            (a) = ((!object.Equals(g, null)) ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Disposes the candidate enumerator with control code 5.
        /// </summary>
        static bool IIDICMSgetPreserveEventListnerObjectIdentity(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            k.Dispose();
            b = 5;
            return default;
        }

        /// <summary>
        /// A lookup that produced an availability record gives 34, and a null one gives 35.
        /// </summary>
        static Process DelegateSerializationHolderyear(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (a) = ((!object.Equals(h, null)) ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// Starts a fresh candidate list; Windows gives 105, where extension variants may be added,
        /// and other systems give 113.
        /// </summary>
        static List<string> CharUnknownHighGetXmlNamespaceForMethodCall(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            d = new List<string>();
            a = ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) ? 0 : 1) * 8 + 105;
            return default;
        }

        /// <summary>
        /// Releases the lock. This is reached with control code 3 after the enumerator is disposed.
        /// </summary>
        static IdeRegistry PointerIsSerializable(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            Monitor.Exit(e);
            b = 3;
            return default;
        }

        /// <summary>
        /// Leaves with control code 3, target 50, and no value.
        /// </summary>
        static void getProgIdRedirectionSectionInvalidOperationEmptyStack(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            (b, c) = (3, 50);
        }

        /// <summary>
        /// Builds an unavailable record. Reason is i filtered by the cached predicate (for example,
        /// the non-blank entries only) and joined with a one-character separator built in j.
        /// </summary>
        static IdeAvailability WantsToListenAdjustmentRule(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            j = new char[] { unchecked((char)(210 ^ 242)) };
            k = string.Join(new string((char[])j), i.Where(getMaximumAgeUnitVBByValStrMarshaler.setCurrentCultureGetMachineStoreForDomain ??= getMaximumAgeUnitVBByValStrMarshaler.NotImplementedExceptionIsPrefix.ExecuteMessageCreateIdentityPermission));
            b = 0;
            return new IdeAvailability { Entry = l, IsAvailable = false, ResolvedExecutable = null!, Reason = k };
        }

        /// <summary>
        /// Unconditional jump to step 18.
        /// </summary>
        static IdeRegistry FailedDSACspObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            a = 18;
            return default;
        }

        /// <summary>
        /// Keeps the exception d in o; a host component gives 43 and no component gives 44.
        /// </summary>
        static Process mvalueAlways(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (o, a) = (d, (!object.Equals(q, null) ? 0 : 1) * 1 + 43);
            return default;
        }

        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        static bool TplEtwProviderWSTRBufferMarshaler(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            b = 0;
            return (false);
        }

        /// <summary>
        /// Launch is skipped: n is cleared and the code leaves with control code 6, target 45, the
        /// same exit Process.Start takes.
        /// </summary>
        static Process SetCodeFlowControl(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (n, b, c) = (null, 6, 45);
            return default;
        }

        /// <summary>
        /// Adds h to i before testing the count. Because the list has just gained an element, Count
        /// is at least 1 and the step always sets a = 71.
        /// </summary>
        static IdeAvailability PhiRegisteredChannels(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            i.Add(h);
            a = ((i.Count != 0) ? 0 : 1) * 1 + 71;
            return default;
        }

        /// <summary>
        /// Resolves the primary executable of l into d (null through ?. when l is null). A null
        /// entry gives 60 and a given entry gives 61.
        /// </summary>
        static IdeAvailability PolicyStatementTlsContents(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            d = EventArgsMarshalerCreateAttribute((l?.Exe));
            a = ((l == null) ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// Runs the lookup on g with its output in e: success gives 82 and failure gives 83.
        /// </summary>
        static bool GetAssemblyManifestgetXmlTypeNamespace(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = ((ExecuteSynchronouslyKeyValuePairComparator(g, out e)) ? 0 : 1) * 1 + 82;
            return default;
        }

        /// <summary>
        /// Ends this step group with b = 0 and no value.
        /// </summary>
        static void getWebNamec(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            b = 0;
        }

        /// <summary>
        /// A host component in q gives 28 and a missing one gives 29.
        /// </summary>
        static Process CompletedSynchronouslyParallelForReplicaTask(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (a) = ((!object.Equals(q, null)) ? 0 : 1) * 1 + 28;
            return default;
        }

        /// <summary>
        /// Available record whose reason is h, the second output of the resolver run on e.
        /// </summary>
        static IdeAvailability StringToCoTaskMemUniSecurityCriticalScope(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            b = 0;
            return new IdeAvailability { Entry = l, IsAvailable = true, ResolvedExecutable = f, Reason = h };
        }

        /// <summary>
        /// Leaves with control code 3.
        /// </summary>
        static IdeRegistry ReleaseLockSerializationSetValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            b = 3;
            return default;
        }

        /// <summary>
        /// Unpacks the availability record into entry j and executable k. A missing entry gives 39
        /// and a present one gives 40.
        /// </summary>
        static Process MessageSurrogategetInvocationList(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (j, k) = ((h.Entry), (h.ResolvedExecutable));
            a = ((j == null) ? 0 : 1) * 1 + 39;
            return default;
        }

        /// <summary>
        /// The argument string is built from the entry's Args template together with directory e
        /// and document p. UseShellExecute is set so the operating system starts FileName.
        /// </summary>
        static Process ReadDoubleGetBaseDefinition(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            l = DESCUNIONTypeDef(j.Args, e, p);
            (m, a) = (new ProcessStartInfo { FileName = k, Arguments = l, UseShellExecute = true }, 41);
            return default;
        }

        /// <summary>
        /// The document's folder goes into e and the registry for component q into f. An empty
        /// registry gives 27 and a non-empty one gives 29.
        /// </summary>
        static Process RSAParametersFaulted(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            e = Path.GetDirectoryName(p);
            f = setLastWriteTimeUtcSerializationNullKey(q);
            a = ((f.Entries.Count == 0) ? 0 : 1) * 2 + 27;
            return default;
        }

        /// <summary>
        /// An available entry gives 38 and an unavailable one gives 35.
        /// </summary>
        static Process SafeTypeNameParserHandleOriginPort(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            a = ((h.IsAvailable ? 1 : 0) * 3 + 35);
            return default;
        }

        /// <summary>
        /// h is cleared first so that a failed lookup leaves it null. A hit for id r gives 30 and a
        /// miss gives 31.
        /// </summary>
        static Process VtableLayoutMaskIgnoreReturn(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            h = (null);
            (a) = ((f.TryGetEntry(r, out h) ? 0 : 1) * 1 + 30);
            return default;
        }

        /// <summary>
        /// Ends with b = 0.
        /// </summary>
        static void UnhandledExceptionIHashCodeProvider(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            b = 0;
        }

        /// <summary>
        /// Takes the current candidate name into l and goes to step 93.
        /// </summary>
        static bool AddFieldAllowOnlyFipsAlgorithms(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (a, l) = (93, k.Current);
            return default;
        }

        /// <summary>
        /// Reports a reason when the list has items: a non-empty i gives 71 and an empty one gives
        /// 72.
        /// </summary>
        static IdeAvailability StackFrameHelperConcurrentQueue(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            a = ((i.Count != 0) ? 0 : 1) * 1 + 71;
            return default;
        }

        /// <summary>
        /// A value containing '%' gives 76, where the value is expanded; any other value gives 77.
        /// </summary>
        static bool FormatterTypeStyleGetObjectParam(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = ((g.Contains('%')) ? 0 : 1) * 1 + 76;
            return default;
        }

        /// <summary>
        /// Replaces %NAME% references in d with environment values and returns the result.
        /// </summary>
        static string RegisterDynamicPropertyPushref(ref int a, ref int b, ref int c, string d)
        {
            (d, b) = (Environment.ExpandEnvironmentVariables(d), 0);
            return d;
        }

        /// <summary>
        /// An existing file at d gives 4 and a missing one gives 5.
        /// </summary>
        static void MEMORYSTATUSEXgetInitializationFlags(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            a = ((File.Exists(d) ? 0 : 1) * 1 + 4);
        }

        /// <summary>
        /// e is resolved from null, then the resolver runs on d; failure gives 63 and success gives
        /// 62.
        /// </summary>
        static IdeAvailability CCSYSCALLCounter(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            e = EventArgsMarshalerCreateAttribute(null);
            a = (!SuppressMergeCheckAttributegetTimeOfDay(d, out f, out g) ? 1 : 0) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Builds the registry from the availability list i and stores it in the shared cache
        /// before returning it through g, still inside the lock.
        /// </summary>
        static IdeRegistry AMDCommonProgramFiles(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            ReflectionTypeInfoRegistryPermission = new IdeRegistry(i);
            g = ReflectionTypeInfoRegistryPermission;
            (b, c) = (5, 25);
            return default;
        }

        /// <summary>
        /// Asks registry f for the next available id after r. A blank result gives 33 and a
        /// non-blank one gives 32.
        /// </summary>
        static Process EvidenceUpgradeLockHolderMethodInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            i = f.GetNextAvailableIdeId(r);
            a = ((string.IsNullOrWhiteSpace(i) ? 1 : 0) * 1 + 32);
            return default;
        }

        /// <summary>
        /// Compares d and e ignoring case: equal values give 70 and different values give 69.
        /// </summary>
        static IdeAvailability DateTimeResultCheckedOverloaded(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            a = ((string.Equals(d, e, StringComparison.OrdinalIgnoreCase)) ? 1 : 0) * 1 + 69;
            return default;
        }

        /// <summary>
        /// Splits f on ';' and keeps empty pieces, which the blank-item checks skip later. The
        /// index is reset to 0 and the loop starts at 112.
        /// </summary>
        static List<string> GetBitsGetDeclaredField(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int h, ref string i, string j)
        {
            (g, h, a) = (f.Split(';', StringSplitOptions.None), 0, 112);
            return null;
        }

        /// <summary>
        /// Leaves the candidate loop with control code 2, target 97.
        /// </summary>
        static bool getIsParamDefComment(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (b, c) = (2, 97);
            return default;
        }

        /// <summary>
        /// Ensures folder e exists before checking for file d: the file present gives 4 and the
        /// file missing gives 5.
        /// </summary>
        static void JAPANSetupInformation(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            Directory.CreateDirectory(e);
            a = ((File.Exists(d) ? 0 : 1) * 1 + 4);
        }

        /// <summary>
        /// Joins the directory j and candidate l into m. An existing file gives 94 and a missing
        /// one gives 95.
        /// </summary>
        static bool WindowsPrincipalIsFullyTrusted(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            m = Path.Combine(j, l);
            a = ((File.Exists(m) ? 0 : 1) * 1 + 94);
            return default;
        }

        /// <summary>
        /// Same launch setup as ReadDoubleGetBaseDefinition, but with no argument template from an
        /// entry.
        /// </summary>
        static Process UIntegerInheritedObjectAceType(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            l = DESCUNIONTypeDef(null, e, p);
            (m, a) = (new ProcessStartInfo { FileName = k, Arguments = l, UseShellExecute = true }, 41);
            return default;
        }

        /// <summary>
        /// An available entry gives 33 and an unavailable one gives 31.
        /// </summary>
        static Process TaskCanceledExceptionKeysOrderedAcrossPartitions(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability h, ref string i, ref IdeEntry j, ref string k, ref string l, ref ProcessStartInfo m, ref Process n, ref Exception o, string p, IGH_Component q, string r)
        {
            (a) = ((h.IsAvailable ? 1 : 0) * 2 + 31);
            return default;
        }

        /// <summary>
        /// Calls ToXmlPlatformHelper, then opens the settings file with its shell-associated
        /// program, and leaves with control code 3, target 50.
        /// </summary>
        static void getConditionStringgetContext(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, IGH_Component g)
        {
            ToXmlPlatformHelper();
            Process.Start(new ProcessStartInfo { FileName = AppDomainHandleGetSourceLineInfoDelegate(), UseShellExecute = true });
            (b, c) = (3, 50);
        }

        /// <summary>
        /// A blank e gives 70 and a non-blank e gives 68.
        /// </summary>
        static IdeAvailability GetThreadFromFiberCookieMEMORYBASICINFORMATION(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            a = ((string.IsNullOrWhiteSpace(e)) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// Starts the entry loop: a first entry gives 17 and an empty list gives 19.
        /// </summary>
        static IdeRegistry VARPERINSTANCEAdjustPrivileges(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            a = ((k.MoveNext()) ? 1 : 0) * -2 + 19;
            return null ;
        }

        /// <summary>
        /// Checks the current entry, adds the record it produces to i, then advances: another entry
        /// gives 17 and the end gives 19.
        /// </summary>
        static IdeRegistry MulticastNotSupportedExceptionSetResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            i.Add(getDeploymentFlagsSinkProviderData(l = k.Current));
            a = ((k.MoveNext()) ? 1 : 0) * -2 + 19;
            return null!;
        }

        /// <summary>
        /// Available record with the resolved executable f and the reason g.
        /// </summary>
        static IdeAvailability ParameterizedThreadStartComEventsHelper(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            b = 0;
            return new IdeAvailability { Entry = l, IsAvailable = true, ResolvedExecutable = f, Reason = g };
        }

        /// <summary>
        /// Returns the registry held in g with b = 0.
        /// </summary>
        static IdeRegistry SizegetIsInterface(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            IdeRegistry sunny = (g);
            b = 0;
            return (sunny);
        }

        /// <summary>
        /// A blank d gives 52 and a non-blank d gives 53.
        /// </summary>
        static string GetAssemblyManifestWaitHandleCannotBeOpenedException(ref int a, ref int b, ref int c, string d)
        {
            a = ((string.IsNullOrWhiteSpace(d)) ? 0 : 1) * 1 + 52;
            return default;
        }

        /// <summary>
        /// Sets the public text field and creates the shared lock object; d receives the same
        /// characters as a char array.
        /// </summary>
        static void setNumberGroupSizesPrePrepareMethodAttribute(ref int a, ref int b, ref int c, ref object d)
        {
            ((GetRandomizedEqualityComparerAppendText), MustFlushGetResponse, d) = (new string(new char[] { unchecked((char)(1480432486 ^ 1480432400)), unchecked((char)(534502616 ^ 534502571)), unchecked((char)(1002279028 ^ 1002278935)), unchecked((char)(1126546503 ^ 1126546472)), unchecked((char)(1988077898 ^ 1988077870)), unchecked((char)(1081906273 ^ 1081906180)) }), new object(), new char[] { unchecked((char)(1480432486 ^ 1480432400)), unchecked((char)(534502616 ^ 534502571)), unchecked((char)(1002279028 ^ 1002278935)), unchecked((char)(1126546503 ^ 1126546472)), unchecked((char)(1988077898 ^ 1988077870)), unchecked((char)(1081906273 ^ 1081906180)) });
            (b) = (0);
        }

        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        static bool ICustomFactoryGetEnumValues(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (b) = (0);
            return (false);
        }

        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        static bool AddMethodPrimitiveValue(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (b) = (0);
            return (false);
        }

        /// <summary>
        /// A blank f gives 55 and a non-blank f gives 56.
        /// </summary>
        static string BoundaryNeutralMscorlibCollectionDebugView(ref int a, ref int b, ref int c, ref DefaultInterpolatedStringHandler d, ref object e, string f, string g, string h)
        {
            a = ((string.IsNullOrWhiteSpace(f)) ? 0 : 1) * 1 + 55;
            return default;
        }

        /// <summary>
        /// Gets the settings path and its folder. An existing folder gives 3 and a missing one
        /// gives 2, where the folder is created first.
        /// </summary>
        static void getMajorEventChannelType(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            d = AppDomainHandleGetSourceLineInfoDelegate();
            e = Path.GetDirectoryName(d);
            a = (Directory.Exists(e) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// Branches on lockTaken: a held lock gives 23, where it is released, and no lock gives 24.
        /// </summary>
        static IdeRegistry NewarrTaskSchedulerException(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string h, ref List<IdeAvailability> i, ref object j, ref List<IdeEntry>.Enumerator k, ref IdeEntry l, IGH_Component m)
        {
            a = (f ? 0 : 1) * 1 + 23;
            return default;
        }

        /// <summary>
        /// Leaves with control code 2, target 100.
        /// </summary>
        static bool WriteAsyncIClientChannelSinkProvider(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (b, c) = (2, 100);
            return default;
        }

        /// <summary>
        /// Clears the result first. A blank p gives 85 and a non-blank p gives 86.
        /// </summary>
        static bool FrameworkDescriptionMovePrevious(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            o = null;
            a = ((string.IsNullOrWhiteSpace(p)) ? 0 : 1) * 1 + 85;
            return default;
        }

        /// <summary>
        /// Starts config loading with the error message cleared, then goes to step 7.
        /// </summary>
        static IdeConfig FaultStringDefineGlobalMethod(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception h, ref string i)
        {
            i = null!;
            a = 7;
            return default;
        }

        /// <summary>
        /// Starts a fresh list of reasons. A blank d gives 67 and a non-blank d gives 66.
        /// </summary>
        static IdeAvailability getCurrentUICultureGetFieldMarshal(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string h, ref List<string> i, ref object j, ref string k, IdeEntry l)
        {
            (i, a) = (new List<string>(), (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 66);
            return default;
        }

        /// <summary>
        /// Load failure: the exception and its message are kept and an empty config stands in, so
        /// callers still get a usable object. The step then joins the normal exit (2, 9).
        /// </summary>
        static IdeConfig dwLowDateTimeANSIX(ref int a, ref int b, ref int c, Exception d, ref JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref Exception h, ref string i)
        {
            (h, i, f, b, c) = (d, (h = d).Message, new IdeConfig(), 2, 9);
            return default;
        }

        /// <summary>
        /// Leaves with control code 2, target 97.
        /// </summary>
        static bool AddOvfUnRaiseOnSerializedEvent(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string[] g, ref int h, ref string i, ref string j, ref List<string>.Enumerator k, ref string l, ref string m, ref bool n, ref string o, string p)
        {
            (b, c) = (2, 97);
            return default;
        }

        [Serializable]
        sealed partial class getMaximumAgeUnitVBByValStrMarshaler
        {
            static IntPtr[] EventSourceExceptionEventListener;
            /// <summary>
            /// Shared instance whose methods supply the cached filter delegates. It is created in
            /// addAssemblyResolveCMSCOMSERVERFLAG.
            /// </summary>
            public static getMaximumAgeUnitVBByValStrMarshaler NotImplementedExceptionIsPrefix;
            /// <summary>
            /// Entry filter used on the loaded config; it is created on first use with ??= and then
            /// reused.
            /// </summary>
            public static Func<IdeEntry, bool> ChannelServicesgetInvalidCultureId;
            /// <summary>
            /// String filter used when building the reason text; it is cached the same way as the
            /// entry filter.
            /// </summary>
            public static Func<string, bool> setCurrentCultureGetMachineStoreForDomain;

            /// <summary>
            /// A non-null entry gives 3 and a null one gives 5.
            /// </summary>
            static bool setContentTypelprgelemdescParam(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = ((d != null) ? 0 : 1) * 2 + 3;
                return default;
            }

            /// <summary>
            /// Returns false with b = 0.
            /// </summary>
            static bool TYPEFLAGFPROXYMetadataSectionUsagePatterns(ref int a, ref int b, ref int c, IdeEntry d)
            {
                (b) = (0);
                return (false);
            }

            /// <summary>
            /// Keeps only strings that are not null, empty or whitespace.
            /// </summary>
            static bool HostPolicyLevelYearNumberToken(ref int a, ref int b, ref int c, string d)
            {
                (b) = (0);
                return (!string.IsNullOrWhiteSpace(d));
            }

            /// <summary>
            /// Creates the shared instance and sets b = 1.
            /// </summary>
            static void addAssemblyResolveCMSCOMSERVERFLAG(ref int a, ref int b, ref int c)
            {
                (NotImplementedExceptionIsPrefix) = (new());
                (b) = (1);
            }

            /// <summary>
            /// Keeps entries that have a non-blank Label; d is dereferenced, so a null entry is not
            /// allowed here.
            /// </summary>
            static bool IWindowClassEntrysetLongTimePattern(ref int a, ref int b, ref int c, IdeEntry d)
            {
                (b) = (0);
                return (!string.IsNullOrWhiteSpace(d.Label));
            }

            /// <summary>
            /// A blank Id gives 5 and a non-blank Id gives 4.
            /// </summary>
            static bool SetWindowPositionDelayLoadClientChannelEntry(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = ((string.IsNullOrWhiteSpace(d.Id)) ? 1 : 0) * 1 + 4;
                return default;
            }
        }
    }
}
