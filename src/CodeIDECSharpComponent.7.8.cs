/*
 * Provides static helpers for the C# script component, each one a small step that takes the
 * component and a long run of working variables by reference. A helper does one thing, such as
 * reading an input, finding a host assembly's path, splitting a string, advancing a loop index or
 * reading a flag. It then mostly writes an integer into a, picked by the condition it just tested.
 * A few write only b or c. Values pass between helpers through the shared ref parameters: for
 * example, r and ae are raised in one helper and used as list indexes in others. The helpers
 * therefore depend on being called in a matching order with the same variables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Net.Http;
using System.Threading;
using System.Xml.Linq;
using System.Text.Json;
using Rhino;
using Rhino.Geometry;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System.Runtime.CompilerServices;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;
using Rhino.Display;
using Grasshopper.GUI.Gradient;
using Python.Runtime;

namespace GhostWriter
{
#pragma warning disable CS0110, CS0067, CS0168, CS0282, CS0108

public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
{
/// <summary>
/// Reads input index j of ad into k and writes 192 into a when the value is an IGH_Goo, or 193 for
/// any other value, including null. Only a, k and the locals change; the other ref parameters are
/// passed through untouched.
/// </summary>
private static void ReleaseBoundObjectsFullControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// k starts as null before the read, so the type test below sees only what GetData writes into it.
object ae = null;
k = ae;
ad.GetData(j, ref k);
int ag;
if (k is IGH_Goo) ag = 0; else
{
ag = 1;
}
// The test result is 0 or 1, so a is either 192 or 193; for example, a plain boxed number rather
// than a goo gives 1 and a = 193.
int af = (ag * 1) + 192;
a = af;
}
/// <summary>
/// Restores the deserialised file content before the dependencies, then sets the component flag
/// that ValueCollectiongetEndOfStream reads, and clears b. Because the flag is set last, the other
/// helper sees true only after both restore calls have returned without throwing.
/// </summary>
private static void IEnumUnknownRegistryPermissionAccess(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
{
e.RestoreDeserialisedFileContent();
e.RestoreDependencies();
e.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = true;
b = 0;
}
/// <summary>
/// Ignores all of its XML-related parameters and only writes 6 into b and 479 into c.
/// </summary>
private static void TokenMandatoryPolicyLdfld(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
{
b = 6;
c = 479;
}
/// <summary>
/// Stores the path of the assembly that defines GH_ISerializable into l and writes 106 into a. The
/// returned list is always null. IIterableTokenizerStringBlock has the same parameter list and also
/// writes 106, but puts a different path into l.
/// </summary>
private static List<string> CertEquals(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
{
string u = typeof(GH_ISerializable).Assembly.Location;
l = u;
a = 106;
return default;
}
/// <summary>
/// Splits f at every '@', keeps the parts in l and the text before the first '@' in j. f must be
/// non-null because Split is called on it directly.
/// </summary>
private static void getCLRSurrogateSectionCurrentEncoding(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
{
string[] r = f.Split('@');
l = r;
string s = l[0];
j = s;
// a is 449 when there is at least one '@' and 448 otherwise. Example: "name@2" gives l = ["name",
// "2"], j = "name" and a = 449. Plain "name", or an empty f (one empty part), gives a = 448.
int t = ((l.Length > 1 ? 1 : 0) * 1) + 448;
a = t;
}
/// <summary>
/// Advances the parameter-list enumerator s and turns the result into a. Another parameter moves to
/// s.Current with a = 167, and the end of the list gives 180. The returned list is always null, and
/// MoveNext changes s through its ref.
/// </summary>
private static List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> VTUIWindowsImpersonationFlowMode(ref int a, ref int b, ref int c, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
{
int af = ((s.MoveNext() ? 1 : 0) * (-13)) + 180;
a = af;
return default;
}
/// <summary>
/// Raises the index r by one, then checks it against j.Count to choose between continuing and
/// leaving a loop over j.
/// </summary>
private static void ImportantMaxValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
int br = r + 1;
r = br;
// With j.Count = 3, r going from 1 to 2 passes the check and gives a = 334 - 16 = 318. r going
// from 2 to 3 fails it and gives a = 334.
int bs = ((r < j.Count ? 1 : 0) * (-16)) + 334;
a = bs;
}
/// <summary>
/// Casts the component's OtherPunctuationSymLanguageVendor to CodeIDEScriptBase with as, so a value
/// of any other type becomes null rather than throwing. The result goes into d, and a = 232 when a
/// script object is present or 233 when not. The returned bool is always false.
/// </summary>
private static bool KeyContainerPermissionAccessEntryEnumeratorgetUnrestricted(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
{
CodeIDEScriptBase g = e.OtherPunctuationSymLanguageVendor as CodeIDEScriptBase;
d = g;
int k;
if (d != null) k = 0; else
{
k = 1;
}
int i = (k * 1) + 232;
a = i;
return default;
}
/// <summary>
/// Gathers the file paths of the assemblies that define Curve, GH_Component, GH_ISerializable and
/// CodeIDEScriptBase into u, v, w and x. It stores the string from RemoveTokenSessionReference in
/// y.
/// </summary>
private static void setEnabledObjectCreationDelegate(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
{
string al = typeof(Curve).Assembly.Location;
u = al;
string am = typeof(GH_Component).Assembly.Location;
v = am;
string an = typeof(GH_ISerializable).Assembly.Location;
w = an;
string ao = typeof(CodeIDEScriptBase).Assembly.Location;
x = ao;
string ap = RemoveTokenSessionReference();
y = ap;
// The path in x is compared with a string built from a zero-length char array, and that array
// object is also stored in d. A match gives a = 35 and any other path, or a null x, gives a = 32.
string @as = x;
char[] at = Array.Empty<char>();
object aq = at;
d = aq;
int ar = ((@as == new string(at) ? 1 : 0) * 3) + 32;
a = ar;
}
/// <summary>
/// Returns GH_Exposure.tertiary and clears b; a and c are left unchanged.
/// </summary>
private static GH_Exposure SecurityRuleSetSequence(ref int a, ref int b, ref int c)
{
GH_Exposure d = GH_Exposure.tertiary;
b = 0;
return d;
}
/// <summary>
/// Ignores all its Roslyn-related parameters, writes 4 into b and 150 into c, and always returns
/// false.
/// </summary>
private static bool SyncRootIsolatedStorageException(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
b = 4;
c = 150;
return default;
}
/// <summary>
/// Works the same way as ImportantMaxValue but with the index ae over the list k. Example: with
/// k.Count = 2, ae going from 0 to 1 gives a = 342 - 7 = 335, and going from 1 to 2 gives a = 342.
/// </summary>
private static void ToCharAllowThousands(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
int br = ae + 1;
ae = br;
int bs = ((ae < k.Count ? 1 : 0) * (-7)) + 342;
a = bs;
}
/// <summary>
/// Only clears b; every other parameter is left as it was.
/// </summary>
private static void ProjectionBinaryCompatibility(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
{
b = 0;
}
/// <summary>
/// Stores the string from RemoveTokenSessionReference into l and writes 106 into a, the same code
/// CertEquals writes. The returned list is always null.
/// </summary>
private static List<string> IIterableTokenizerStringBlock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
{
string u = RemoveTokenSessionReference();
l = u;
a = 106;
return default;
}
/// <summary>
/// Reads the component's ComEventsMethodNext text and stores a zero-length char array in d. It
/// writes 52 into a when the text differs from the string built from that array, and 53 when it
/// matches. The string inequality compares values, so a null text also gives 52.
/// </summary>
private static void TRACEENABLEINFOReleaseThreadCache(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
{
string i = e.ComEventsMethodNext;
char[] j = Array.Empty<char>();
object f = j;
d = f;
int k;
if (i != new string(j)) k = 0; else
{
k = 1;
}
int g = (k * 1) + 52;
a = g;
}
/// <summary>
/// Only clears b; all other parameters stay unchanged.
/// </summary>
private static void setSignDeserialize(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
{
b = 0;
}
/// <summary>
/// Sets the bool n to true and writes 475 into a, with no condition tested.
/// </summary>
private static void getIsLayoutSequentialsetNext(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
{
bool aa = true;
n = aa;
a = 475;
}
/// <summary>
/// Puts the file path of the assembly defining CodeIDEScriptBase into n. a becomes 78 when that
/// path is non-null and 81 when it is null, because the 0-or-1 result is multiplied by 3.
/// </summary>
private static void IsNullOrWhiteSpaceLogSwitchLevelHandler(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
{
string s = typeof(CodeIDEScriptBase).Assembly.Location;
n = s;
int u;
if (n != null) u = 0; else
{
u = 1;
}
int t = (u * 3) + 78;
a = t;
}
/// <summary>
/// Appends the string ar to the list an, then writes 359 into a. an must already exist, since Add
/// is called on it directly.
/// </summary>
private static void StartDTDSubsetsUseRandomizedStringHashing(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
an.Add(ar);
a = 359;
}
/// <summary>
/// Reads the Access of item ae in k, so ae must be a valid index into k, as the bound check in
/// ToCharAllowThousands keeps it.
/// </summary>
private static void VARFLAGFREPLACEABLEgetUtc(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
GH_ParamAccess br = k[ae].Access;
af = br;
int bs = (int)af;
// Maps the access value onto a range of four codes. 0, 1 and 2 (item, list, tree) give 397, 398
// and 399. Any other value, including a negative one (the uint cast makes it large), loses bs - 3
// and lands on 400. Example: 5 becomes 5 - 2 + 397 = 400.
bs = bs - (((uint)bs > 2u ? 1 : 0) * (bs - 3)) + 397;
a = bs;
}
/// <summary>
/// Turns the flag set by IEnumUnknownRegistryPermissionAccess into a: true gives 56 and false gives
/// 55.
/// </summary>
private static void ValueCollectiongetEndOfStream(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
{
int f = ((e.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism ? 1 : 0) * 1) + 55;
a = f;
}
/// <summary>
/// Looks up entry am of the component's ANSICodePageNumDatesep and writes 347 into a when that
/// entry is an output, or 348 otherwise. am must be a valid index into that collection.
/// </summary>
private static void CertThreadContextChanged(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
int bs;
if (bq.ANSICodePageNumDatesep[am].IsOutput) bs = 0; else
{
bs = 1;
}
int br = (bs * 1) + 347;
a = br;
}
/// <summary>
/// Ignores its set, enumerator and string parameters, writes 3 into b and always returns false.
/// </summary>
private static bool getPrivilegeNamegetRestrictedMemberAccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
b = 3;
bool o = default;
return o;
}
}
#pragma warning restore CS0110, CS0067, CS0168, CS0282, CS0108

}
