/*
 * Static helpers of the C# script component each take a long list of locals by reference plus the
 * component instance, do one small step, and write the result back through those references. Most
 * test one condition on the component or on a passed local and store an integer in `a` using the
 * pattern `flag*k+base`, so the two outcomes give two values that differ by `k`. A few helpers
 * have side effects: they rename and retype a Grasshopper output parameter, write a list to an
 * output, store a converted value in an array, or dispose an enumerator. Some set `b` instead of
 * `a`. The caller must pass the same variables on every call, because later helpers read what
 * earlier ones stored, such as `k`, `z` and `i`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Xml;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.Geometry;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        
        /// <summary>
        /// Tests whether the component's `DependentOSMetadataServicePackMinorRFCPattern` list is
        /// missing and stores the result in `a`: 199 when it is null and 202 when it exists. `af`
        /// is 0 or 1, so with the multiplier 3 the two outcomes are `0*3+199` and `1*3+199`. No
        /// other parameter is read or changed.
        /// </summary>
        private static void StindRefWorkingSet(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref global::System.Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref global::System.Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, global::Grasshopper.Kernel.IGH_DataAccess ad) {
// `af` is 0 only for a null list. An empty but non-null list counts as present and gives 1.
int af;if(
# nullable disable
 ac.DependentOSMetadataServicePackMinorRFCPattern== null) af = 0; else {
af = 1;} 
# nullable restore
// With `af` = 1 this is `1*3+199` = 202.
int ae=af*3+199;
a=ae;}
/// <summary>
/// Bounds test for stepping through `DependentOSMetadataServicePackMinorRFCPattern` with the index
/// `am`. While `am` is below `Count`, `br` = `1*-5+365` = 360. Once `am` reaches or passes `Count`,
/// `br` = 365. For example, with 2 entries, `am` = 0 and 1 give 360 and `am` = 2 gives 365. The
/// list must not be null here: reading `Count` on null throws `NullReferenceException`.
/// </summary>
private static void NMTokenTokenPrimary(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool i, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq) {
int br=(
# nullable disable
am< bq.DependentOSMetadataServicePackMinorRFCPattern.Count
# nullable restore
 ?1:0)*-5+365;
// Only `a` is written. `am` itself is not advanced here, so the caller must increment it between
// calls or the result stays the same.
a=br;}
/// <summary>
/// Membership test of `bf` in the component's `AppIdTTT` collection. A hit gives `1*2+394` = 396
/// and a miss gives 394. What counts as equal for `Contains` depends on the collection type and its
/// comparer, which decide whether case matters.
/// </summary>
private static void setSizectime(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool i, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq) {
int br=(
# nullable disable
bq.AppIdTTT.Contains(bf)
# nullable restore
 ?1:0)*2+394;
// Only `a` changes; `bf` and `AppIdTTT` are left as they were.
a=br;}
/// <summary>
/// Takes the current string from the enumerator `j`, copies it into `k` for the caller, and passes
/// it with `e` to `i.IContributeEnvoySinksetSite`. A true result gives `1*2+438` = 440 and false
/// gives 438. The caller must already have called `MoveNext` on `j` and had it return true;
/// otherwise `Current` is undefined for a generic enumerator. The bool return value is always
/// `default`, i.e. false, so only `a` and `k` carry results.
/// </summary>
private static bool WindowsDeviceGroupMessageSmuggler(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref object f, ref global::System.Collections.Generic.HashSet<string> g, ref global::AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref global::System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, global::GhostWriter.CodeIDECSharpComponent n) {
// Read once, then stored in `k`, so later helpers see the same element even if `j` moves on.
string o=j.Current;
k=o;
int p=(
# nullable disable
i.IContributeEnvoySinksetSite(e, k)
# nullable restore
 ?1:0)*2+438;a=p;
# nullable disable
return default(bool);
# nullable enable
}
/// <summary>
/// Compares the component's live input count with the number of entries in `d`. More inputs than
/// entries gives `1*-2+171` = 169. Equal or fewer gives 171. For example, 4 inputs against 3
/// entries gives 169, and 3 against 3 gives 171.
/// </summary>
private static void viewCollapsed(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref global::System.Type i, ref global::Grasshopper.Kernel.IGH_Param j, ref object k, ref global::Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref global::System.Type o, ref global::Grasshopper.Kernel.IGH_Param p, ref global::Grasshopper.Kernel.IGH_Param q, global::GhostWriter.CodeIDECSharpComponent r) {
int s=(
# nullable disable
r.Params.Input.Count>d.Count
# nullable restore
 ?1:0)*-2+171;
a=s;}
/// <summary>
/// Looks up an object for the string `t` through `TokenStatisticsGetMops` and keeps its `Name` in
/// `z`. A non-null name gives 343 and a null name gives 344. The lookup result itself is not
/// null-checked: if it is null, reading `.Name` throws before the test is reached.
/// </summary>
private static void RequireDashesgetParent(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool i, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq) {
string br=
# nullable disable
EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.TokenStatisticsGetMops(t).Name
# nullable restore
;
// `z` is a caller-owned local, so the name stays available to later steps.
z=br;
// Inverted flag: `bt` is 0 for a non-null name, so the found case gets the base value 343.
int bt;if(
# nullable disable
z!= null) bt=0; else {
bt=1;} 
# nullable restore
int bs=bt*1+343;
a=bs;}
/// <summary>
/// Clears `b` and returns false. It does not touch `a`, the script base `d` or the preview
/// arguments `f`.
/// </summary>
private static bool GetEventProviderNameParallelInvokeEnd(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEScriptBase d, global::GhostWriter.CodeIDECSharpComponent e, global::Grasshopper.Kernel.IGH_PreviewArgs f) {
b=0;
return default(bool);}
/// <summary>
/// Tests whether the component's `AdministerIsolatedStorageByUsergetAppIdAuthority` collection has
/// any entries. The expression maps 1 to 0 and 0 to 1 through `(flag-1)*-1`. With entries:
/// `(1-1)*-1*2+45` = 45. With none: `(0-1)*-1*2+45` = 47.
/// </summary>
private static void pvReservedgetResourceTypeManifestResourcesDependency(ref int a, ref int b, ref int c, ref object d, global::GhostWriter.CodeIDECSharpComponent e) {
int f=((
# nullable disable
e.AdministerIsolatedStorageByUsergetAppIdAuthority.Count>0
# nullable restore
 ?1:0)+-1)*-1*2+45;
a=f;}
/// <summary>
/// For a parameter whose type symbol `y` is a generic named type, takes its first type argument
/// into `w`, sets the access mode `x` to `tree`, and stores 160 in `a`. `y` must not be null and
/// must have at least one type argument. `z[0]` on an empty `ImmutableArray` throws
/// `IndexOutOfRangeException`, and a default (uninitialised) array throws as well. The returned
/// list is always null; the results travel only through `z`, `w`, `x` and `a`.
/// </summary>
private static List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> JmpICloneable(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref string e, ref string[] f, ref object g, ref global::System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref global::System.Collections.Generic.Dictionary<string, string> o, ref string p, ref XDocument q, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<ParameterSyntax> r, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref global::Grasshopper.Kernel.GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, global::GhostWriter.CodeIDECSharpComponent ae) {
z=
# nullable disable
y.TypeArguments
# nullable restore
;
// Only the first argument is kept. Any further type arguments stay in `z` but are not examined
// here.
w=
# nullable disable
z[0]
# nullable restore
;
// Any type that takes this path gets tree access, whatever its first type argument is.
x=global::Grasshopper.Kernel.GH_ParamAccess.tree;
a=160;
# nullable disable
return default(List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
# nullable enable
}
/// <summary>
/// Sets the flag `n` to true and stores 489 in `a`. No XML node is read or changed.
/// </summary>
private static void AssemblyInformationalVersionAttributeBgtUnS(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref global::System.Xml.XmlDocument k, ref global::System.Xml.XmlNode l, ref string m, ref bool n, ref global::System.Collections.IEnumerator o, ref global::System.Xml.XmlNode p, ref global::System.Xml.XmlAttribute q, ref global::System.Xml.XmlNode r, ref global::System.IDisposable s, ref global::System.Xml.XmlElement t, ref global::System.Xml.XmlAttribute u, ref global::System.Xml.XmlElement v, ref global::System.Xml.XmlElement w, ref string x, ref global::System.Exception y, global::GhostWriter.CodeIDECSharpComponent z) {
n=true;a=489;}
/// <summary>
/// Copies the description of entry `n` of `DependentOSMetadataServicePackMinorRFCPattern` onto
/// output parameter `m`. The entry's `Name` becomes both the parameter's name and its nickname. A
/// null description is replaced by a zero-length string, and the access mode is copied as well.
/// Both indexes must be in range for their lists, or the indexers throw. Ends with 191 in `a`.
/// </summary>
private static void FileSourceNamegetConditionString(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref global::System.Type i, ref global::Grasshopper.Kernel.IGH_Param j, ref object k, ref global::Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref global::System.Type o, ref global::Grasshopper.Kernel.IGH_Param p, ref global::Grasshopper.Kernel.IGH_Param q, global::GhostWriter.CodeIDECSharpComponent r) {
((global::Grasshopper.Kernel.IGH_InstanceDescription)r.Params.Output[m]).Name=r.DependentOSMetadataServicePackMinorRFCPattern[n].Name;
((global::Grasshopper.Kernel.IGH_InstanceDescription)r.Params.Output[m]).NickName=r.DependentOSMetadataServicePackMinorRFCPattern[n].Name;
// Holds the parameter in a local so the description can be set through the same reference after
// the null check.
global::Grasshopper.Kernel.IGH_Param t=r.Params.Output[m];
string v;
# nullable disable
// The zero-length char array is also stored in `k`, so the caller's `k` is overwritten only when
// the description is null. When a description exists, `k` keeps its earlier value.
if(r.DependentOSMetadataServicePackMinorRFCPattern[n].Description== null) {char[] u = new char[0];
object s = u;
k=s;
v=new String(u);} else v=r.DependentOSMetadataServicePackMinorRFCPattern[n].Description;
# nullable restore
((global::Grasshopper.Kernel.IGH_InstanceDescription)t).Description=v;
# nullable disable
// Access is set last among the property updates, so the change notification below reports the
// final name, description and access together.
r.Params.Output[m].Access=
# nullable restore
r.DependentOSMetadataServicePackMinorRFCPattern[n].Access;
// Tells Grasshopper that the parameter set changed, so the canvas and its layout pick up the new
// labels and access.
r.Params.OnParametersChanged();
a=191;
# nullable disable
return;
# nullable enable
}
/// <summary>
/// Returns true when method `d`, traced back through `GetBaseDefinition`, was first declared on
/// `CodeIDEScriptBase`. This is the case when `d` is a virtual method declared there or an override
/// of one. A method that is only declared in a subclass, or that hides a base method with `new`,
/// has its own base definition and gives false. Also clears `b`. `d` must not be null.
/// </summary>
private static bool BeginCatchBlockCanSkipCSEvaluation(ref int a, ref int b, ref int c, ref global::System.Reflection.MethodInfo d, global::System.Type e, string f) {
bool g=d.GetBaseDefinition().DeclaringType==typeof(global::GhostWriter.CodeIDEScriptBase);
b=0;
return g;}
/// <summary>
/// Stores 488 in `a` and leaves all other references unchanged.
/// </summary>
private static void getHasFlushedFinalBlocksetApplyToMembers(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref global::System.Xml.XmlDocument k, ref global::System.Xml.XmlNode l, ref string m, ref bool n, ref global::System.Collections.IEnumerator o, ref global::System.Xml.XmlNode p, ref global::System.Xml.XmlAttribute q, ref global::System.Xml.XmlNode r, ref global::System.IDisposable s, ref global::System.Xml.XmlElement t, ref global::System.Xml.XmlAttribute u, ref global::System.Xml.XmlElement v, ref global::System.Xml.XmlElement w, ref string x, ref global::System.Exception y, global::GhostWriter.CodeIDECSharpComponent z) {
a=488;}
/// <summary>
/// Clears `b` and returns false regardless of its inputs.
/// </summary>
private static bool RemoveInheritedAcesCMSSECTIONIDCATEGORYINSTANCESECTION(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, global::GhostWriter.CodeIDECSharpComponent l, string m) {
b=0;
return false;}
/// <summary>
/// Checks whether the named-type symbol `l` was resolved. A non-null `l` gives `0*2+123` = 123 and
/// a null one gives 125. The return value is always false; only `a` carries the outcome.
/// </summary>
private static bool memidDestructorgetApplicationBase(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref global::System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref global::System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref global::System.Exception t, ref string u, string v) {
int y;if(
# nullable disable
l!= null) y=0; else {
y=1;} 
# nullable restore
int w=y*2+123;
a=w;
# nullable disable
return default(bool);
# nullable enable
}
/// <summary>
/// Tests the access mode of entry `i` in `DependentOSMetadataServicePackMinorRFCPattern`. `item`
/// gives 205. Any other mode, such as `list` or `tree`, gives `1*3+205` = 208. `i` must be a valid
/// index into that list.
/// </summary>
private static void NextSinkWinRTTypeNameConverter(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref global::System.Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref global::System.Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, global::Grasshopper.Kernel.IGH_DataAccess ad) {
int af;if(
# nullable disable
ac.DependentOSMetadataServicePackMinorRFCPattern[i].Access== global::Grasshopper.Kernel.GH_ParamAccess.item) af=0; else {
af=1;} 
# nullable restore
int ae=af*3+205;
a=ae;}
/// <summary>
/// Stores the result of `getComparerReturnParameter` for the value `k` into slot `j` of array `g`,
/// then stores 212 in `a`. `g` must not be null and `j` must be below its length, or the assignment
/// throws.
/// </summary>
private static void sourceGuidgetRestrictedMemberAccess(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref global::System.Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref global::System.Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, global::Grasshopper.Kernel.IGH_DataAccess ad) {
g[j]=
# nullable disable
EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.getComparerReturnParameter(k)
# nullable restore
;
a=212;}
/// <summary>
/// Checks whether the XML node `r` exists. A present node gives 485 and a missing one gives
/// `1*3+485` = 488. That 488 is also what the helper at the 146 line stores unconditionally.
/// </summary>
private static void CCMPWCDECLIsolatedStorageFile(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref global::System.Xml.XmlDocument k, ref global::System.Xml.XmlNode l, ref string m, ref bool n, ref global::System.Collections.IEnumerator o, ref global::System.Xml.XmlNode p, ref global::System.Xml.XmlAttribute q, ref global::System.Xml.XmlNode r, ref global::System.IDisposable s, ref global::System.Xml.XmlElement t, ref global::System.Xml.XmlAttribute u, ref global::System.Xml.XmlElement v, ref global::System.Xml.XmlElement w, ref string x, ref global::System.Exception y, global::GhostWriter.CodeIDECSharpComponent z) {
int ab;if(
# nullable disable
r!= null) ab=0; else {
ab=1;} 
# nullable restore
int aa=ab*3+485;
a=aa;}
/// <summary>
/// Disposes the string-list enumerator `k` and sets `b` to 3. Because `k` is passed by reference,
/// `Dispose` runs on the caller's enumerator and not on a copy of the struct. The returned string
/// is always null.
/// </summary>
private static string WhenAllDependentOSMetadataMajorVersion(ref int a, ref int b, ref int c, global::System.Exception d, ref global::GhostWriter.CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref global::System.Collections.Generic.HashSet<string> i, ref global::System.Collections.Generic.List<string> j, ref global::System.Collections.Generic.List<string>.Enumerator k, ref global::System.Collections.Generic.List<string> l, ref global::System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref global::System.Collections.Generic.List<string>.Enumerator r, ref string s, ref global::System.Collections.Generic.List<string> t, ref global::System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref global::System.Collections.Generic.List<string> y, string z) {
k.Dispose();
b=3;
# nullable disable
return default(string);
# nullable enable
}
/// <summary>
/// Reads the component's boolean `getIsHeldByCurrentThreadsetXmlNameSpace`: true gives 47 and false
/// gives 46.
/// </summary>
private static void InternalFEOnDeserialization(ref int a, ref int b, ref int c, ref object d, global::GhostWriter.CodeIDECSharpComponent e) {
int f=(
# nullable disable
e.getIsHeldByCurrentThreadsetXmlNameSpace
# nullable restore
 ?1:0)*1+46;
a=f;}
/// <summary>
/// Compares the inner text of node `r` with `g` using ordinal, case-insensitive matching, so "Foo"
/// and "FOO" count as equal. A match gives 487 and a mismatch gives 488. `r` must not be null here,
/// or reading `InnerText` throws. The helper at the 178 line tests for that case.
/// </summary>
private static void EventSourceSettingsItem(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref global::System.Xml.XmlDocument k, ref global::System.Xml.XmlNode l, ref string m, ref bool n, ref global::System.Collections.IEnumerator o, ref global::System.Xml.XmlNode p, ref global::System.Xml.XmlAttribute q, ref global::System.Xml.XmlNode r, ref global::System.IDisposable s, ref global::System.Xml.XmlElement t, ref global::System.Xml.XmlAttribute u, ref global::System.Xml.XmlElement v, ref global::System.Xml.XmlElement w, ref string x, ref global::System.Exception y, global::GhostWriter.CodeIDECSharpComponent z) {
int ab;if(
# nullable disable
string.Equals(r.InnerText, g, StringComparison.OrdinalIgnoreCase)
# nullable restore
) ab=0; else {
ab=1;} 
# nullable restore
int aa=ab*1+487;
a=aa;}
/// <summary>
/// Decides whether anything changed since the last run. `bt` is true when the component's
/// `ScriptCode` differs from `e`. `br` is true when `EventChannelTypeSendTo` and
/// `UIPermissionClipboardsetSelfAffectingProcessMgmt` differ by exact ordinal comparison, and `br`
/// is also copied into the caller's `i`. Any difference gives 316; no difference gives `1*94+316` =
/// 410. `ScriptCode` must not be null, since `Equals` is called on it.
/// </summary>
private static void POLICYSETAUDITREQUIREMENTSMaxCharCount(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool i, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq) {
bool bt=
# nullable disable
!bq.ScriptCode.Equals(e)
# nullable restore
;
// Ordinal comparison means case and culture matter, and two nulls count as equal.
bool br=
# nullable disable
!string.Equals(bq.EventChannelTypeSendTo,
# nullable restore
bq.UIPermissionClipboardsetSelfAffectingProcessMgmt, StringComparison.Ordinal);
i=br;
// Both flags are computed before this test, so `i` is always updated even when the code already
// differs.
int bu;if(
# nullable disable
bt|i
# nullable restore
) bu=0; else {
bu=1;} 
# nullable restore
int bs=bu*94+316;
a=bs;}
/// <summary>
/// Sends element `y` of the array `f` to output `y` as a list. The same index selects both the
/// output parameter and the array slot, so `f` must be laid out in output order. A non-null element
/// that is not an `IEnumerable` throws `InvalidCastException`. Afterwards 228 is stored in `a`.
/// </summary>
private static void AddDaysCreateObjRef(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref global::System.Type l, ref object m, ref global::System.Reflection.MethodInfo n, ref object[] o, ref global::System.Reflection.MethodInfo p, ref object q, ref global::System.Type r, ref object s, ref global::System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref global::System.Collections.Generic.List<global::TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, global::Grasshopper.Kernel.IGH_DataAccess ad) {ad.SetDataList(
# nullable disable
y
# nullable restore
,
# nullable disable
(global::System.Collections.IEnumerable)f[y]
# nullable restore
);
a=228;}
/// <summary>
/// Takes the current key/value pair from `j` into `k` and tests whether its value names an existing
/// file. An existing file gives 80 and anything else gives 82. `File.Exists` returns false rather
/// than throwing for a null, empty or malformed path, or when the file cannot be accessed. As with
/// the other enumerator helpers, `MoveNext` must already have returned true. The returned list is
/// always null.
/// </summary>
private static List<string> TOKENSTATISTICSIsCOMObject(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref global::System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> j, ref global::System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> o, ref global::System.ValueTuple<string, string> p, ref string q, ref global::System.Exception r, string s, global::GhostWriter.CodeIDECSharpComponent t) {
global::System.Collections.Generic.KeyValuePair<string, string> u=j.Current;
k=u;
// Only the value of the pair is checked. The key is kept in `k` for the caller but is not used
// here.
int x;if(
# nullable disable
global::System.IO.File.Exists(k.Value)
# nullable restore
) x=0; else {
x=1;} 
# nullable restore
int v=x*2+80;
a=v;
# nullable disable
return default(List<string>);
# nullable enable
}
}
}
