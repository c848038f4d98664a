/*
 * Static step methods of the C# script component, each doing one small action on values the caller
 * passes by reference and reporting its outcome through the integers a, b and c. Most compute a
 * from one test as (condition result × factor) + base, so a lands on one of exactly two values.
 * Others set b, sometimes with c, and return the default of their return type. The actions include
 * checking a path with File.Exists, reading a component input through IGH_DataAccess, collecting
 * the Rhino, Grasshopper and GH_IO assembly locations, testing by reflection whether a method
 * comes from CodeIDEScriptBase, moving list enumerators into a HashSet and joining lines into one
 * string. State shared between steps lives in the ref locals and in fields of the component
 * instance passed last, so each step sees what earlier steps wrote there, including loop counters
 * advanced in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{

  public sealed partial class CodeIDECSharpComponent
  : CodeIDEBaseComponent
  {
   
    /// <summary>
    /// Tests only whether the string l is set. Every other argument is passed through untouched,
    /// and the returned list is always the default, null.
    /// </summary>
    private static System.Collections.Generic.List<string> RemoveSpecificGetRequiredCustomModifiers
    (ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> j, ref KeyValuePair<string,string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<(string,string)> n, ref (string,string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
{
// The condition selects 0 or 1, which is multiplied by 5 and added to 94. A non-null l gives a =
// 94; a null l gives a = 99. An empty string counts as non-null here and also gives 94.
a =((l != null ? 0 : 1) * 5 + 94);
return default;
}

    /// <summary>
    /// Looks only at one field of the component instance ac. None of the reflection, parameter-list
    /// or data-access arguments are read or changed.
    /// </summary>
    private static void getPersistKeyInCspIsNetFxTimeSpanLegacyFormatMode
    (ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// A non-null DateTimeKindSetHandleAsInvalid gives a = 192 + 0 = 192; a null one gives 192 + 1 =
// 193.
a =((ac.DateTimeKindSetHandleAsInvalid != null ? 0 : 1) * 1 + 192);
}

    /// <summary>
    /// Performs no test. It writes b and c and returns the default bool, false. The caller's a
    /// keeps whatever value it had before the call.
    /// </summary>
    private static bool getBaseNameCgt
    (ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
// b and c are set together here, as in the other steps that end with b = 3. The call always
// produces exactly these two numbers.
b = 3;
c = 137;
return default;
}
 
    /// <summary>
    /// Checks whether the string ai is already an element of the string list ad.
    /// </summary>
    private static void opLessThanSyncSortedList
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
// List.Contains compares with string equality. A match gives a = 1 + 344 = 345, no match gives a =
// 344. A null ai matches only if ad holds a null entry. If ad itself is null, the call throws
// before a is written.
a =((ad.Contains(ai) ? 1 : 0) * 1 + 344);
}

    /// <summary>
    /// Only sets b and leaves a and c as they were.
    /// </summary>
    private static void PoprefModeHZ
    (ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
{
b = 0;
}

    /// <summary>
    /// Advances the index ag over the array af, one element per call.
    /// </summary>
    private static void getTokenSubOvfUn
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
// ag is incremented before the comparison, and the new value stays in the caller's variable
// whichever branch is chosen. With af.Length = 3, ag going from 1 to 2 is still in range: 1 × −7 +
// 348 = 341. ag going from 2 to 3 is past the end and gives 348. An empty array gives 348 on the
// first call.
a =((ag +=1 )<af.Length ? 1 : 0) * -7 + 348;
}

    /// <summary>
    /// Of the many XML-related arguments, only the bool n is examined.
    /// </summary>
    private static void PanicLevelsetHeaders
    (ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
{
// n true gives a = 467 + 1 = 468; n false gives a = 467.
a =((n ? 1 : 0) * 1 + 467);
}

    /// <summary>
    /// Clears the caller's flag i and returns false. b and c are set as fixed values.
    /// </summary>
    private static bool CriticalHandlegetCurrentCulture
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
{
// The local n always holds false, so i ends as false on every call, regardless of its value on
// entry.
var n =false;
i =n;
b = 3;
c = 24;
return default;
}

    /// <summary>
    /// Resolves a value from the string s through a helper and keeps its Name in v for later steps.
    /// </summary>
    private static void WriteTosetInitializationFlags
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
// The assignment to v happens inside the condition, so v is updated before a is chosen. A non-null
// Name gives a = 316; a null Name gives 317.
a =((v =GhostWriter.src.IsHighSurrogateIsolatedStoragePermissionAttribute.IdentificationAsDate.WrappedObjectInterfaceMethods(s).Name)!=null ? 0 : 1) * 1 + 316;
}

    /// <summary>
    /// Tests whether the file path l names an existing file. The returned list is always null.
    /// </summary>
    private static System.Collections.Generic.List<string> GroupSidGetReplyMessage
    (ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> j, ref KeyValuePair<string,string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<(string,string)> n, ref (string,string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
{
// File.Exists returns false rather than throwing for a null, empty or malformed path. A path to a
// directory also returns false. An existing file gives a = 96; any other case gives 0 + ... = 3 +
// 96 = 99.
a =((File.Exists(l) ? 0 : 1) * 3 + 96);
return default;
}

    /// <summary>
    /// Sets a to one fixed value with no test, so this step always leads to the same next value.
    /// </summary>
    private static void TokenStatisticsProgress
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
a =369;
}

    /// <summary>
    /// Restores the component's dependencies and then raises the component flag
    /// NativeStackRegisterRuntimeHelpers.
    /// </summary>
    private static void GetExtensionWindowsImpersonationFlowMode
    (ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
{
// This call runs first. If RestoreDependencies throws, the flag below is never set and b keeps its
// old value.
ah.RestoreDependencies();
// The flag is only ever set to true here; it is never cleared in this step.
ah.NativeStackRegisterRuntimeHelpers =true;
b = 0;
}

    /// <summary>
    /// Performs no test. It sets only b and returns a null list.
    /// </summary>
    private static System.Collections.Generic.List<string> BuiltInPermissionFlaggetCurrentContext
    (ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> j, ref KeyValuePair<string,string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<(string,string)> n, ref (string,string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
{
b = 3;
return default;
}

    /// <summary>
    /// Writes b = 5 and c = 374 and leaves a alone.
    /// </summary>
    private static void SchedulerPairsetOrder
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
b = 5;
c = 374;
}

    /// <summary>
    /// Chooses a from a bool field of the component f. d and e are not used by this step.
    /// </summary>
    private static bool PopipopHasCreationContext
    (ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
{
// A true DecrementReferenceCountIntPtrTypeInfo gives a = 213; a false one gives a = 212.
a =((f.DecrementReferenceCountIntPtrTypeInfo ? 1 : 0) * 1 + 212);
return default;
}

    /// <summary>
    /// Gathers the file locations of four assemblies into u, v, w and x, then branches on the last
    /// one.
    /// </summary>
    private static void OnStartgetNativeDigits
    (ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
{
// Curve, GH_Component, GH_ISerializable and CodeIDEScriptBase each stand for the assembly that
// defines them. So u, v, w and x hold the paths of the Rhino geometry assembly, the Grasshopper
// assembly, the GH_IO assembly and this plugin's own assembly.
u = typeof(Curve).Assembly.Location;
v = typeof(GH_Component).Assembly.Location;
w = typeof(GH_ISerializable).Assembly.Location;
x = typeof(CodeIDEScriptBase).Assembly.Location;
// Assembly.Location is an empty string, not null, for an assembly loaded from bytes instead of a
// file. An empty x gives a = 1 × 2 + 29 = 31; a real path gives a = 29.
a =(x == "" ? 1 : 0) * 2 + 29;
// d is typed as object and receives a new empty char array. Each call creates a fresh empty array.
d =new char[]{};
}

    /// <summary>
    /// Performs no test. It sets b and returns false, leaving the set g and the enumerator j
    /// unchanged.
    /// </summary>
    private static bool PopDirectionIsolateCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
b = 3;
return default;
}

    /// <summary>
    /// Reads one component input into k and tests whether it arrived as a Grasshopper goo value.
    /// </summary>
    private static void LimitExceededSecurityRuntime
    (ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
// Resetting k first means a stale value from an earlier call cannot pass the type test below if
// GetData leaves k unchanged.
k =null;
// j is the input index. The bool result of GetData is not kept, so a failed read is detected only
// through k.
ad.GetData(j,ref k);
// The is test is false for null. k as an IGH_Goo gives a = 179; k as null or any other type gives
// a = 180.
a =((k is IGH_Goo ? 0 : 1) * 1 + 179);
}

    /// <summary>
    /// Reports whether method d originates in CodeIDEScriptBase.
    /// </summary>
    private static bool getSecurityRuleSetArgumentCount
    (ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
{
// GetBaseDefinition walks an override back to its first declaration. An override of a
// CodeIDEScriptBase virtual therefore also yields true. A method first declared in a derived
// script class, or a new member that hides a base one, yields false.
var g =d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
b = 0;
return g;
}

    /// <summary>
    /// Branches on whether the parameter syntax t carries a default value. The returned list is
    /// always null.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> ConsoleStreamISecurityEncodable
    (ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string,string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
{
// ParameterSyntax.Default is the "= value" clause and is null when the parameter has none. For int
// x the result is a = 164; for int x = 5 it is a = 165.
a =(t.Default==null ? 0 : 1) * 1 + 164;
return default;
}

    /// <summary>
    /// Branches on whether the component's TypeLibExporterFlagsgetZone string is empty. It also
    /// stores an empty char array in d and returns null.
    /// </summary>
    private static string CallBackHelperEqualityComparer
    (ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
{
// Only "" counts as empty here. "" gives a = 7, while a null string is not equal to "" and gives a
// = 6.
a =(e.TypeLibExporterFlagsgetZone == "" ? 1 : 0) * 1 + 6;
d =new char[]{};
return default;
}

    /// <summary>
    /// Moves one element from the list enumerator k into the set i per call, and stops when the
    /// list is exhausted.
    /// </summary>
    private static string IsolatedStorageExceptionIsSddlConversionSupported
    (ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
{
// Current is read before MoveNext, so the caller must already have advanced k onto a valid
// element. Otherwise Current holds the default value, null.
x =k.Current;
// HashSet.Add ignores an element already present, so duplicates in the list are stored once.
i.Add(x);
// List<string>.Enumerator is a struct. Passing it by ref is what lets MoveNext advance the
// caller's enumerator rather than a copy. A further element gives a = 1 × −2 + 278 = 276; the end
// of the list gives a = 278.
a =(k.MoveNext() ? 1 : 0) * -2 + 278;
return default;
}

    /// <summary>
    /// Copies the script instance's clipping box out through e and reports success.
    /// </summary>
    private static bool FullTrustZoneTrustedPtr
    (ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
{
// BoundingBox is a struct, so e receives a copy, and later changes to e do not alter d. A null d
// throws here before b is set.
e =d.ClippingBox;
var g =true;
b = 0;
return g;
}

    /// <summary>
    /// Advances the counter ac over the component's setSoapActionSilverlight collection, one item
    /// per call.
    /// </summary>
    private static void IContextPropertyXdrPrimitive
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
// As with ag above, ac keeps its incremented value in both branches. With Count = 2, ac going from
// 0 to 1 gives 1 × −5 + 338 = 333; ac going from 1 to 2 gives 338.
a =((ac +=1 )<bf.setSoapActionSilverlight.Count ? 1 : 0) * -5 + 338;
}

    /// <summary>
    /// Always returns false and sets b to 0. None of the set or enumerator arguments are touched.
    /// </summary>
    private static bool getUseStdAsciiRulesPureAttribute
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
var o =false;
b = 0;
return o;
}

    /// <summary>
    /// Produces the collected lines in y as one string.
    /// </summary>
    private static string InitialCountsetViewAccessControl
    (ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
{
// Lines are separated by the platform newline, with none added after the last line. ["a", "b"]
// becomes "a", newline, "b". An empty list yields "", and a null list makes string.Join throw.
var aa =string.Join(System.Environment.NewLine, y);
b = 0;
return aa;
}

    /// <summary>
    /// Performs no test. It sets b = 3 and c = 262 and returns null.
    /// </summary>
    private static string getSetActorAsReferenceWhenCopyingClaimsIdentityMetadataSectionEntryFieldId
    (ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
{
b = 3;
c = 262;
return default;
}

    /// <summary>
    /// Supplies the component's toolbar exposure level and sets b to 0.
    /// </summary>
    private static GH_Exposure nextPtrToStringAnsi
    (ref int a, ref int b, ref int c)
{
b = 0;
// GH_Exposure.tertiary places the component in the third group of its panel on the Grasshopper
// toolbar.
return GH_Exposure.tertiary;
}

    /// <summary>
    /// Only sets b to 0; every other argument passes through unchanged.
    /// </summary>
    private static void GetTargetTypeIChannelInfo
    (ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int,int) al, ref string am, ref string an, ref XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<(string,string)> @as, ref (string,string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref System.Collections.Generic.IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
{
b = 0;
}

  }

}
