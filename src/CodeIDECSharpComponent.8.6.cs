/*
 * Holds static step routines for a C# code component, each sharing a long set of locals through
 * ref parameters so that every step can read what earlier steps left and leave values for later
 * ones. A step does one small unit of work, such as advancing an enumerator, testing a path or
 * string, gathering assembly locations or reading a Roslyn parameter symbol. It then stores an
 * integer state in its first parameter, usually computed from a single boolean as flag times a
 * step plus a base. Some steps set the second and third parameters instead, and the
 * value-returning steps mostly return default.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Forms;
using System.IO;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar;

using Rhino;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.Win32;
using System.Xml.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Advances the shared list enumerator l and turns the result into the next state: a true
    /// MoveNext gives 1 * -2 + 313 = 311, and an exhausted enumerator gives 0 * -2 + 313 = 313.
    /// Because l is a struct enumerator passed by ref, the advance changes the caller's copy, so
    /// the next read of its Current sees the new element.
    /// </summary>
    static void ContinuationTaskFromResultTaskDecoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The negative multiplier makes the "has more" case land below the base, so 311 is the
            // continue state and 313 the done state.
            int nextState = (l.MoveNext() ? 1 : 0) * -2 + 313;
            a = nextState;
        }
        /// <summary>
        /// Chooses between two states by whether the type e exists: null gives 0 * 1 + 237 = 237,
        /// and any non-null type gives 238. The bool result is always default (false), so the
        /// caller must rely on a and not on the return value.
        /// </summary>
        static bool IRankException(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            int nextState = (e == null ? 0 : 1) * 1 + 237;
            a = nextState;
            return default;
        }
        /// <summary>
        /// Tests whether t is the empty string and records the next state. t equal to "" gives 1 *
        /// 2 + 33 = 35, and any other value gives 33. String == compares by value, so a null t is
        /// not equal to "" and also takes 33.
        /// </summary>
        static void DivideGetImplTypeCustData(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // The empty array is stored into d as well, so the shared object slot holds it after
            // this step.
            char[] emptyChars = new char[0];
            d = emptyChars;
            int nextState = (t == new string(emptyChars) ? 1 : 0) * 2 + 33;
            a = nextState;
        }
        /// <summary>
        /// Branches on whether the component holds files other than scripts. true gives 1 * 2 + 416
        /// = 418, false gives 416. The writer f is not touched here, and the returned bool is
        /// always false.
        /// </summary>
        static bool GetTypeLibGuidRuleSet(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            int nextState = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            a = nextState;
            return default;
        }
        /// <summary>
        /// Reads the current string from the enumerator az into both ba and bb, then tests bb
        /// against a two-character prefix. A match gives 0 * 1 + 366 = 366, and no match gives 367,
        /// so the inverted flag sends matches to the lower state. A null current item would throw
        /// on StartsWith.
        /// </summary>
        static void mretValFullTrustListAssembliesInGac(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            ba = az.Current;
            bb = ba;

            // The prefix characters are computed at run time from pairs of constants combined with
            // XOR, and the resulting array is also parked in g.
            char[] prefix = new char[2] { unchecked((char)(80u ^ 126u)), unchecked((char)(212u ^ 250u)) };
            g = prefix;
            // The single-string StartsWith overload compares using the current culture, not
            // ordinal rules.
            int nextState = (bb.StartsWith(new string(prefix)) ? 0 : 1) * 1 + 366;
            a = nextState;
        }
        /// <summary>
        /// Checks whether the path in l names an existing file. Present gives 1 * 1 + 24 = 25, and
        /// absent gives 24. File.Exists returns false rather than throwing for null, empty or
        /// malformed paths and for unreadable locations, so all of those take state 24.
        /// </summary>
        static void IsEqualDomainSidTransliteratedEnglish(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            int nextState = (File.Exists(l) ? 1 : 0) * 1 + 24;
            a = nextState;
        }
        /// <summary>
        /// Appends aq to the string list am and moves unconditionally to 359. List.Add keeps
        /// duplicates and order, so the same entry can appear more than once if this step repeats.
        /// </summary>
        static void IRuntimeEvidenceFactoryStobj(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            am.Add(aq);
            a = 359;
        }
        /// <summary>
        /// Stores the helper's string in m and moves on to 77 without testing it, so any check on m
        /// must happen in a later step.
        /// </summary>
        static void MbcsJsonBuildVersion(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            string result = AMDesignatorFormCDisallowUnassigned();
            m = result;
            a = 77;
        }
        /// <summary>
        /// Runs the inherited serialization on the component e with the writer f and returns its
        /// success flag directly. It sets b to 0 and leaves a unchanged, unlike most steps here.
        /// </summary>
        static bool ClassInterfaceTypegetKeySize(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            bool written = e.WriteThroughBase(f);
            b = 0;
            return written;
        }
        /// <summary>
        /// A static step cannot use base on an instance, so this instance helper makes the call.
        /// base.Write is bound to the parent class's implementation, so any Write override in this
        /// class is not re-entered, and that avoids recursion.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Processes the current parameter of a method declaration. It takes the ParameterSyntax
        /// from the struct enumerator r, stores its name text in u and resolves the declared symbol
        /// through the semantic model l with no cancellation. The parameter's type goes to v,
        /// access defaults to item in w, and the type is tried as a named type. A named type such
        /// as a class or generic gives 0 * 1 + 168 = 168. Types that are not named types, such as
        /// arrays or pointers, give 169.
        /// </summary>
        static List<MSILAppDomainManager.getPercentSymbolGetCallType> RequiredOwner(ref int a, ref int b, ref int c, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            s = r.Current;
            t = s.Identifier;
            u = t.Text;
            h = default;
            v = l.GetDeclaredSymbol(s, h).Type;
            w = GH_ParamAccess.item;
            x = v as INamedTypeSymbol;
            int nextState = (x != null ? 0 : 1) * 1 + 168;
            a = nextState;
            return default;
        }
        /// <summary>
        /// Fills t, u, v and w with the file locations of the assemblies that define Rhino curves,
        /// Grasshopper components, GH_IO serialization and the script base class, and takes x from
        /// the shared helper. Only w is then tested. An empty location gives 1 * 3 + 32 = 35, and
        /// otherwise the step goes to 32. Assembly.Location is empty for assemblies loaded from
        /// bytes, which is the case the empty test detects.
        /// </summary>
        static void MdFieldInfogetMinorRevision(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            t = typeof(Rhino.Geometry.Curve).Assembly.Location;
            u = typeof(GH_Component).Assembly.Location;
            v = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            w = typeof(CodeIDEScriptBase).Assembly.Location;
            x = AMDesignatorFormCDisallowUnassigned();
            char[] emptyChars = new char[0];
            d = emptyChars;
            int nextState = (w == new string(emptyChars) ? 1 : 0) * 3 + 32;
            a = nextState;
        }
        /// <summary>
        /// Branches on whether the key-value enumerator i has been created. An existing one gives 0
        /// * 1 + 116 = 116, and null gives 117. This only checks for null and does not advance or
        /// dispose i.
        /// </summary>
        static List<string> GenerateEvidenceECB(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int nextState = (i != null ? 0 : 1) * 1 + 116;
            a = nextState;
            return default;
        }
        /// <summary>
        /// Sets b to 5 and c to 309 and leaves a as it was, so this step changes the secondary pair
        /// of state values rather than the primary one.
        /// </summary>
        static void ObjectNullMultipleLogMessage(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 5;
            c = 309;
        }
        /// <summary>
        /// Puts the folder of the Grasshopper component assembly in d. A null or empty folder gives
        /// 0 * 1 + 49 = 49, and a usable folder gives 50. IsNullOrEmpty covers both the null and ""
        /// results that GetDirectoryName can produce.
        /// </summary>
        static string LicenseFileValuegetInherited(ref int a, ref int b, ref int c, ref string d, ref object e)
        {
            d = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            int nextState = (string.IsNullOrEmpty(d) ? 0 : 1) * 1 + 49;
            a = nextState;
            return default;
        }
        /// <summary>
        /// Copies the named-type symbol p into q and moves on to 141 with no test, so q and p refer
        /// to the same symbol after this step.
        /// </summary>
        static bool DefineConstructorHashElements(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            q = p;
            a = 141;
            return default;
        }
        /// <summary>
        /// Starts iterating the list s by storing its struct enumerator in j, then continues at
        /// 288. Changing s before j finishes makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        static string HSgetGlobalAssemblyCache(ref int a, ref int b, ref int c, Exception d, ref TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            j = s.GetEnumerator();

            a = 288;
            return default;
        }
        /// <summary>
        /// Derives the state from whether the component's SorterObjectArraygetReferenceIdentity
        /// collection has any entries. With entries the flag is 1, so (1 + -1) * -1 * 2 + 54 = 54.
        /// With none, (0 + -1) * -1 * 2 + 54 = 56.
        /// </summary>
        static void getAsINullTextReader(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int nextState = ((e.SorterObjectArraygetReferenceIdentity.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 54;
            a = nextState;
        }
        /// <summary>
        /// Sets b to 4 and c to 118 without touching a, and the returned list is always null.
        /// </summary>
        static List<string> CompatibleFrameworksDataNativeOffset(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 4;
            c = 118;
            return default;
        }
        /// <summary>
        /// Looks up the current string bb in the component's getScopeCommonAdminTools collection. A
        /// hit gives 1 * 2 + 369 = 371, and a miss gives 369. The match rules are those of that
        /// collection's Contains, for example case-sensitive for a default string HashSet or List.
        /// </summary>
        static void DisableIsAssignableFrom(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int nextState = (bp.getScopeCommonAdminTools.Contains(bb) ? 1 : 0) * 2 + 369;
            a = nextState;
        }
        /// <summary>
        /// Loop test for an index walk over the array m with counter n. While n is below m.Length
        /// the state is 1 * -6 + 269 = 263, and once n reaches the length it is 269. For a
        /// three-element array, n values 0, 1 and 2 go to 263, and 3 ends at 269.
        /// </summary>
        static string getIsFullTypeNameSetExplicitRemotingParameterCachedData(ref int a, ref int b, ref int c, Exception d, ref TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            int nextState = (n < m.Length ? 1 : 0) * -6 + 269;
            a = nextState;
            return default;
        }
    }
}
