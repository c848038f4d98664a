/*
 * Small static step functions of CodeIDECSharpComponent, each doing one piece of work on variables
 * the caller passes by reference and then recording where control goes next. Branching steps test
 * one condition, such as a parameter's GH_ParamAccess, a null check, an output flag or a string
 * match, and write a step number into a as a fixed base plus an offset chosen by the outcome.
 * Other steps do one concrete action and then set b, and sometimes c, instead of a. These actions
 * include disposing an enumerator, trimming a trailing two-character separator, reading a script's
 * clipping box, testing whether a method comes from CodeIDEScriptBase, and resolving the
 * Grasshopper assembly path. Because the working values are ref parameters, anything a step
 * writes, such as the reset index r or the enumerator copied into k, is what the next step sees.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
#pragma warning disable
namespace GhostWriter{
public sealed partial class CodeIDECSharpComponent:CodeIDEBaseComponent{
/// <summary>
/// Releases the string enumerator held in ba and then sets b to 3 without touching a. ba must
/// already hold an enumerator, because calling Dispose on a null ba throws NullReferenceException
/// before b is written.
/// </summary>
static void ConvertTimeBySystemTimeZoneIdIgnoreSyncCtx(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
ba.Dispose();
b=3;
}
/// <summary>
/// Chooses the next step from whether the named type symbol in l has been resolved. It always
/// returns false, so the caller gets its outcome only through a.
/// </summary>
static bool WebNametypekind(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, 
ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, 
ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, 
ref Exception t, ref string u, string v){
// The offset is 0 when l is set and 1 when it is null, times 2. For example, a non-null l gives
// 0*2+138 = 138 and a null l gives 1*2+138 = 140.
a=(!(l is null)?0:1)*2+138;
return false;
}
/// <summary>
/// Disposes the key/value enumerator in j, sets b to 3 and returns null, since
/// default(List&lt;string&gt;) is null. j must be non-null or Dispose throws before b is set.
/// </summary>
static List<string> RandomizedObjectEqualityComparerGreen(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Key, string Value)> o, ref(string Key, string Value) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t){
j.Dispose();
b=3;
return default(List<string>);
}
/// <summary>
/// Branches on how the parameter at index r of list j is accessed. A tree parameter gives 0*3+328 =
/// 328, and item or list access gives 1*3+328 = 331. r must lie within j's bounds or the indexer
/// throws ArgumentOutOfRangeException.
/// </summary>
static void removeUnobservedTaskExceptionAddPermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
a=(j[r].Access==GH_ParamAccess.tree?0:1)*3+328;
}
/// <summary>
/// Reports whether method d is declared in CodeIDEScriptBase or overrides a virtual method first
/// declared there, and sets b to 0.
/// </summary>
static bool CodePagegetFullPath(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f){
// GetBaseDefinition walks an override back to the class that first declared it. An override of a
// CodeIDEScriptBase method therefore still matches, while a new method declared only in a derived
// class does not.
bool g=d.GetBaseDefinition().DeclaringType==typeof(CodeIDEScriptBase);
b=0;
return g;
}
/// <summary>
/// Starts an enumeration over the list t, stores the enumerator in k, sets a to 288 and returns
/// null. t must be non-null, or GetEnumerator throws.
/// </summary>
static string ValidOnDTString(ref int a, ref int b, ref int c, Exception d, ref BaseUtcOffsetTOKENUSER e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, 
ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z){
// List<string>.Enumerator is a mutable struct, so it is copied into the caller's k. The caller
// then advances that variable and keeps its position between steps.
var aa=t.GetEnumerator();
k=aa;
a=288;
return default(string);
}
/// <summary>
/// Branches on whether the tuple enumerator o exists: a is 1*0+127 = 127 when o is set and 1*1+127
/// = 128 when it is null. The return value is always null.
/// </summary>
static List<string> IKeyValuePairChannelPriority(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Key, string Value)> o, ref(string Key, string Value) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t){
a=1*(o!=null?0:1)+127;
return default(List<string>);
}
/// <summary>
/// Always answers false and sets b to 0, whatever method, type or name it is given.
/// </summary>
static bool CurrentThreadRequiresSecurityContextCapturebufferSize(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f){
bool g=false;
b=0;
return g;
}
/// <summary>
/// Finishes a built-up string and prepares the next pass over the parameter list j, ending with a
/// set to 333.
/// </summary>
static void SetLengthToFirstNullHaveHour(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
// Cuts the last two characters off l, so a text built as "x, y, " becomes "x, y". If l has fewer
// than two characters, Substring throws ArgumentOutOfRangeException.
l=l.Substring(0, l.Length-2);
// The same empty char array is kept in g and used to build an empty q, so q starts as "".
var chars=new char[0];
g=chars;
q=new string(chars);
// r is the index that removeUnobservedTaskExceptionAddPermission reads from j, so resetting it to
// 0 restarts that walk at the first entry.
r=0;
a=333;
}
/// <summary>
/// Branches on the IsOutput flag of the entry at index am in
/// GetMethodFromDocumentPositionAggregateDictionary: an output gives 347 and anything else 348. am
/// must be a valid key or index for that collection.
/// </summary>
static void getProgIdCMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUP(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
a=1*(bq.GetMethodFromDocumentPositionAggregateDictionary[am].IsOutput?0:1)+347;
}
/// <summary>
/// Copies the clipping box of script instance d into e, sets b to 0 and returns true. d must be
/// non-null. Rhino's BoundingBox is a struct, so e receives a copy and later changes to e do not
/// alter d.
/// </summary>
static bool TraceLoggingDataTypeGetObject(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f){
e=d.ClippingBox;
b=0;
return true;
}
/// <summary>
/// Builds the string sequence for component d by creating an XContentTypeHasEmbeddedSource with the
/// argument -2 and binding d through its TEraTokengetPermissionState property. That object is
/// returned as the IEnumerable&lt;string&gt;, and b is set to 0.
/// </summary>
static IEnumerable<string> DangerousReleaseFixupHolder(ref int a, ref int b, ref int c, CodeIDECSharpComponent d){
var e=new XContentTypeHasEmbeddedSource(-2){TEraTokengetPermissionState=d};
b=0;
return e;
}
/// <summary>
/// Branches on the access mode of parameter x in list w. Item access gives 0+209 = 209, and list or
/// tree access gives 1+209 = 210. x must be within w's bounds.
/// </summary>
static void getUserMessageLastAccessTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, 
ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, 
ref object[] u, ref object[] v, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> w, ref int x, ref int y, 
ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad){
// The assignment inside the condition also stores the access mode in z, so later steps can read it
// without indexing w again.
a=1*((z=w[x].Access)!=GH_ParamAccess.item?1:0)+209;
}
/// <summary>
/// Compares the component's BinaryObjectDefaultGrantSet with the string i. Equal values give 59 and
/// different values give 60. String == compares contents ordinally, and two nulls count as equal.
/// </summary>
static void getObjectUrlgetLocalizationResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, 
ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r){
a=1*(r.BinaryObjectDefaultGrantSet==i?0:1)+59;
}
/// <summary>
/// Branches only on whether type e is null: null gives 0+237 = 237 and a real type gives 238. The
/// return value is always false.
/// </summary>
static bool EventSourceExceptionXmlFieldOrder(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f){
a=1*(e==null?0:1)+237;
return false;
}
/// <summary>
/// Branches on whether the component currently holds script code. A non-null ScriptCode gives 300,
/// and null gives 301.
/// </summary>
static void getLastAccessTimesetTargetTypeName(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
a=1*(bq.ScriptCode is not null?0:1)+300;
}
/// <summary>
/// Hands back the list already held in d unchanged, and sets b to 0.
/// </summary>
static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> RuntimeFeaturegetPrincipal(ref int a, ref int b, ref int c, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> d, ref string e, ref string[] f, ref object g, 
ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae){
b=0;
return d;
}
/// <summary>
/// Passes the string in bl to the component's LogAlwaysListDirectory. It then sets b to 4 and c to
/// 396 rather than choosing a next step through a.
/// </summary>
static void GetAtRegister(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, 
ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref(int LastIndexInclusive, int Length) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Key, string Value)> bd, ref(string Key, string Value) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq){
// bl is passed as is, so a null bl reaches LogAlwaysListDirectory unchecked.
bq.LogAlwaysListDirectory(bl);
b=4;
c=396;
}
/// <summary>
/// Sets b to 4 and c to 131 and returns null, with no other effect on its arguments.
/// </summary>
static List<string> NormalProcessArchitecture(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Key, string Value)> o, ref(string Key, string Value) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t){
b=4;
c=131;
return default(List<string>);
}
/// <summary>
/// Stores in n the file path of the assembly that defines GH_Component, then sets a to 77.
/// </summary>
static void IMessagesetWrapNonExceptionThrows(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r){
// Assembly.Location gives the on-disk path of the loaded Grasshopper assembly. It is an empty
// string when that assembly was loaded from a byte array rather than from a file.
n=typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
a=77;
}
}
}
