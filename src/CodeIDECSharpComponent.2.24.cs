/*
 * Holds small static step methods for CodeIDECSharpComponent, each of which receives its working
 * values as ref parameters, does one piece of work, and writes an integer code into a (and
 * sometimes b or c) for the caller to read. The work includes running a Roslyn script and keeping
 * its return value on the component, walking enumerators over parameters, strings and tuples,
 * comparing file paths, checking an XML attribute value and restoring dependencies. Most codes
 * come from a condition turned into 0 or 1, then multiplied and offset, so each method yields one
 * of two fixed numbers. Every method with a return type returns that type's default, so results
 * travel only through the ref parameters and through fields of the component passed in.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using GhostWriter.Properties;
using static GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume;

namespace GhostWriter
{

    /// <summary>
    /// C#-specific code IDE component
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a walk over a list by disposing the enumerator in l and writes 4 into b. The long
        /// parameter list is the same as in getMessageIdSendOrPostCallback, IAppDomainSetupSha and
        /// AssemblyFlagsSetMethod, so all four read and write one shared set of ref locals.
        /// </summary>
        private static void getBuildgetIsValueType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<getActivityOptionsEndDTD>.Enumerator l, ref getActivityOptionsEndDTD m, ref getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp )
        {
            // List<T>.Enumerator is a struct, so disposing it through the ref acts on the caller's
            // copy rather than on a local duplicate.
            l.Dispose();
            b = 4;
        }

        /// <summary>
        /// Runs the script held in bh, keeps its return value on the component and encodes whether
        /// that value exists into a.
        /// </summary>
        private static void getMessageIdSendOrPostCallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<getActivityOptionsEndDTD>.Enumerator l, ref getActivityOptionsEndDTD m, ref getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp )
        {
            Script<object> bs = bh;

            // A default CancellationToken can never be cancelled, so nothing can stop the run
            // below through the token.
            bl = default;

            // Reading Result blocks the calling thread until the script finishes. No globals
            // object and no exception filter are passed, so a failure inside the script surfaces
            // here wrapped in an AggregateException.
            ScriptState<object> bq = bs.RunAsync ( null, null, bl ).Result;

            // The resulting state is also written back through bm so the caller holds it after
            // this returns.
            bm = bq;

            // GroupsSymLanguageVendor receives whatever value the script produced, or null when it
            // produced none.
            bp.GroupsSymLanguageVendor = bm.ReturnValue;

            // Example: a non-null value gives 0 * 2 + 379 = 379, a null value gives 1 * 2 + 379 =
            // 381.
            int br = ( bp.GroupsSymLanguageVendor is not null ? 0 : 1 ) * 2 + 379;

            a = br;
        }

        /// <summary>
        /// Ignores every input and always writes 369 into a.
        /// </summary>
        private static void DaylightBiasDynData(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<getActivityOptionsEndDTD>.Enumerator l, ref getActivityOptionsEndDTD m, ref getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp )
        {
            a = 369;
        }

        /// <summary>
        /// Returns null and writes 3 into b and 118 into c, leaving a and every other parameter
        /// unchanged.
        /// </summary>
        private static System.Collections.Generic.List<string> HostProtectionResourceMayCorruptAppDomain(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string , string>> i, ref KeyValuePair<string , string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string , string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s )
        {
            System.Collections.Generic.List<string> t = default;
            b = 3;
            c = 118;
            return t;
        }

        /// <summary>
        /// Reads the entry at index h in getHasFlushedFinalBlockViewAcl and writes 186 into a when
        /// its IsOutput is true and 177 when it is false. h is not compared with Count here;
        /// RestoreFlowLowLatency is the method that makes that comparison.
        /// </summary>
        private static void SemaphoreSlimMvidValueSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac )
        {
            int ad = ( ab.getHasFlushedFinalBlockViewAcl [ h ].IsOutput ? 1 : 0 ) * 9 + 177;

            a = ad;
        }

        /// <summary>
        /// Resets e to an empty bounding box and tries to view GroupsSymLanguageVendor as a
        /// CodeIDEScriptBase, storing the result in d.
        /// </summary>
        private static bool DescriptorTokenRestrictedDeviceGroups(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f )
        {
            e = BoundingBox.Empty;

            // The as cast yields null both when the field is null and when it holds an object of
            // another type, so these two cases cannot be told apart afterwards.
            CodeIDEScriptBase g = f.GroupsSymLanguageVendor as CodeIDEScriptBase;

            d = g;

            // A successful cast gives 0 * 1 + 211 = 211 and a failed one gives 1 * 1 + 211 = 212.
            int h = ( d is not null ? 0 : 1 ) * 1 + 211;

            a = h;

            // The returned false carries no information; the outcome is available only through a
            // and d.
            bool i = default;

            return i;
        }

        /// <summary>
        /// Only IdentityReferenceCollectionSEPHourSuff is inspected and the writer f is never
        /// touched. A null or empty value gives 404, any other text 405.
        /// </summary>
        private static bool DisallowAppBaseProbingValueMethodBuilder(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f )
        {
            int g = ( string.IsNullOrEmpty ( e.IdentityReferenceCollectionSEPHourSuff ) ? 0 : 1 ) * 1 + 404;

            a = g;

            bool h = default;

            return h;
        }

        /// <summary>
        /// Of its many parameters only ai is used; the strings and handlers are passed through
        /// untouched.
        /// </summary>
        private static void BinaryHeaderEnumNumberFormatInfo(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai )
        {
            // RestoreDependencies runs first, so if it throws,
            // EnvoySinksSecurityPermissionAttribute keeps its previous value and b is not reset to
            // 0.
            ai.RestoreDependencies();

            ai.EnvoySinksSecurityPermissionAttribute = true;

            b = 0;
        }

        /// <summary>
        /// Starts a walk over the parameters of the method declaration in m: it clears
        /// ICriticalNotifyCompletiongetUnderlyingSystemType and stores a fresh enumerator over m's
        /// parameter list in r.
        /// </summary>
        private static System.Collections.Generic.List<getActivityOptionsEndDTD> ReplaceAllSEPUnk(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<getActivityOptionsEndDTD> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string , string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad )
        {
            CodeIDECSharpComponent ai = ad;

            // A string built from a zero-length array is empty, so the field becomes empty rather
            // than null. The same array object is also kept in g.
            char[] aj = new char[0];

            object ae = aj;

            g = ae;

            ai.ICriticalNotifyCompletiongetUnderlyingSystemType = new string ( aj );

            // m must be non-null here, since its ParameterList is read without a check.
            SeparatedSyntaxList<ParameterSyntax> af = m.ParameterList.Parameters;

            q = af;

            // The enumerator is a struct positioned before the first parameter. Storing it through
            // r lets the caller advance that stored copy, whereas calling MoveNext on ag would
            // leave r where it was.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator ag = q.GetEnumerator ( );

            r = ag;

            // a is set to 166 whatever the parameter count, so a method with no parameters shows
            // up only when the first MoveNext returns false.
            a = 166;

            System.Collections.Generic.List<getActivityOptionsEndDTD> ah = default;

            return ah;
        }

        /// <summary>
        /// Returns null and writes 4 into b, changing nothing else.
        /// </summary>
        private static System.Collections.Generic.List<string> getCurrentCultureIgnoreCasePoprefpop(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string , string>> i, ref KeyValuePair<string , string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string , string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s )
        {
            System.Collections.Generic.List<string> t = default;
            b = 4;
            return t;
        }

        /// <summary>
        /// Tests the index h against getHasFlushedFinalBlockViewAcl. While h is below Count, a
        /// becomes 1 * -12 + 188 = 176, and once h reaches Count it becomes 188. A negative h also
        /// passes this test.
        /// </summary>
        private static void RestoreFlowLowLatency(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac )
        {
            int ad = ( h < ab.getHasFlushedFinalBlockViewAcl.Count ? 1 : 0 ) * -12 + 188;

            a = ad;
        }

        /// <summary>
        /// Tests whether setAppDomainInitializerIsPunctuation has entries. A non-empty collection
        /// gives (1 - 1) * -1 * 2 + 47 = 47, and an empty one gives (0 - 1) * -1 * 2 + 47 = 49.
        /// </summary>
        private static void wCodeGetParent(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e )
        {
            int f = ( ( e.setAppDomainInitializerIsPunctuation.Count > 0 ? 1 : 0 ) - 1 ) * -1 * 2 + 47;

            a = f;
        }

        /// <summary>
        /// Decides whether the file path l lies directly inside the folder e, not in a subfolder of
        /// it, and writes 20 into a when it does and 19 otherwise. The normalised forms of both
        /// paths are kept in f and g.
        /// </summary>
        private static bool getMinorRevisionLatencyMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l )
        {
            // Trailing separators are trimmed so that a folder given as "scripts/" and one given
            // as "scripts" both match GetDirectoryName, which returns no trailing separator.
            // Path.GetFullPath throws on a null or empty e.
            string m = Path.GetFullPath ( e )
                           .TrimEnd ( Path.DirectorySeparatorChar,
                                      Path.AltDirectorySeparatorChar );

            f = m;

            string n = Path.GetFullPath ( l );

            g = n;

            // GetDirectoryName returns null for a root path, and the ?. then passes null to
            // string.Equals, which compares false and gives 19. Because case is ignored, e
            // resolving to .../lib/ and l resolving to .../LIB/a.cs both reduce to .../lib, giving
            // 1 * 1 + 19 = 20.
            int o = ( string.Equals ( Path.GetDirectoryName ( g )
                                               ?.TrimEnd ( Path.DirectorySeparatorChar,
                                                           Path.AltDirectorySeparatorChar ),
                                      f,
                                      StringComparison.OrdinalIgnoreCase )
                          ? 1
                          : 0 ) * 1 + 19;

            a = o;

            bool p = default;

            return p;
        }

        /// <summary>
        /// Performs one step of copying strings from an enumerator into a set: the current item of
        /// j is added to h, then j is advanced.
        /// </summary>
        private static string getOrdinalIgnoreCaseTokenAppContainerNumber(ref int a, ref int b, ref int c, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y )
        {
            // Current is read before MoveNext, so j must already rest on a valid item when this
            // runs.
            string z = j.Current;

            w = z;

            // HashSet.Add ignores an item that is already present, so duplicate strings are stored
            // only once.
            h.Add ( w );

            // If another item follows, a becomes 1 * -2 + 278 = 276; at the end of the sequence it
            // becomes 278.
            int aa = ( j.MoveNext ( ) ? 1 : 0 ) * -2 + 278;

            a = aa;

            string ab = default;

            return ab;
        }

        /// <summary>
        /// Advances az and writes 352 into a when it moved to another string and 359 when it is
        /// exhausted.
        /// </summary>
        private static void IAppDomainSetupSha(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<getActivityOptionsEndDTD>.Enumerator l, ref getActivityOptionsEndDTD m, ref getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp )
        {
            int bq = ( az.MoveNext ( ) ? 1 : 0 ) * -7 + 359;

            a = bq;
        }

        private static bool RunBinder(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u )
        {
            // l is set to true just before it is tested, so the expression always yields 0 * 1 +
            // 133 = 133 and no other parameter affects the outcome.
            bool v = true;

            l = v;

            int w = ( l ? 0 : 1 ) * 1 + 133;

            a = w;

            bool x = default;

            return x;
        }

        /// <summary>
        /// Stores in k the file location of the assembly that defines Grasshopper's GH_Component
        /// and writes 93 into a. The list it returns is null.
        /// </summary>
        private static System.Collections.Generic.List<string> IProgIdRedirectionEntrygetPersist(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string , string>> i, ref KeyValuePair<string , string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string , string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s )
        {
            string t = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;

            k = t;

            a = 93;

            System.Collections.Generic.List<string> u = default;

            return u;
        }

        private static System.Collections.Generic.List<string> SizeTypeAttributes(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string , string>> i, ref KeyValuePair<string , string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string , string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s )
        {
            // Advancing the tuple enumerator n gives 1 * -5 + 112 = 107 when another pair is
            // available and 112 when it is finished.
            int t = ( n.MoveNext ( ) ? 1 : 0 ) * -5 + 112;

            a = t;

            System.Collections.Generic.List<string> u = default;

            return u;
        }

        private static void LdelemaIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y )
        {
            // The == operator on strings compares ordinally, so equal values give 459 and
            // differing ones 461. p must be non-null, since its Value is read directly.
            int z = ( @p.Value == l ? 0 : 1 ) * 2 + 459;

            a = z;
        }

        /// <summary>
        /// Checks whether k ends with a fixed two-character suffix built on the spot, writing 303
        /// into a when it does and 304 when it does not.
        /// </summary>
        private static void AssemblyFlagsSetMethod(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<getActivityOptionsEndDTD>.Enumerator l, ref getActivityOptionsEndDTD m, ref getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp )
        {
            string bs = k;

            // The array is shared with g, so the characters written through g fill bt too, and the
            // new string built from bt below sees them.
            char[] bt = new char[2];

            object bq = bt;

            g = bq;

            ( ( char[] ) g ) [ 0 ] = ( char ) ( 204 ^ 224 );

            ( ( char[] ) g ) [ 1 ] = ( char ) ( 92 ^ 124 );

            // EndsWith with a string argument compares using the current culture, and k must be
            // non-null for the call to succeed.
            int bu = ( bs.EndsWith ( new string ( bt ) ) ? 0 : 1 ) * 1 + 303;

            a = bu;
        }
    }
}
