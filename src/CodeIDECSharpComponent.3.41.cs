/*
 * Small static step methods of the C# script component, each doing one piece of work and then
 * writing a numeric step code into a (and in some cases into b and c). The work includes checking
 * files, reading saved state through the base class, copying metadata onto Grasshopper input
 * parameters, moving index counters and disposing enumerators. Steps that branch pick their code
 * by arithmetic: a 0/1 flag times an offset, plus a base. Steps with the same parameter list read
 * and write the same ref variables, so calls must come in order: counters are reset before they
 * are incremented, and enumerators are created before they are disposed.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Grasshopper.Kernel;

using System.Reflection;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;

using System.Collections.Immutable;
using System.Threading;
using System.Xml;

using NuGet.Packaging;
using NuGet.Versioning;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that allows C# code editing, compiling and execution.
    /// It utilizes Roslyn for C# compilation.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends ar to the component's VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific collection and
        /// sets the step code a to 355. Nothing here assigns ar, so an earlier step with the same
        /// parameter layout must already have filled it. All other ref arguments pass through
        /// unchanged.
        /// </summary>
        private static void SEPTimeIsInputRedirected(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
{
be.VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific.Add(ar);
a = 355;
}

/// <summary>
/// Disposes the class-declaration enumerator held in o and sets b to 2. The bool it returns is the
/// type's default, false, so the result carries no data. Once o is disposed it should not be
/// advanced again.
/// </summary>
private static bool IsConstructorObjectHolderListEnumerator(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
{
o.Dispose();
b = 2;
bool w = default;
return w;
}

/// <summary>
/// Sets a from whether a file exists at path n. The flag r is 0 when the file is there and 1 when
/// it is not, so a becomes 68 for an existing file and 69 for a missing one. File.Exists returns
/// false rather than throwing for a null or malformed path, so such a path also gives 69.
/// </summary>
private static void PlaydepHnd(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
{
int r;
if (System.IO.File.Exists(n)) r = 0; else r = 1;
a = r * 1 + 68;
}

/// <summary>
/// Checks path m, with the flag the other way round from PlaydepHnd: an existing file gives 1 * 14
/// + 56 = 70, and a missing, null or invalid path gives 0 * 14 + 56 = 56.
/// </summary>
private static void ExecuteAssemblyByNameRandom(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
{
a = (System.IO.File.Exists(m) ? 1 : 0) * 14 + 56;
}

/// <summary>
/// Branches on m: true gives 1 * 2 + 128 = 130 and false gives 128. The returned bool is always the
/// default, false, whatever m holds.
/// </summary>
private static bool OnStopSharedStatics(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
{
a = (m ? 1 : 0) * 2 + 128;
bool w = default;
return w;
}

/// <summary>
/// Reads the component's saved state through the base class, resets b to 0 and returns Read's own
/// success flag. Of these steps, this is the one whose return value carries a real result.
/// </summary>
private static bool GetLastAccessTimeUtcgetAceFlags(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> h, ref System.Threading.CancellationToken i, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
{
bool q = o.ReadThroughBase(p);
b = 0;
return q;
}

/// <summary>
/// The keyword base can only be used inside an instance member. This wrapper lets the static step
/// above reach the base class's Read rather than any override declared in this class.
/// </summary>
private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
{
return base.Read(reader);
}

/// <summary>
/// Compares v against an empty string: equal gives 0 * 1 + 29 = 29 and anything else gives 30. A
/// null v is not equal to the empty string, so it also gives 30. The empty char array used to build
/// the comparison string is also left in d.
/// </summary>
private static void AddBinaryFileIOPermissionAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
{
string al = v;
char[] am = new char[0];
object aj = am;
d = aj;
int an;
if (al == new string(am)) an = 0; else an = 1;
int ak = an * 1 + 29;
a = ak;
}

/// <summary>
/// Copies the metadata of entry h in AsyncTaskCachesetOffsetHigh onto input parameter f, then sets
/// a to 181. Neither index is checked here, so both must already be in range of their collections
/// or the indexers throw.
/// </summary>
private static void ConnectorPunctuationNumberBuffer(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
{
// Name and NickName both receive the entry's Name, so the two stay identical after this step.
r.Params.Input[f].Name = r.AsyncTaskCachesetOffsetHigh[h].Name;
r.Params.Input[f].NickName = r.AsyncTaskCachesetOffsetHigh[h].Name;
Grasshopper.Kernel.IGH_Param t = r.Params.Input[f];
string v;
// A null Description is replaced with an empty string, so the parameter is never given a null
// description. On that path k also ends up holding the empty char array.
if (r.AsyncTaskCachesetOffsetHigh[h].Description == null)
{
char[] u = new char[0];
object s = u;
k = s;
v = new string(u);
}
else
{
v = r.AsyncTaskCachesetOffsetHigh[h].Description;
}
t.Description = v;

// Access (item, list or tree) and the optional flag are copied as they are, so the input accepts
// data exactly as the entry describes.
r.Params.Input[f].Access = r.AsyncTaskCachesetOffsetHigh[h].Access;

r.Params.Input[f].Optional = r.AsyncTaskCachesetOffsetHigh[h].IsOptional;

// Raised only after every field has been assigned, so listeners see the finished parameter once
// per call and never a half-updated one.
r.Params.OnParametersChanged();
a = 181;
}

/// <summary>
/// Stores the file location of the assembly that defines GH_Component in l, sets a to 91 and
/// returns null, the default list. UninstallDeploymentCommonPictures, which has the same parameter
/// layout, later tests l against null.
/// </summary>
private static System.Collections.Generic.List<string> LastIndexOfAnyLocality(ref int a, ref int b, ref int c, System.Exception dfa, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
{
string t = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
l = t;
a = 91;
System.Collections.Generic.List<string> u = default;
return u;
}

/// <summary>
/// Checks whether ai ends with the one-character string built in h. A match gives 0 * 2 + 340 = 340
/// and no match gives 342. A null ai throws here, and String.EndsWith(string) compares using the
/// current culture.
/// </summary>
private static void PtrToStringBSTRScrollLockOn(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
{
string bh = ai;
// bi and h refer to the same array, so the character written through h just below is the one seen
// by the string built from bi in the EndsWith test.
char[] bi = new char[1];
object bf = bi;
h = bf;
((char[])h)[0] = unchecked((char)(68u ^ 127u));
int bj;
if (bh.EndsWith(new string(bi))) bj = 0; else bj = 1;
int bg = bj * 2 + 340;
a = bg;
}

private static void mkeyHasFalseValue(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
{
System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bf = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.ToShortTimeStringStringSection(ao).GetEnumerator();
@as = bf;
a = 361;
}

/// <summary>
/// Disposes the key/value enumerator j, sets b to 4 and returns null. The same b value is set by
/// the other disposing steps here.
/// </summary>
private static System.Collections.Generic.List<string> getIsSignatureSeparator(ref int a, ref int b, ref int c, System.Exception dfa, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
{
j.Dispose();
b = 4;
System.Collections.Generic.List<string> t = default;
return t;
}

/// <summary>
/// Tests the access mode of entry q in list j: item access gives 306, and list or tree access gives
/// 307. q must be a valid index into j.
/// </summary>
private static void GetMethodBaseTrue(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
{
int bg;
if (j[q].Access == Grasshopper.Kernel.GH_ParamAccess.item) bg = 0; else bg = 1;
int bf = bg * 1 + 306;
a = bf;
}

/// <summary>
/// Advances index o by one, then tests it against n.Length. While elements remain, a gets 1 * -6 +
/// 253 = 247, and past the end it gets 253. Example: with three elements and o at 2, o becomes 3, 3
/// &lt; 3 fails and a is 253. Returns null.
/// </summary>
private static string setCreationTimeCompatibleFrameworksMetadataEntryFieldId(ref int a, ref int b, ref int c, System.Exception dfa, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
{
int aa = o + 1;
o = aa;
int ab = (o < n.Length ? 1 : 0) * -6 + 253;
a = ab;
string ac = default;
return ac;
}

/// <summary>
/// Resets both counters m and n to zero and sets a to 193. This must run before
/// DeploymentIdIsSignature or GlobalSwitchSetHostExecutionContext increments them, or the loop
/// starts from stale values.
/// </summary>
private static void dictionaryCreationThresholdGetLibStatistics(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
{
int s = 0;
m = s;
int t = 0;
n = t;
a = 193;
}

/// <summary>
/// Clears the flag i and sets b to 5 and c to 22. These are the same codes
/// RSACspObjectRuntimeTypeCache writes, so both branches continue at the same point and differ only
/// in i. The return value is false, not i.
/// </summary>
private static bool GenerateGuidForTypesetUsageAllowed(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
{
bool n = false;
i = n;
b = 5;
c = 22;
bool o = default;
return o;
}

/// <summary>
/// Tests whether entry i of AsyncTaskCachesetOffsetHigh is an output: an output gives 1 * 9 + 204 =
/// 213 and an input gives 204. i must be within the collection's range.
/// </summary>
private static void UltimateResourceFallbackLocationgetAuthenticated(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
{
int ae = (ac.AsyncTaskCachesetOffsetHigh[i].IsOutput ? 1 : 0) * 9 + 204;
a = ae;
}

/// <summary>
/// Sets the flag i to true and writes the same b = 5 and c = 22 as
/// GenerateGuidForTypesetUsageAllowed. The returned bool is the default, false.
/// </summary>
private static bool RSACspObjectRuntimeTypeCache(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
{
bool n = true;
i = n;
b = 5;
c = 22;
bool o = default;
return o;
}

/// <summary>
/// Advances only n and tests it against the entry count. While n is still in range, a gets 1 * -9 +
/// 194 = 185, and at the end it gets 194. Example: with two entries and n at 1, n becomes 2, 2 &lt;
/// 2 fails and a is 194. m is left unchanged.
/// </summary>
private static void DeploymentIdIsSignature(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
{
int s = n + 1;
n = s;
int t = (n < r.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 194;
a = t;
}

/// <summary>
/// Disposes the string enumerator j, sets b to 4 and returns false. Nothing else is changed.
/// </summary>
private static bool SetLastWriteTimeUtcDecodeHexString(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
j.Dispose();
b = 4;
bool o = default;
return o;
}

/// <summary>
/// Stores the location of Grasshopper's GH_Component assembly in n and sets a to 65. PlaydepHnd,
/// which has the same parameter layout, is the step that tests File.Exists on n.
/// </summary>
private static void setAsRPathNotFound(ref int a, ref int b, ref int c, System.Exception dfa, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
{
string r = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
n = r;
a = 65;
}

/// <summary>
/// Filters AsyncTaskCachesetOffsetHigh with two predicates and sizes one object array from each
/// match count. It then resets the indices i and j to zero and sets a to 214.
/// </summary>
private static void getEncodingAccountSchemaAdminsSid(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
{
// Each predicate delegate is created on first use and cached in a static field through ??, so
// later calls reuse it rather than allocating a new one. ak keeps the entries matched by the first
// predicate.
System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ak = System.Linq.Enumerable.ToList<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>(System.Linq.Enumerable.Where<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>((System.Collections.Generic.IEnumerable<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>)ac.AsyncTaskCachesetOffsetHigh, CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.TimeZoneInfoEnabled ?? (CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.TimeZoneInfoEnabled = new System.Func<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType, bool>(CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.PrecannedResourceAddAlgorithm))));
// This second predicate's match count sizes f, while ak.Count from the line above sizes h. When
// nothing matches, the array is simply empty.
object[] ae = new object[System.Linq.Enumerable.ToList<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>(System.Linq.Enumerable.Where<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>((System.Collections.Generic.IEnumerable<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>)ac.AsyncTaskCachesetOffsetHigh, CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.IsValidTargetTypesetNegativeInfinitySymbol ?? (CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.IsValidTargetTypesetNegativeInfinitySymbol = new System.Func<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType, bool>(CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.ConditionStringLIBFLAGFHASDISKIMAGE)))).Count];
f = ae;
object[] af = new object[ak.Count];
h = af;
int ag = 0;
i = ag;
int ah = 0;
j = ah;
a = 214;
}

/// <summary>
/// Tests the path in l for null: a non-null path gives 92 and null gives 97. An assembly loaded
/// from bytes reports its Location as an empty string rather than null, so that case also gives 92.
/// Returns null.
/// </summary>
private static System.Collections.Generic.List<string> UninstallDeploymentCommonPictures(ref int a, ref int b, ref int c, System.Exception dfa, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
{
int v;
if (l != null) v = 0; else v = 1;
int t = v * 5 + 92;
a = t;
System.Collections.Generic.List<string> u = default;
return u;
}

/// <summary>
/// Sets b to 4 and c to 236 and leaves a untouched, so the step code stays whatever it was before
/// this call.
/// </summary>
private static void DecrementGetOrCreateEventRegistrationTokenTable(ref int a, ref int b, ref int c, System.Exception dfa, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
{
b = 4;
c = 236;
}

/// <summary>
/// Advances m and n together, then applies the same test as DeploymentIdIsSignature: 185 while n is
/// still below the entry count and 194 at the end. Each pass taken through DeploymentIdIsSignature
/// instead leaves m one further behind n. Example: from 0 and 0, this step gives 1 and 1, and a
/// later pass through DeploymentIdIsSignature gives 1 and 2.
/// </summary>
private static void GlobalSwitchSetHostExecutionContext(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
{
int s = m + 1;
m = s;
int t = n + 1;
n = t;
int u = (n < r.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 194;
a = u;
}
}
}
