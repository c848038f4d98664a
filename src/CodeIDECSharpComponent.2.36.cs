/*
 * Step functions for this component's compile-and-run logic. Each one takes the shared working
 * variables by reference, does one small piece of work and records a follow-up code. Most end by
 * writing a step code into a, often computed as (test ? 1 : 0) * k + base, so the two outcomes
 * differ by k. A few write b instead: one returns the component icon and one returns a directory
 * path, while every other non-void step returns default. Because locals are passed by ref,
 * whatever one step writes is what the next step reads, so the order in which the steps run is how
 * state moves between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Drawing;
using System.Xml.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Collections;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using GhostWriter;
using GhostWriter.Properties;

namespace GhostWriter;

/// <summary>
/// A Grasshopper component that uses Roslyn to compile and execute C# code.
/// </summary>
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
/// <summary>
/// Tests whether the current key/value pair's Value is already in list e and picks the step code
/// from the answer. The returned list is always default and carries nothing.
/// </summary>
private static List<string> StatusLevelgetRemoveMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
{
// Worked example: if e contains k.Value, then 1 * 17 + 81 = 98; otherwise 0 * 17 + 81 = 81.
int u = ((e.Contains(k.Value) ? 1 : 0) * 17 + 81);
a = u;
List<string> v = default;
return v;
}
/// <summary>
/// Reads one item from the Grasshopper data access at index j into k, then picks the step code by
/// whether that item is already a Grasshopper goo wrapper.
/// </summary>
private static void SoapNmtokenStateMachineType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// k is cleared before the read, so a GetData call that leaves k untouched yields null rather than
// an item kept from an earlier step.
object ae = null;
k = ae;
ad.GetData(j, ref k);
int ag;
if (k is IGH_Goo) ag = 0; else
{
ag = 1;
}
// Worked example: a value that is IGH_Goo gives 0 + 206 = 206; any other value, including null,
// gives 1 + 206 = 207.
int af = ((ag * 1) + 206);
a = af;
}
/// <summary>
/// One pass of an indexed loop over array n: it collects v into list u, advances index o and checks
/// whether o is still inside the array. The returned string is always default.
/// </summary>
private static string IListWrapperEnumWrappergetCursorTop(ref int a, ref int b, ref int c, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
{
// This add must happen before o is advanced, so the item gathered for the current index is kept
// before the index moves on.
u.Add(v);
int aa = o + 1;
o = aa;
// Worked example: with n.Length = 3 and o now 2, the test holds and the code is -6 + 276 = 270;
// when o reaches 3 it is 276.
int ab = (((o < n.Length ? 1 : 0) * -6) + 276);
a = ab;
string ac = default;
return ac;
}
/// <summary>
/// Ends a pass over a list of class declarations by disposing the list enumerator o. It signals
/// through b = 3 instead of writing a step code into a.
/// </summary>
private static bool WindowsRuntimeBufferHelperGetComInterfaceForObjectInContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
o.Dispose();
b = 3;
bool w = default;
return w;
}
/// <summary>
/// Removes the last input parameter of component r, then checks whether more inputs remain than
/// entries in list d.
/// </summary>
private static void GetLeapMonthMulOvf(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
{
// Passing true to UnregisterInputParameter also lets Grasshopper tidy the parameter's links when
// it is removed. This always removes the last input, so a component with no inputs would make the
// index -1.
r.Params.UnregisterInputParameter(r.Params.Input[r.Params.Input.Count - 1], true);
// Worked example: with 5 inputs left and d.Count = 3, the result is -2 + 171 = 169; once inputs
// equal d.Count or fewer, it is 171.
int s = (((r.Params.Input.Count > d.Count ? 1 : 0) * -2) + 171);
a = s;
}
/// <summary>
/// Checks whether the file at path m exists and picks the step code from the answer.
/// </summary>
private static void RectangularOffsetIsServerGC(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
{
// Worked example: an existing file gives 14 + 56 = 70; a missing file, or a null or empty path,
// for which File.Exists returns false, gives 56.
int s = (((File.Exists(m) ? 1 : 0) * 14) + 56);
a = s;
}
/// <summary>
/// Loop test for index am over the component's IsCanceledMachine list. It is the counterpart of the
/// step that appends one entry's Name to al.
/// </summary>
private static void ImportAsArmModulus(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
// Worked example: with am = 0 and a list of 2, the code is -5 + 340 = 335; once am reaches 2 it is
// 340.
int br = (((am < bq.IsCanceledMachine.Count ? 1 : 0) * -5) + 340);
a = br;
}
/// <summary>
/// Takes the current string from enumerator j into k, then asks BaseNameCreateNode on i about e and
/// k. The step code follows that call's result, and the returned bool is always default.
/// </summary>
private static bool AssemblyIsolationByMachinegetReturnValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
string o = j.Current;
k = o;
// Worked example: a true result gives 2 + 413 = 415; a false result gives 413.
int p = (((i.BaseNameCreateNode(e, k) ? 1 : 0) * 2) + 413);
a = p;
bool q = default;
return q;
}
/// <summary>
/// Appends to al: a short text, then the Name of entry am in IsCanceledMachine, then a second short
/// text. After that it always moves to step 338.
/// </summary>
private static void DefaultLevelsetContextAttributes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
string bt = al;
// Each character here is produced at run time by XOR of two constants. The array is also stored in
// g, which leaves the most recent buffer in the shared object slot.
char[] bu = { (char)(220 ^ 179), (char)(17 ^ 100), (char)(230 ^ 146), (char)(58 ^ 26) };
object br = bu;
g = br;
string bv = new string(bu);
// Indexing with am requires 0 <= am < IsCanceledMachine.Count; the loop test in the step above
// checks that bound before this step runs.
string bw = bq.IsCanceledMachine[am].Name;
char[] bx = { (char)(127 ^ 83), (char)(0 ^ 32) };
br = bx;
g = br;
// The pieces are joined in a fixed order: existing text, first array, entry name, second array.
// Changing that order changes the text built in al.
string bs = (bt + bv + bw + new string(bx));
al = bs;
a = 338;
}
/// <summary>
/// Chooses the next step by whether the component's stored path
/// AssemblyRequestEntryFieldIdHMACRIPEMD is missing. The reader q is not used here.
/// </summary>
private static bool ProgIdAttributegetIsGenericTypeDefinition(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
{
// Worked example: a null or empty path gives 2 + 392 = 394; any non-empty path gives 392.
int r = (((string.IsNullOrEmpty(p.AssemblyRequestEntryFieldIdHMACRIPEMD) ? 1 : 0) * 2) + 392);
a = r;
bool s = default;
return s;
}
/// <summary>
/// Advances enumerator ba and picks the step code by whether another element exists.
/// </summary>
private static void StateOrProvinceSafeHeapHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
// Worked example: when MoveNext finds an element, -7 + 361 = 354; at the end of the sequence it is
// 361. Current may only be read after a true result.
int br = (((ba.MoveNext() ? 1 : 0) * -7) + 361);
a = br;
}
/// <summary>
/// Supplies the component icon from the embedded resources and sets b = 0 alongside the return
/// value.
/// </summary>
private static Bitmap AddXmlElementTokenLinkedToken(ref int a, ref int b, ref int c)
{
Bitmap d = Resources.CsCartoon2;
b = 0;
return d;
}
/// <summary>
/// Chooses between two step codes from flag m, with the test inverted relative to the step below.
/// </summary>
private static bool SessionMaskCacheType(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
// Worked example: m false gives 1 + 131 = 132; m true gives 131.
int w = (((m ? 0 : 1) * 1) + 131);
a = w;
bool x = default;
return x;
}
/// <summary>
/// Chooses a step code from the same flag m, but with the opposite polarity and a step of 2.
/// </summary>
private static bool getSectionIDContainsKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
// Worked example: m true gives 2 + 128 = 130; m false gives 128.
int w = (((m ? 1 : 0) * 2) + 128);
a = w;
bool x = default;
return x;
}
/// <summary>
/// Does no work on the shared variables; it only sets b = 4.
/// </summary>
private static void getErrorReportUrlMultiply(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
b = 4;
}
/// <summary>
/// Branches on whether entry i of IsCanceledMachine is declared with list access.
/// </summary>
private static void getBufferWidthsetReturnValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// Worked example: list access gives (1 - 1) * -1 = 0, so 209; item or tree access gives (0 - 1) *
// -1 = 1, so 210.
int ae = (((ac.IsCanceledMachine[i].Access == GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 1) + 209;
a = ae;
}
/// <summary>
/// Returns the full path of the folder that contains the component's stored path, and sets b = 0.
/// </summary>
private static string GetGuidArraySubstringEquals(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
{
// Directory.GetParent needs a non-empty path that is not a root. An empty path throws, and a root
// path makes GetParent return null, so reading FullName fails.
string f = Directory.GetParent(e.AssemblyRequestEntryFieldIdHMACRIPEMD).FullName;
b = 0;
return f;
}
/// <summary>
/// Loop test for index x over list w.
/// </summary>
private static void LoadModuleMuiResourceTypeIdStringIntegerIdsSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// Worked example: with x = 1 and w.Count = 4, the code is -8 + 230 = 222; once x reaches 4 it is
// 230.
int ae = (((x < w.Count ? 1 : 0) * -8) + 230);
a = ae;
}
/// <summary>
/// Advances index i and tests it against the size of IsCanceledMachine, which closes one pass of a
/// per-parameter loop.
/// </summary>
private static void ForceLibrarySemanticsEqualsExact(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
int ae = (i + 1);
i = ae;
// Worked example: with 3 entries, moving i from 1 to 2 gives -12 + 215 = 203; moving it to 3 gives
// 215.
int af = (((i < ac.IsCanceledMachine.Count ? 1 : 0) * -12) + 215);
a = af;
}
/// <summary>
/// Checks whether the file at path s exists and picks between two adjacent step codes.
/// </summary>
private static void setAsyncResultgetMaximumAgeUnit(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
{
// Worked example: an existing file gives 1 + 40 = 41; otherwise the result is 40.
int al = (((File.Exists(s) ? 1 : 0) * 1) + 40);
a = al;
}
/// <summary>
/// Stores the on-disk location of the assembly that defines GH_Component in l, which later steps
/// can use, then always moves to step 91. The returned list is default.
/// </summary>
private static List<string> mreadOnlySystemTimeZonesGetter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
{
string u = typeof(GH_Component).Assembly.Location;
l = u;
a = 91;
List<string> v = default;
return v;
}
/// <summary>
/// Tests whether string bf is already in the component's GCSettingsgetEventMapSection collection.
/// </summary>
private static void FileAssociationDescriptionCreateComInstanceFrom(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
// Worked example: if bf is present the code is 2 + 369 = 371; if it is absent the code is 369.
int br = (((bq.GCSettingsgetEventMapSection.Contains(bf) ? 1 : 0) * 2) + 369);
a = br;
}

}
