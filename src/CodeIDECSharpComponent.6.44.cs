/*
 * Builds a C# script component's inputs and reads script data through a set of static step methods
 * that all run against one CodeIDECSharpComponent instance passed as their last argument. Each
 * method takes the working state by ref, does one small step, and writes a numeric code to the
 * first, second or third ref int to choose what runs next. Conditional steps compute that code as
 * a flag (1 or 0) times a step plus a base, so a loop test yields one of two neighbouring codes.
 * The steps cover walking the component's DeclaredMembersCultureInfo list to create and register
 * Grasshopper input parameters, reading an XML file and opening an enumerator over its values,
 * inspecting Roslyn parameter symbols, disposing enumerators, and restoring deserialised content.
 * Enumerators and loop indexes live in the caller's variables through the ref parameters, so state
 * set by one step is what the next step reads.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.src;
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Performs no work on its arguments and only writes 3 into b, leaving a, c and every other
        /// ref value as they were. It shares its long parameter list with the other steps that take
        /// the XDocument, ScriptOptions and ScriptState refs, so all of them can be called with the
        /// same set of variables.
        /// </summary>
        private static void actionStrongNameIdentityPermission(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be) { b = 3; }
/// <summary>
/// Chooses the next code from the IsOutput flag of the DeclaredMembersCultureInfo entry at index g:
/// an output entry gives 1 * 6 + 176 = 182, an input entry gives 176. The index g must already be
/// within the list's range.
/// </summary>
private static void IsConstructedGenericTypegetIsExceptional(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref List<ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q) { int r = (q.DeclaredMembersCultureInfo[g].IsOutput ? 1 : 0) * 6 + 176; a = r; }
/// <summary>
/// Stores a fresh enumerator over s in j and moves on with code 272; the returned string is always
/// null. List&lt;string&gt;.Enumerator is a struct, so later MoveNext and Current calls must act on
/// the caller's variable j, not on a copy, or iteration will not advance.
/// </summary>
private static string LcidIsDiscretionaryAclCanonical(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) { var z = s.GetEnumerator(); j = z; a = 272; string aa = default; return aa; }
/// <summary>
/// Advances both counters w and x by one, then tests w against v.Count as the loop condition. With
/// v.Count = 2, going from w = 0 to 1 gives 1 * -8 + 230 = 222 (keep looping), and going from 1 to
/// 2 gives 230 (leave the loop).
/// </summary>
private static void ExecutionContextSwitcherTypedValue(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) { int ad = w + 1; w = ad; int ae = x + 1; x = ae; int af = (w < v.Count ? 1 : 0) * -8 + 230; a = af; }
/// <summary>
/// Writes 5 into b and 103 into c and returns null without touching any other argument.
/// </summary>
private static List<string> AuditSuccessOSArchitecture(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { b = 5; c = 103; List<string> t = default; return t; }
/// <summary>
/// Copies the access mode of v[w] into y and picks the next code from it: item access gives 223,
/// any other mode (list or tree) gives 224. w must be a valid index into v.
/// </summary>
private static void ILogicalThreadAffinativeInfoSoap(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) { Grasshopper.Kernel.GH_ParamAccess ad = v[w].Access; y = ad; int af; if (y == Grasshopper.Kernel.GH_ParamAccess.item) af = 0; else { af = 1; } int ae = af * 1 + 223; a = ae; }
/// <summary>
/// Restores the deserialised file content before the dependencies, then sets the component's
/// IIDIEnumSTORECATEGORYINSTANCEBodyEnd flag to true and writes 0 into b. The flag is only set
/// after both restore calls return, so an exception from either leaves it unchanged.
/// </summary>
private static void CallerResolvedReferencesTryPop(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e) { e.RestoreDeserialisedFileContent(); e.RestoreDependencies(); e.IIDIEnumSTORECATEGORYINSTANCEBodyEnd = true; b = 0; }
/// <summary>
/// Unconditionally routes to code 216; all arguments other than a are left as they were.
/// </summary>
private static void YClientSend(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) { a = 216; }
/// <summary>
/// Appends the Value of the current key/value pair j to list e, so e must already exist; duplicate
/// values are added again rather than skipped. Moves on with code 98 and returns null.
/// </summary>
private static List<string> CCMkeysWhitespace(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { e.Add(j.Value); a = 98; List<string> t = default; return t; }
/// <summary>
/// Loop test over array m with index n: while n &lt; m.Length the code is 1 * -6 + 271 = 265, and
/// once n reaches the end it is 271. For an empty array the first test already gives 271, so the
/// loop body never runs.
/// </summary>
private static string HasLookedForOverrideString(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) { int z = (n < m.Length ? 1 : 0) * -6 + 271; a = z; string aa = default; return aa; }
/// <summary>
/// Branches on the component's CompilationRelaxationswFuncFlags string: null or empty gives 1 * 2 +
/// 387 = 389, any other text gives 387. The returned bool is always false.
/// </summary>
private static bool SHACryptoServiceProviderOperations(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref System.Threading.CancellationToken h, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> l, ref System.Reflection.MethodInfo m, CodeIDECSharpComponent n, GH_IO.Serialization.GH_IReader o) { int p = (string.IsNullOrEmpty(n.CompilationRelaxationswFuncFlags) ? 1 : 0) * 2 + 387; a = p; bool q = default; return q; }
/// <summary>
/// Reads the whole file at path an into memory and parses it as an XDocument, so a missing or
/// unreadable file or malformed XML throws from here before any state changes. The parsed document
/// is kept in ao and passed to LUNARETOKORAlphaBool first, then
/// SwallowUnhandledExceptionsUnknownToken is called with the document, am and true. An enumerator
/// over the Values of that result is left in ap, positioned before its first element, and the next
/// code is 348.
/// </summary>
private static void BeginExceptFilterBlockProcessorValid(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be) { var bf = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(an)); ao = bf; AuthorizationDecisionToEventKeywords.LUNARETOKORAlphaBool(ao); var bg = AuthorizationDecisionToEventKeywords.SwallowUnhandledExceptionsUnknownToken(ao, am, true).Values.GetEnumerator(); ap = bg; a = 348; }
/// <summary>
/// Picks the next code from the component's IMembershipConditionZAP string: null or empty gives
/// 401, any other text gives 402. The writer f is not used here and the returned bool is always
/// false.
/// </summary>
private static bool FontsDictionaryEntry(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f) { int i; if (string.IsNullOrEmpty(e.IMembershipConditionZAP)) i = 0; else { i = 1; } int g = i * 1 + 401; a = g; bool h = default; return h; }
/// <summary>
/// Hands back the bool already held in k as this step's result and writes 0 into b.
/// </summary>
private static bool ArgumentOutOfRangeListInsertsetApplicationName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref System.Threading.CancellationToken h, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> l, ref System.Reflection.MethodInfo m, CodeIDECSharpComponent n, GH_IO.Serialization.GH_IReader o) { bool p = k; b = 0; return p; }
/// <summary>
/// Writes 3 into b and 470 into c; the XML nodes, attributes and other refs are left untouched.
/// </summary>
private static void getAccessTokenDaylightTime(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y) { b = 3; c = 470; }
/// <summary>
/// Routes to code 132 and returns false without reading the source string u or any syntax or symbol
/// argument.
/// </summary>
private static bool ThreadTransferReceiveHandledAny(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u) { a = 132; bool v = default; return v; }
/// <summary>
/// Creates a parameter object from type h with Activator.CreateInstance, which needs a
/// parameterless constructor, and casts it to IGH_Param, so h must implement that interface. Name
/// and NickName both take the entry's Name; a null Description becomes an empty string built from a
/// zero-length char array, which is also left in j. Access and Optional are copied before the
/// parameter is registered as an input on q.Params. f and g then advance, and with 3 entries,
/// moving g from 2 to 3 gives 184 (done), while a smaller g gives 1 * -9 + 184 = 175 (next entry).
/// </summary>
private static void MapTypeServerSecurity(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref List<ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q) { Grasshopper.Kernel.IGH_Param r = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(h); k = r; k.Name = q.DeclaredMembersCultureInfo[g].Name; k.NickName = q.DeclaredMembersCultureInfo[g].Name; if (q.DeclaredMembersCultureInfo[g].Description == null) { char[] w = new char[0]; j = w; k.Description = new string(w); } else k.Description = q.DeclaredMembersCultureInfo[g].Description; k.Access = q.DeclaredMembersCultureInfo[g].Access; k.Optional = q.DeclaredMembersCultureInfo[g].IsOptional; q.Params.RegisterInputParam(k); int s = f + 1; f = s; int t = g + 1; g = t; int u = (g < q.DeclaredMembersCultureInfo.Count ? 1 : 0) * -9 + 184; a = u; }
/// <summary>
/// Disposes the enumerator held in r, which must be non-null at this point, and writes 4 into b.
/// </summary>
private static void IDependentOSMetadataEntrySynchronize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y) { r.Dispose(); b = 4; }
/// <summary>
/// Returns false and writes 0 into b without reading the path l or any other argument.
/// </summary>
private static bool ProgIdRedirectionRedirectedGuidEndInvokeCalled(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l) { bool m = false; b = 0; return m; }
/// <summary>
/// Checks whether a file exists at path k: an existing file gives 94, otherwise 1 * 3 + 94 = 97.
/// File.Exists returns false rather than throwing for null, empty or inaccessible paths, so those
/// cases also take code 97.
/// </summary>
private static List<string> RemotePropertyHolderAttributeJAPANESELUNISOLAR(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { int v; if (File.Exists(k)) v = 0; else { v = 1; } int t = v * 3 + 94; a = t; List<string> u = default; return u; }
/// <summary>
/// Disposes the key/value enumerator in i and writes 1 into b; the returned list is always null.
/// </summary>
private static List<string> ForkJoinCryptoKeyRights(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { i.Dispose(); b = 1; List<string> t = default; return t; }
/// <summary>
/// Writes 5 into b and 397 into c and returns false with no other effect.
/// </summary>
private static bool ModeAllocateDataSlot(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref System.Threading.CancellationToken h, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> l, ref System.Reflection.MethodInfo m, CodeIDECSharpComponent n, GH_IO.Serialization.GH_IReader o) { b = 5; c = 397; bool p = default; return p; }
/// <summary>
/// Takes the parameter syntax currently under enumerator r, keeps its identifier text in u, and
/// asks the semantic model l for that parameter's declared symbol to get its type v. The access
/// mode w is reset to item before any type check, so each parameter starts from item access. x is v
/// viewed as INamedTypeSymbol: for a parameter such as int count the cast succeeds and the code is
/// 153, while for int[] values (an array type symbol) or a type parameter it yields null and the
/// code is 154. The returned list is always null.
/// </summary>
private static List<ListIsEqualOrSupersetOf> StartupTan(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string,string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad) { ParameterSyntax ae = r.Current; s = ae; var af = s.Identifier; t = af; var ag = t.Text; u = ag; h = default(CancellationToken); ITypeSymbol ah = l.GetDeclaredSymbol(s, h).Type; v = ah; GH_ParamAccess ai = GH_ParamAccess.item; w = ai; INamedTypeSymbol aj = v as INamedTypeSymbol; x = aj; int ao; if (x != null) ao = 0; else { ao = 1; } int ak = ao * 1 + 153; a = ak; List<ListIsEqualOrSupersetOf> al = default; return al; }
/// <summary>
/// Loop test over array af with index ag: while ag &lt; af.Length the code is 1 * -7 + 345 = 338,
/// and past the end it is 345. An empty af goes straight to 345.
/// </summary>
private static void SZGenericArrayEnumeratorGetSignatureFromToken(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be) { int bf = (ag < af.Length ? 1 : 0) * -7 + 345; a = bf; }
/// <summary>
/// Disposes the tuple enumerator in n and writes 1 into b; the returned list is always null.
/// </summary>
private static List<string> TokenHashValueRijndaelManaged(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { n.Dispose(); b = 1; List<string> t = default; return t; }
/// <summary>
/// Loop test over the component's DeclaredMembersCultureInfo list with index ac: while ac &lt;
/// Count the code is 1 * -5 + 335 = 330, and once ac reaches Count it is 335. An empty list gives
/// 335 at once.
/// </summary>
private static void GetRuntimeInterfaceAsObjectgetModifiers(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be) { int bf = (ac < be.DeclaredMembersCultureInfo.Count ? 1 : 0) * -5 + 335; a = bf; }
/// <summary>
/// Ignores the diagnostics in h and the list d, writes 0 into b, and returns null.
/// </summary>
private static string TypeConstructorNameStoreOperationSetCanonicalizationContext(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> h) { b = 0; return null; }
    }
}
