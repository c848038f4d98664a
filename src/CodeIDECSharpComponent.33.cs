/*
 * Static step helpers for a Grasshopper C# script component, each running one piece of a larger
 * routine whose locals are passed in by reference. Most helpers test a single condition (a loop
 * counter against a count, a file's existence, a path or XML text match, a parameter access kind)
 * and write the resulting step number into a. Others perform one action, such as reporting an
 * error, ensuring script files, drawing preview wires or reading saved state through the base
 * class, and then set a, b or c. The component instance passed last is the shared state; its
 * GregorianCalendarHelperEventData list drives the counted loops. Helpers that advance a counter
 * or enumerator change it through ref, so each call moves that loop forward by exactly one item.
 */
using GH_IO.Serialization;
using GhostWriter.src.MDPOLICYCREATESECRET;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the index i by one and picks the next step from whether the new index still
        /// falls inside the component's GregorianCalendarHelperEventData list: 179 while it does,
        /// 191 once it has passed the end.
        /// </summary>
        private static void NestedPublicSignature(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int i,
            ref int j,
            ref object k,
            ref Type l,
            ref object m,
            ref MethodInfo n,
            ref object[] o,
            ref MethodInfo p,
            ref object q,
            ref Type r,
            ref object s,
            ref MethodInfo t,
            ref object[] u,
            ref object[] v,
            ref List<DependentOSDataThreadPriority> w,
            ref int x,
            ref int y,
            ref GH_ParamAccess z,
            ref TargetInvocationException aa,
            ref Exception ab,
            CodeIDECSharpComponent ac,
            IGH_DataAccess ad
        )
        {
            // The increment comes first, so the bound test below always sees the index of the item
            // about to be handled, not the one just finished.
            int ae = i + 1;
            i = ae;
            // The condition becomes 1 or 0, and 1 * -12 + 191 = 179 while 0 gives 191. For
            // example, with three items and i moving from 2 to 3, 3 < 3 is false and the step
            // becomes 191. An empty list gives 191 on the first call.
            int af = (i < ac.GregorianCalendarHelperEventData
                    .Count ? 1
                           : 0) * -12 + 191;
            a = af;
        }
        /// <summary>
        /// Gets an enumerator of string pairs from the XDocument in i and stores it in the o slot
        /// so later steps can walk it, then moves to step 109. The returned list is always the
        /// default null; the useful output is o.
        /// </summary>
        private static List<string> StructIDLDESC(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref object f,
            ref CancellationToken g,
            ref XDocument i,
            ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k,
            ref string l,
            ref string m,
            ref DefaultInterpolatedStringHandler n,
            ref IEnumerator<(string, string)> o,
            ref (string, string) p,
            ref string q,
            ref Exception r,
            string s,
            CodeIDECSharpComponent t
        )
        {
            // GetEnumerator only creates the enumerator, so no pair is read yet. The first
            // MoveNext has to happen in a later step before Current means anything.
            IEnumerator<(string, string)> u = ForegroundRedToUniversalTime
                .COREREMOTINGLookForMyCaller(i).GetEnumerator();
            o = u;
            a = 109;
            // The return value here is always the default null, so code that needs the list has to
            // read it from another slot.
            List<string> v = default;
            return v;
        }
        /// <summary>
        /// Sets the step to 237 when the method in d is declared directly on CodeIDEScriptBase and
        /// 236 otherwise. It always returns false.
        /// </summary>
        private static bool GetBufferSecureStringToCoTaskMemUnicode(
            ref int a,
            ref int b,
            ref int c,
            ref MethodInfo d,
            Type e,
            string f
        )
        {
            int j;
            // The comparison uses the exact declaring type, so a method that a subclass overrides
            // or declares counts as not being on CodeIDEScriptBase. d must be non-null, or reading
            // DeclaringType throws.
            if (d.DeclaringType != typeof(
                CodeIDEScriptBase
            )) j = 0; else            {
                j = 1;
            }
            // 1 * 1 + 236 = 237 for the CodeIDEScriptBase case, and 0 * 1 + 236 = 236 for any
            // other declaring type.
            int g = j * 1 + 236;
            a = g;
            bool i = default;
            return i;
        }
        /// <summary>
        /// Loop test over the string array ap with index aq. The next step is 344 while aq is still
        /// a valid index and 351 once every element has been visited.
        /// </summary>
        private static void SystemDirectoryLicenseFileValue(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref Exception f,
            ref object g,
            ref bool i,
            ref List<DependentOSDataThreadPriority> j,
            ref List<DependentOSDataThreadPriority> k,
            ref string l,
            ref List<DependentOSDataThreadPriority>.Enumerator m,
            ref DependentOSDataThreadPriority n,
            ref DependentOSDataThreadPriority o,
            ref DefaultInterpolatedStringHandler p,
            ref string q,
            ref int r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref DefaultInterpolatedStringHandler y,
            ref string z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref int ae,
            ref GH_ParamAccess af,
            ref DefaultInterpolatedStringHandler ag,
            ref DefaultInterpolatedStringHandler ah,
            ref string ai,
            ref int aj,
            ref DefaultInterpolatedStringHandler ak,
            ref string al,
            ref int am,
            ref List<string> an,
            ref List<string> ao,
            ref string[] ap,
            ref int aq,
            ref string ar,
            ref string @as,
            ref string at,
            ref string au,
            ref (int, int) av,
            ref DefaultInterpolatedStringHandler aw,
            ref string ax,
            ref string ay,
            ref XDocument az,
            ref IEnumerator<string> ba,
            ref string bb,
            ref string bc,
            ref IEnumerator<(string, string)> bd,
            ref (string, string) be,
            ref string bf,
            ref Exception bg,
            ref ScriptOptions bh,
            ref Script<object> bi,
            ref Compilation bj,
            ref IEnumerable<Diagnostic> bk,
            ref string bl,
            ref CancellationToken bm,
            ref ScriptState<object> bn,
            ref MethodInfo bo,
            ref Exception bp,
            CodeIDECSharpComponent bq
        )
        {
            // 1 * -7 + 351 = 344 when aq < ap.Length, otherwise 351. An empty array therefore goes
            // straight to 351, and ap must not be null.
            int br = (aq < ap.Length ? 1 : 0) * -7 + 351;
            a = br;
        }
        /// <summary>
        /// Chooses the next step from the parameter access kind in z, going to 201 for list access
        /// and 202 for any other kind.
        /// </summary>
        private static void MemberTypesAsyncTaskCache(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int i,
            ref int j,
            ref object k,
            ref Type l,
            ref object m,
            ref MethodInfo n,
            ref object[] o,
            ref MethodInfo p,
            ref object q,
            ref Type r,
            ref object s,
            ref MethodInfo t,
            ref object[] u,
            ref object[] v,
            ref List<DependentOSDataThreadPriority> w,
            ref int x,
            ref int y,
            ref GH_ParamAccess z,
            ref TargetInvocationException aa,
            ref Exception ab,
            CodeIDECSharpComponent ac,
            IGH_DataAccess ad
        )
        {
            // For list, (1 - 1) * -1 * 1 + 201 = 201. For item or tree, (0 - 1) * -1 * 1 + 201 =
            // 202.
            int ae = ((z ==
                    GH_ParamAccess.list
                       ? 1 : 0) +
                   -1) * -1 * 1 + 201;
            a = ae;
        }
        /// <summary>
        /// Sets b to 0 and always returns false, leaving a and every other slot unchanged.
        /// </summary>
        private static bool getChannelSinkChainSetAllDateTimePatterns(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref string g,
            ref bool i,
            ref string j,
            ref object k,
            CodeIDECSharpComponent l,
            string m
        )
        {
            bool n = false;
            b = 0;
            return n;
        }
        /// <summary>
        /// Sets b to 4 and always returns the default null list without touching a or the other
        /// slots.
        /// </summary>
        private static List<string> EventChannelAttributeFlushWriteAsyncd(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref List<string> e,
            ref object f,
            ref CancellationToken g,
            ref XDocument i,
            ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k,
            ref string l,
            ref string m,
            ref DefaultInterpolatedStringHandler n,
            ref IEnumerator<(string, string)> o,
            ref (string, string) p,
            ref string q,
            ref Exception r,
            string s,
            CodeIDECSharpComponent t
        )
        {
            b = 4;
            List<string> u = default;
            return u;
        }
        /// <summary>
        /// Checks whether the path held in o names an existing file and writes step 38 if it does,
        /// or 37 if it does not.
        /// </summary>
        private static void getApplicationManifestBytesLdelemU(
            ref int a,
            ref int b,
            ref int c,
            ref object d,
            ref string e,
            ref string f,
            ref string g,
            ref string i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref string p,
            ref string q,
            ref string r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref string w,
            ref string x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref string aa,
            ref Guid ab,
            ref string ac,
            ref DefaultInterpolatedStringHandler ad,
            ref string ae,
            ref string af,
            ref string ag,
            string ah,
            string ai,
            CodeIDECSharpComponent aj
        )
        {
            // File.Exists does not throw on a null, empty or malformed path; it returns false, so
            // those cases also lead to step 37.
            int ak = (File.Exists(o) ? 1 : 0) * 1 + 37;
            a = ak;
        }
        /// <summary>
        /// Advances the string enumerator j by one element and picks step 413 when an element was
        /// available or 417 when the sequence is exhausted. It always returns false.
        /// </summary>
        private static bool RegisterObjectParamDoCallBack(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref object f,
            ref HashSet<string> g,
            ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars
                i,
            ref IEnumerator<string> j,
            ref string k,
            ref string l,
            ref bool m,
            CodeIDECSharpComponent n
        )
        {
            // MoveNext is the side effect that moves the loop forward, so calling this helper
            // twice skips an element. 1 * -4 + 417 = 413 and 0 * -4 + 417 = 417.
            int o = (j.MoveNext() ? 1 : 0) * -4 + 417;
            a = o;
            bool p = default;
            return p;
        }
        /// <summary>
        /// Tests whether the file path m sits directly inside the directory e, comparing full paths
        /// and ignoring case. It writes step 20 for a match and 19 otherwise, leaves both
        /// normalized paths in f and g for later steps, and always returns false.
        /// </summary>
        private static bool DoesTextualDefinitionMatchTextualReferencegetIgnoreCase(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref string f,
            ref string g,
            ref bool i,
            ref string j,
            ref object k,
            CodeIDECSharpComponent l,
            string m
        )
        {
            // The trailing separators are trimmed so that a directory given with or without a
            // final slash compares equal. For example, on Windows "C:\Scripts\" becomes
            // "C:\Scripts". Path.GetFullPath throws on a null or empty e.
            string n = Path.GetFullPath(e)
                .TrimEnd(
                     Path.DirectorySeparatorChar,
                     Path.AltDirectorySeparatorChar
                 );
            f = n;
            // m is resolved the same way, so a relative file name is judged against the current
            // working directory, not against e.
            string o = Path.GetFullPath(m);
            g = o;
            // GetDirectoryName of "C:\Scripts\a.cs" gives "C:\Scripts", which equals f and yields
            // 1 * 1 + 19 = 20. A file in a subfolder, or a root path whose directory name is null,
            // yields 19.
            int p = (string.Equals(
                         Path.GetDirectoryName(g)
                             ?.TrimEnd(
                                  Path.DirectorySeparatorChar,
                                  Path.AltDirectorySeparatorChar
                              ),
                         f,
                         StringComparison.OrdinalIgnoreCase
                     ) ? 1 : 0) *
                    1 + 19;
            a = p;
            bool q = default;
            return q;
        }
        /// <summary>
        /// Compares the inner text of the XML node r with g, ignoring case. The next step is 463
        /// when they match and 464 when they differ.
        /// </summary>
        private static void ARMsetApplicationBase(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref string f,
            ref string g,
            ref string i,
            ref string j,
            ref XmlDocument k,
            ref XmlNode l,
            ref string m,
            ref bool n,
            ref IEnumerator o,
            ref XmlNode p,
            ref XmlAttribute q,
            ref XmlNode r,
            ref IDisposable s,
            ref XmlElement t,
            ref XmlAttribute u,
            ref XmlElement v,
            ref XmlElement w,
            ref string x,
            ref Exception y,
            CodeIDECSharpComponent z
        )
        {
            // The 0/1 result is inverted: a match gives 0 * 1 + 463 = 463 and a mismatch gives 1 *
            // 1 + 463 = 464. r must be non-null.
            int ab = (string.Equals(r.InnerText,
                          g,
                          StringComparison.OrdinalIgnoreCase
                      ) ? 0 : 1) *
                   1 + 463;
            a = ab;
        }
        /// <summary>
        /// Prepares two passes over the component's GregorianCalendarHelperEventData list. It keeps
        /// one filtered subset in ak, sizes object arrays f and g from the two filter counts,
        /// resets both indices i and j to zero and moves to step 190.
        /// </summary>
        private static void getUserEntryPointTrimFree(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int i,
            ref int j,
            ref object k,
            ref Type l,
            ref object m,
            ref MethodInfo n,
            ref object[] o,
            ref MethodInfo p,
            ref object q,
            ref Type r,
            ref object s,
            ref MethodInfo t,
            ref object[] u,
            ref object[] v,
            ref List<DependentOSDataThreadPriority> w,
            ref int x,
            ref int y,
            ref GH_ParamAccess z,
            ref TargetInvocationException aa,
            ref Exception ab,
            CodeIDECSharpComponent ac,
            IGH_DataAccess ad
        )
        {
            // The predicate delegate is created on first use and kept in a static field through
            // ??=, so later calls reuse it instead of building a new one each time.
            List<DependentOSDataThreadPriority> ak = ac
                .GregorianCalendarHelperEventData.Where(
                     errremoveEventWritten
                         .setChannelInfoEnterprise ??= new Func<DependentOSDataThreadPriority, bool>(
                             errremoveEventWritten.getFormatFileAssociationDefaultIcon.NumSpaceEnumParams)
                 )
                .ToList();
            // f is sized from a second filter over the same list, so its length can differ from
            // g's. Only the count of that filter result is kept.
            object[] ae = new object[ac.GregorianCalendarHelperEventData
                .Where(
                     errremoveEventWritten.DoFixupsAclRevisionDS ??=
                         new Func<DependentOSDataThreadPriority, bool>(
                             errremoveEventWritten.getFormatFileAssociationDefaultIcon.getEventHandleIntPtrSafeHeapHandleCache)
                 )
                .ToList()
                .Count];
            f = ae;
            // g has one slot per element of ak. When ak is empty, g has length zero.
            object[] af = new object[ak.Count];
            g = af;
            // Both indices start at zero here; step 23 and the helper at 729 each advance an index
            // and test it against the item count.
            int ag = 0;
            i = ag;
            int ah = 0;
            j = ah;
            a = 190;
        }
        /// <summary>
        /// Only moves to step 372 and changes no other slot.
        /// </summary>
        private static void BgeUnInheritable(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref Exception f,
            ref object g,
            ref bool i,
            ref List<DependentOSDataThreadPriority> j,
            ref List<DependentOSDataThreadPriority> k,
            ref string l,
            ref List<DependentOSDataThreadPriority>.Enumerator m,
            ref DependentOSDataThreadPriority n,
            ref DependentOSDataThreadPriority o,
            ref DefaultInterpolatedStringHandler p,
            ref string q,
            ref int r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref DefaultInterpolatedStringHandler y,
            ref string z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref int ae,
            ref GH_ParamAccess af,
            ref DefaultInterpolatedStringHandler ag,
            ref DefaultInterpolatedStringHandler ah,
            ref string ai,
            ref int aj,
            ref DefaultInterpolatedStringHandler ak,
            ref string al,
            ref int am,
            ref List<string> an,
            ref List<string> ao,
            ref string[] ap,
            ref int aq,
            ref string ar,
            ref string @as,
            ref string at,
            ref string au,
            ref (int, int) av,
            ref DefaultInterpolatedStringHandler aw,
            ref string ax,
            ref string ay,
            ref XDocument az,
            ref IEnumerator<string> ba,
            ref string bb,
            ref string bc,
            ref IEnumerator<(string, string)> bd,
            ref (string, string) be,
            ref string bf,
            ref Exception bg,
            ref ScriptOptions bh,
            ref Script<object> bi,
            ref Compilation bj,
            ref IEnumerable<Diagnostic> bk,
            ref string bl,
            ref CancellationToken bm,
            ref ScriptState<object> bn,
            ref MethodInfo bo,
            ref Exception bp,
            CodeIDECSharpComponent bq
        )
        {
            a = 372;
        }
        /// <summary>
        /// Reports an error on the component using the message text held in
        /// ICspAsymmetricAlgorithmCCMSCPASCAL, then sets b to 0. a is left unchanged.
        /// </summary>
        private static void GetApplicationStateFilesystemLocationgetServicePackMajor(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int i,
            ref int j,
            ref object k,
            ref Type l,
            ref object m,
            ref MethodInfo n,
            ref object[] o,
            ref MethodInfo p,
            ref object q,
            ref Type r,
            ref object s,
            ref MethodInfo t,
            ref object[] u,
            ref object[] v,
            ref List<DependentOSDataThreadPriority> w,
            ref int x,
            ref int y,
            ref GH_ParamAccess z,
            ref TargetInvocationException aa,
            ref Exception ab,
            CodeIDECSharpComponent ac,
            IGH_DataAccess ad
        )
        {
            // AddRuntimeMessage attaches the message to the component itself, where Grasshopper
            // shows it as an error state on that component.
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                ac.ICspAsymmetricAlgorithmCCMSCPASCAL
            );
            b = 0;
        }
        /// <summary>
        /// Counterpart of the helper at 185 for tree access: step 203 when z is tree and 204 for
        /// item or list.
        /// </summary>
        private static void GetTraitFormatDecimal(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int i,
            ref int j,
            ref object k,
            ref Type l,
            ref object m,
            ref MethodInfo n,
            ref object[] o,
            ref MethodInfo p,
            ref object q,
            ref Type r,
            ref object s,
            ref MethodInfo t,
            ref object[] u,
            ref object[] v,
            ref List<DependentOSDataThreadPriority> w,
            ref int x,
            ref int y,
            ref GH_ParamAccess z,
            ref TargetInvocationException aa,
            ref Exception ab,
            CodeIDECSharpComponent ac,
            IGH_DataAccess ad
        )
        {
            // For tree, (1 - 1) * -1 * 1 + 203 = 203. For any other kind, (0 - 1) * -1 * 1 + 203 =
            // 204.
            int ae = ((z ==
                    GH_ParamAccess.tree
                       ? 1 : 0) +
                   -1) * -1 * 1 + 203;
            a = ae;
        }
        /// <summary>
        /// Calls EnsureScriptFiles on the component, so whatever that method sets up is done before
        /// the routine moves on to step 287.
        /// </summary>
        private static void DeleteValueKerbTicketUnlockLogon(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref Exception f,
            ref object g,
            ref bool i,
            ref List<DependentOSDataThreadPriority> j,
            ref List<DependentOSDataThreadPriority> k,
            ref string l,
            ref List<DependentOSDataThreadPriority>.Enumerator m,
            ref DependentOSDataThreadPriority n,
            ref DependentOSDataThreadPriority o,
            ref DefaultInterpolatedStringHandler p,
            ref string q,
            ref int r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref DefaultInterpolatedStringHandler y,
            ref string z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref int ae,
            ref GH_ParamAccess af,
            ref DefaultInterpolatedStringHandler ag,
            ref DefaultInterpolatedStringHandler ah,
            ref string ai,
            ref int aj,
            ref DefaultInterpolatedStringHandler ak,
            ref string al,
            ref int am,
            ref List<string> an,
            ref List<string> ao,
            ref string[] ap,
            ref int aq,
            ref string ar,
            ref string @as,
            ref string at,
            ref string au,
            ref (int, int) av,
            ref DefaultInterpolatedStringHandler aw,
            ref string ax,
            ref string ay,
            ref XDocument az,
            ref IEnumerator<string> ba,
            ref string bb,
            ref string bc,
            ref IEnumerator<(string, string)> bd,
            ref (string, string) be,
            ref string bf,
            ref Exception bg,
            ref ScriptOptions bh,
            ref Script<object> bi,
            ref Compilation bj,
            ref IEnumerable<Diagnostic> bk,
            ref string bl,
            ref CancellationToken bm,
            ref ScriptState<object> bn,
            ref MethodInfo bo,
            ref Exception bp,
            CodeIDECSharpComponent bq
        )
        {
            bq.EnsureScriptFiles();
            a = 287;
        }
        /// <summary>
        /// Draws the preview wires of the script object d using the viewport arguments f, then sets
        /// b to 0 and returns true. d must be non-null.
        /// </summary>
        private static bool getConstructorwMinorVerNum(
            ref int a,
            ref int b,
            ref int c,
            ref CodeIDEScriptBase d,
            CodeIDECSharpComponent e,
            IGH_PreviewArgs f
        )
        {
            d.DrawViewportWires(f);
            bool g = true;
            b = 0;
            return g;
        }
        /// <summary>
        /// Runs the component's load path. It passes k to getSignedFilegetOutArgCount, clears three
        /// cached fields, lets the base class read the stored data from reader q, and stores that
        /// result in l. It then sets b to 5 and c to 404 and always returns false, so the success
        /// of the read is found only in l.
        /// </summary>
        private static bool SiteServerAuthorityTitle(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref ScriptOptions f,
            ref Script<object> g,
            ref Compilation i,
            ref IEnumerable<Diagnostic> j,
            ref string k,
            ref bool l,
            ref CancellationToken m,
            ref ScriptState<object> n,
            ref MethodInfo o,
            CodeIDECSharpComponent p,
            GH_IReader q
        )
        {
            // This call comes before the fields are cleared, so it still sees the component's
            // previous values.
            p.getSignedFilegetOutArgCount(k);
            // Setting these fields to null here means any value they held before the read is
            // dropped, even if the base read fails.
            p.RTDynamicMethodGetPublicKeyToken = null;
            p.ScriptCode = null;
            p.AppendAllTextgetSubcategoryMembership = null;
            bool r = p.ReadThroughBase(q);
            l = r;
            b = 5;
            c = 404;
            bool s = default;
            return s;
        }
        /// <summary>
        /// A static helper cannot use base access on another instance, so this instance method
        /// forwards to the base class Read for the helper at 695.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Advances the index am by one and picks step 336 while it still falls inside the
        /// component's GregorianCalendarHelperEventData list, or 341 once past the end.
        /// </summary>
        private static void LdargaPrintOperator(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref Exception f,
            ref object g,
            ref bool i,
            ref List<DependentOSDataThreadPriority> j,
            ref List<DependentOSDataThreadPriority> k,
            ref string l,
            ref List<DependentOSDataThreadPriority>.Enumerator m,
            ref DependentOSDataThreadPriority n,
            ref DependentOSDataThreadPriority o,
            ref DefaultInterpolatedStringHandler p,
            ref string q,
            ref int r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref DefaultInterpolatedStringHandler y,
            ref string z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref int ae,
            ref GH_ParamAccess af,
            ref DefaultInterpolatedStringHandler ag,
            ref DefaultInterpolatedStringHandler ah,
            ref string ai,
            ref int aj,
            ref DefaultInterpolatedStringHandler ak,
            ref string al,
            ref int am,
            ref List<string> an,
            ref List<string> ao,
            ref string[] ap,
            ref int aq,
            ref string ar,
            ref string @as,
            ref string at,
            ref string au,
            ref (int, int) av,
            ref DefaultInterpolatedStringHandler aw,
            ref string ax,
            ref string ay,
            ref XDocument az,
            ref IEnumerator<string> ba,
            ref string bb,
            ref string bc,
            ref IEnumerator<(string, string)> bd,
            ref (string, string) be,
            ref string bf,
            ref Exception bg,
            ref ScriptOptions bh,
            ref Script<object> bi,
            ref Compilation bj,
            ref IEnumerable<Diagnostic> bk,
            ref string bl,
            ref CancellationToken bm,
            ref ScriptState<object> bn,
            ref MethodInfo bo,
            ref Exception bp,
            CodeIDECSharpComponent bq
        )
        {
            int br = ++am;
            // 1 * -5 + 341 = 336 while am < Count, otherwise 341. For example, with two items and
            // am going from 1 to 2, the step becomes 341.
            int bs =
                (am < bq.GregorianCalendarHelperEventData.Count ? 1 : 0) *
                -5 + 341;
            a = bs;
        }
        private static void InstancesAddOvf(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref string e,
            ref Exception f,
            ref object g,
            ref bool i,
            ref List<DependentOSDataThreadPriority> j,
            ref List<DependentOSDataThreadPriority> k,
            ref string l,
            ref List<DependentOSDataThreadPriority>.Enumerator m,
            ref DependentOSDataThreadPriority n,
            ref DependentOSDataThreadPriority o,
            ref DefaultInterpolatedStringHandler p,
            ref string q,
            ref int r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref DefaultInterpolatedStringHandler y,
            ref string z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref int ae,
            ref GH_ParamAccess af,
            ref DefaultInterpolatedStringHandler ag,
            ref DefaultInterpolatedStringHandler ah,
            ref string ai,
            ref int aj,
            ref DefaultInterpolatedStringHandler ak,
            ref string al,
            ref int am,
            ref List<string> an,
            ref List<string> ao,
            ref string[] ap,
            ref int aq,
            ref string ar,
            ref string @as,
            ref string at,
            ref string au,
            ref (int, int) av,
            ref DefaultInterpolatedStringHandler aw,
            ref string ax,
            ref string ay,
            ref XDocument az,
            ref IEnumerator<string> ba,
            ref string bb,
            ref string bc,
            ref IEnumerator<(string, string)> bd,
            ref (string, string) be,
            ref string bf,
            ref Exception bg,
            ref ScriptOptions bh,
            ref Script<object> bi,
            ref Compilation bj,
            ref IEnumerable<Diagnostic> bk,
            ref string bl,
            ref CancellationToken bm,
            ref ScriptState<object> bn,
            ref MethodInfo bo,
            ref Exception bp,
            CodeIDECSharpComponent bq
        )
        {
            // The single character is computed from two constants; g receives the array itself,
            // not a string.
            char[] bu = new[] { (char)(18u ^ 41u) };
            g = bu;
            // The string overload of EndsWith compares using the current culture. A match gives 0
            // * 2 + 346 = 346 and no match gives 1 * 2 + 346 = 348. @as must be non-null.
            a = (@as.EndsWith(new string(bu)) ? 0 : 1) *
                2 + 346;
        }
    }
}
