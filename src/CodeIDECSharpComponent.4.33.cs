/*
 * Static step helpers for a Grasshopper C# script component, covering script path lookup, Roslyn
 * inspection of a method's parameters, rebuilding the component's input parameters and collecting
 * strings into lists. Each helper takes its caller's working variables by reference, does one
 * small step on them, and most write the number of the next step into a, some into b and c
 * instead, so the same variables must be passed on every call for state to carry across steps.
 * Loop steps advance an enumerator or a counter and choose between two step numbers, one for
 * another pass and one for the end. Value-returning helpers return their type's default, so
 * results travel only through the ref parameters.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Xml.Linq;
using System.Xml.XPath;
using static GhostWriter.src.Config;
using static GhostWriter.src.UnmanagedMemoryAccessorURL;
using Eto.Forms;
using System.Runtime.Versioning;
using GhostWriter.src;
using GhostWriter.CategoryCreateOriginSchemeAccess;
using GhostWriter.PropertyUnregisterStaticFlags;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances enumerator q and picks the next step from whether it produced an item: 262
        /// minus 2 gives 260 when another item exists, and 262 when the list is used up. The
        /// returned string is always null.
        /// </summary>
        private static string EnvoyInfoConfigNodeType(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            int z = 262 - (q.MoveNext() ? 1 : 0) * 2;
            a = z;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Moves both counters l and m one forward, then loops while m is still an index into
        /// GetMachineStoreForAssemblysetAsUint. Example: with a count of 3 and m going from 1 to 2,
        /// 194 minus 9 gives 185; when m reaches 3 the step becomes 194.
        /// </summary>
        private static void SetAllServerChannelSinkStack(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            l++;
            m++;
            a = 194 - (m < q.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * 9;
        }

        /// <summary>
        /// Clears b and hands back the list held in d unchanged; a is left as the caller set it.
        /// </summary>
        private static List<AppendObjmodel> GetSingleCloseMethod(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            var ae = d;
            b = 0;
            return ae;
        }

        /// <summary>
        /// Appends u to list s and moves to step 274; the returned string is null.
        /// </summary>
        private static string SYSKINDSetMessageCtrl(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            s.Add(u);
            a = 274;
            string z = default;
            return z;
        }

        /// <summary>
        /// Only sets the next step to 109 and returns null; none of the other arguments are
        /// touched.
        /// </summary>
        private static List<string> TimeZoneUsedgetDirectoryName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string prefix, string uri)> n, ref (string prefix, string uri) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 109;
            List<string> t = default;
            return t;
        }

        /// <summary>
        /// Chooses the branch by the access kind of entry h in GetMachineStoreForAssemblysetAsUint:
        /// tree access leads to 211, any other access to 212. h must be a valid index or the lookup
        /// throws.
        /// </summary>
        private static void IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSConvertToUtf(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = 211 + (ab.GetMachineStoreForAssemblysetAsUint[h].Access == GH_ParamAccess.tree ? 0 : 1);
        }

        /// <summary>
        /// Sets b to 5 and c to 114 while leaving a unchanged, and returns null.
        /// </summary>
        private static List<string> FailContinueFilterPropagationFlags(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string prefix, string uri)> n, ref (string prefix, string uri) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 5;
            c = 114;
            List<string> t = default;
            return t;
        }

        /// <summary>
        /// Rebuilds x as a new list: every entry of set h, then one empty string, then every entry
        /// of t. Example: h holding "A" and t holding "B" gives "A", "", "B". The set's entries
        /// come in its own enumeration order.
        /// </summary>
        private static string SetUsageAllowed(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            x = new List<string>();
            x.AddRange(h);
            // The empty string is made from a zero-length char array, which is also kept in f.
            char[] aa = new char[] { };
            f = aa; x.Add(new string(aa));
            x.AddRange(t);
            // Next step is 283 when list i has entries and 284 when it is empty.
            a = 283 + (i.Count > 0 ? 0 : 1);
            string z = default;
            return z;
        }

        /// <summary>
        /// Reads the parameter the enumerator r currently points at, keeping its identifier text in
        /// u, then asks the semantic model l for the parameter's declared symbol to get its type v.
        /// Access w is reset to the enum's zero value before the type is checked.
        /// </summary>
        private static List<AppendObjmodel> IsAssignableFromLPTStr(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            s = r.Current;
            t = s.Identifier;
            u = t.Text;
            h = default;
            // Passes the default cancellation token, so the lookup cannot be cancelled from here.
            v = l.GetDeclaredSymbol(s, h).Type;
            w = default;
            x = v as INamedTypeSymbol;
            // Types that are not named types, such as array types, fail the cast and lead to step
            // 154; named types go on to 153.
            a = 153 + (x == null ? 1 : 0);
            List<AppendObjmodel> ae = default;
            return ae;
        }

        /// <summary>
        /// Takes the first type argument of the named type x as the element type and marks the
        /// access as tree. x must be non-null with at least one type argument, since y[0] on an
        /// empty array throws. Example: for a generic type with arguments T1 and T2, v becomes T1.
        /// Next step is 160.
        /// </summary>
        private static List<AppendObjmodel> GetLifetimeServiceIsTypeVisibleFromCom(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            y = x.TypeArguments;
            v = y[0];
            w = GH_ParamAccess.tree;
            a = 160;
            List<AppendObjmodel> ae = default;
            return ae;
        }

        /// <summary>
        /// Replaces the input parameter at index f with a new instance of type h, built through its
        /// parameterless constructor and filled from entry g of
        /// GetMachineStoreForAssemblysetAsUint. Removing the old one first and then registering the
        /// new one at f keeps the input count and the position of the other inputs as they were.
        /// Next step is 181.
        /// </summary>
        private static void FullControlCCMACPASCAL(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            q.Params.UnregisterInputParameter(q.Params.Input[f], true);
            IGH_Param r = (IGH_Param)Activator.CreateInstance(h);
            i = r;
            // Name and NickName both take the entry's Name, so the short label shown matches the
            // full name.
            i.Name = q.GetMachineStoreForAssemblysetAsUint[g].Name;
            i.NickName = q.GetMachineStoreForAssemblysetAsUint[g].Name;
            string t;
            // A null description is replaced by an empty string, so the new parameter never gets a
            // null Description.
            if (q.GetMachineStoreForAssemblysetAsUint[g].Description == null)
            {
                // The zero-length char array is also kept in j.
                char[] u = new char[] { };
                j = u;
                t = new string(u);
            }
            else
            {
                t = q.GetMachineStoreForAssemblysetAsUint[g].Description;
            }
            i.Description = t;
            i.Access = q.GetMachineStoreForAssemblysetAsUint[g].Access;
            i.Optional = q.GetMachineStoreForAssemblysetAsUint[g].IsOptional;
            q.Params.RegisterInputParam(i, f);
            a = 181;
        }

        /// <summary>
        /// Looks up the script file path, keeping only the folder path in aw and the csproj path in
        /// ax. Next step is 352 when the csproj path is non-empty and 352 plus 24, 376, when it is
        /// empty; a null path would throw on Length.
        /// </summary>
        private static void CMSFILEWRITABLETYPENOTWRITABLEgetRest(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Length) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string prefix, string uri)> bc, ref (string prefix, string uri) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The file path result is not stored.
            bp.GetScriptFilePath();
            string bq = bp.GetScriptFolderPath();
            aw = bq;
            string br = bp.GetCsprojFilePath();
            ax = br;
            a = 352 + (ax.Length > 0 ? 0 : 24);
        }

        /// <summary>
        /// Takes the current prefix and uri pair from enumerator n and passes both to
        /// CreatePartialActivationContextopImplicit, keeping the result in p. Next step is 106 for
        /// a non-null result and 108 for null.
        /// </summary>
        private static List<string> BinaryAssemblyInfoDeclaredOnly(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string prefix, string uri)> n, ref (string prefix, string uri) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            o = n.Current;
            p = DeclaringMethodResolveNamespace.CreatePartialActivationContextopImplicit(o.prefix, o.uri);
            a = 106 + (p == null ? 1 : 0) * 2;
            List<string> v = default;
            return v;
        }

        /// <summary>
        /// Sets b to 6 and c to 264 while leaving a unchanged, and returns null.
        /// </summary>
        private static string GetZoneAndOriginRemotingTypeCachedData(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 6;
            c = 264;
            string z = default;
            return z;
        }

        /// <summary>
        /// Looks up an object for s through getDebuggingFlagsgetAsDate and keeps its Name in y; the
        /// null-conditional gives y null when nothing is found instead of throwing. Next step is
        /// 318 when a name was found and 319 otherwise.
        /// </summary>
        private static void FormatJapaneseFirstYearAsANumbergetClaims(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Length) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string prefix, string uri)> bc, ref (string prefix, string uri) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            y = UnregisterDynamicPropertyMidday.QgetPathDiscovery.getDebuggingFlagsgetAsDate(s)?.Name;
            a = 318 + (y == null ? 1 : 0);
        }

        /// <summary>
        /// Branches on whether a file exists at path r: 41 when it does, 40 when it does not.
        /// File.Exists returns false rather than throwing for a null or empty path, so those also
        /// lead to 40.
        /// </summary>
        private static void ServerObjectTerminatorSinkgetDay(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            a = 40 + (File.Exists(r) ? 1 : 0);
        }

        /// <summary>
        /// Moves both counters i and h one forward, then loops while h is still an index into
        /// GetMachineStoreForAssemblysetAsUint. Example: with a count of 2 and h going from 0 to 1,
        /// 215 minus 12 gives 203; when h reaches 2 the step becomes 215.
        /// </summary>
        private static void RSAInitblk(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            i++;
            h++;
            a = 215 - (h < ab.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * 12;
        }

        /// <summary>
        /// Only tests whether enumerator az exists: 363 when it does and 364 when it is null.
        /// </summary>
        private static void RemoveAllEventHandlersgetVisualizerObjectSourceTypeName(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Length) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string prefix, string uri)> bc, ref (string prefix, string uri) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = 363 + (az == null ? 1 : 0);
        }

        /// <summary>
        /// Appends o to list k and moves to step 256; the returned string is null.
        /// </summary>
        private static string ReturnTypeEnvironmentPermissionAccess(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            k.Add(o);
            a = 256;
            string z = default;
            return z;
        }
        /// <summary>
        /// Advances enumerator j over key and value pairs: 71 minus 18 gives 53 while another pair
        /// exists, and 71 once the pairs run out.
        /// </summary>
        private static void getModuleSystemX(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            a = 71 - (j.MoveNext() ? 1 : 0) * 18;
        }

        /// <summary>
        /// Clears b and returns null; the diagnostics list d and the sequence h are not read.
        /// </summary>
        private static string FindNameSetEnableAllKeywords(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> h)
        {
            b = 0;
            return default;
        }
    }
}
