/*
 * Holds single-step routines for a state-driven runtime of a Grasshopper C# script component. Each
 * static method runs one small step and reports where execution goes next through its ref state,
 * flow and target integers. Every local of the enclosing routine is passed by ref, so consecutive
 * steps share one set of variables. Branches are written as (test ? 1 : 0) * offset + base, so a
 * true test selects base plus offset and a false test selects base. Steps that write flow, and
 * sometimes target, instead of state hand a leave or jump code back to the driver. The steps touch
 * Roslyn syntax and symbols, XML attributes, Grasshopper data access and script folder paths.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Eto.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Rhino.Geometry;
using Grasshopper;
using System.IO.Compression;
using System.Reflection;
using GhostWriter.src;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

/// <summary>
/// Takes the whole set of locals of a larger routine by ref but reads none of them; only the two
/// control codes change.
/// </summary>
private static void getReturnXmlElementNameQueryChangeID(ref int state, ref int flow, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> j, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> k, ref string l, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator m, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority n, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
  // Flow 5 with target 366 passes a jump back to the driver, and state keeps whatever value it
  // had.
  flow = 5;
  target = 366;
}

/// <summary>
/// Exit step for a routine that returns a string.
/// </summary>
private static string NewKeysetgetAssemblyFlags(ref int state, ref int flow, ref int target, Exception d, ref CodeIDECSharpComponent.VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
{
    // Flow 4 and target 265 tell the driver where to continue. The returned null is not the
    // routine's answer, because the caller reads the control codes.
    var nextFlow = 4;
    flow = (int)nextFlow;
    var nextTarget = 265;
    target = (int)nextTarget;
    var result = default(string);
    return (string)result;
}

/// <summary>
/// Asks whether the class currently held in classDeclaration declares at least one method that
/// passes a shared predicate.
/// </summary>
private static bool MinimumRequiredVersionReadAsync(ref int state, ref int flow, ref int target, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
  // Keeps only MethodDeclarationSyntax members and tests each with Any. The predicate delegate is
  // built on first use and cached in a static field through ??=, so later calls reuse the same
  // instance.
  var anyMethod = Enumerable.Any<MethodDeclarationSyntax>(Enumerable.OfType<MethodDeclarationSyntax>((IEnumerable)((TypeDeclarationSyntax)classDeclaration).Members), (Func<MethodDeclarationSyntax, bool>) (CodeIDECSharpComponent.errremoveEventWritten.InteropXmlTypeEntryMarshalTypeRef ?? (CodeIDECSharpComponent.errremoveEventWritten.InteropXmlTypeEntryMarshalTypeRef = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.errremoveEventWritten.getFormatFileAssociationDefaultIcon.AllowDashesSecurityContextSwitcher))));
  hasMethod = anyMethod;
  // The answer is kept in hasMethod for later steps. True gives state 138 (1 * 1 + 137) and false
  // gives 137.
  var nextState = (hasMethod ? 1 : 0) * (int)1 + (int)137;
  state = (int)nextState;
  // The bool return is not the test result, which lives in hasMethod.
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Loop-body step over a string enumerator; MoveNext must already have returned true in an earlier
/// step, otherwise Current is undefined.
/// </summary>
private static bool SymbolTypeLicenseFileValue(ref int state, ref int flow, ref int target, Exception d, ref string value, ref object f, ref HashSet<string> g, ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars checker, ref IEnumerator<string> enumerator, ref string current, ref string l, ref bool m, CodeIDECSharpComponent n)
{
  // The element is copied into the shared current slot so that later steps see the same string.
  var item = enumerator.Current;
  current = (string)item;
  // The checker is asked about the pair (value, current). True gives 416 (1 * 2 + 414) and false
  // gives 414.
  var nextState = (checker.IContributeObjectSinkgetToken(value, (string)current) ? 1 : 0) * (int)2 + (int)414;
  state = (int)nextState;
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Loop-advance step for a key/value enumerator.
/// </summary>
private static void getReturnXmlElementNameNewEnum(ref int state, ref int flow, ref int target, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
{
  // The negative offset makes a remaining pair send state down to 58 (1 * -18 + 76), while an
  // exhausted enumerator yields 76.
  var nextState = (enumerator.MoveNext() ? 1 : 0) * (int)-18 + (int)76;
  state = (int)nextState;
}

/// <summary>
/// Membership test before using item against list.
/// </summary>
private static List<string> getCurrentUICulturegetVisualizerObjectSourceTypeName(ref int state, ref int flow, ref int target, Exception d, ref List<string> list, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string item, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
{
  // List.Contains compares with string equality, so an equal string already in the list counts as
  // a duplicate. Present gives 101 and absent gives 100; the list itself is not modified here.
  var contains = ((List<string>) list).Contains((string) item);
  var nextState = (contains ? 1 : 0) * (int)1 + (int)100;
  state = (int)nextState;
  var result = default(List<string>);
  return (List<string>)result;
}

/// <summary>
/// Finishing step that yields false and flow 0; the MethodInfo slot d, the Type and the name are
/// left as they are.
/// </summary>
private static bool SoapIdrefGetLastWriteTimeUtc(ref int state, ref int flow, ref int target, ref MethodInfo d, Type e, string f)
{
  var result = false;
  flow = (int)0;
  return (bool)result;
}

/// <summary>
/// Tests the setting read from the component for emptiness and leaves the zero-length char array
/// boxed in holder for later steps.
/// </summary>
private static string LSATRUSTINFORMATIONEverything(ref int state, ref int flow, ref int target, ref object holder, CodeIDECSharpComponent component)
{
  var setting = component.getUseNewMaxArraySizeSetting;
  var empty = new char[0];
  var boxed = (object)empty;
  holder = boxed;
  // The comparison is between the setting and a string built from the zero-length array. Because
  // the string != operator treats null as different from any instance, a null setting takes the
  // not-equal branch.
  var isEmpty = (setting != new string(empty) ? 0 : 1);
  // Equal gives state 7 (1 * 1 + 6) and any other value, including null, gives 6.
  var nextState = isEmpty * 1 + 6;
  state = (int)nextState;
  var result = default(string);
  return (string)result;
}

/// <summary>
/// Jump step with no checks.
/// </summary>
private static void ImportParameterssetItem(ref int state, ref int flow, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
{
  // Flow 3 with target 449 is handed to the driver, and every string slot stays untouched.
  flow = 3;
  target = 449;
}

/// <summary>
/// Compares one XML attribute against an expected value to choose the next step.
/// </summary>
private static void CodeGroupExit(ref int state, ref int flow, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string expected, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
{
  // The attribute slot must be non-null by now, or reading Value throws. String inequality here is
  // ordinal and case-sensitive.
  var differs = (attribute.Value != expected ? (int)1 : (int)0);
  var branch = (int)((int)differs != (int)0 ? 1 : 0);
  // A different value gives 464 (1 * 2 + 462) and a matching value gives 462.
  var nextState = (int)(branch != 0 ? 1 : 0) * (int)2 + (int)462;
  state = (int)nextState;
}

/// <summary>
/// Minimal finishing step that only sets flow 0 and leaves state and target alone.
/// </summary>
private static void FOleAutomationDateBuffer(ref int state, ref int flow, ref int target)
{
  flow = (int)0;
}

/// <summary>
/// Error path of a step that works with parameter data and reflection.
/// </summary>
private static void VTRECORDSuppressUnmanagedCodeSecurityAttribute(ref int state, ref int flow, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
{
  // Posts the component's stored message text as an Error-level runtime message on the component
  // before leaving.
  component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, (string) component.ICspAsymmetricAlgorithmCCMSCPASCAL);
  // Flow 6 and target 212 match the silent exit step below, so the error path and the silent path
  // continue at the same point.
  flow = (int)6;
  target = (int)212;
}

/// <summary>
/// Same exit as the error-reporting step (flow 6, target 212), but it posts no runtime message.
/// </summary>
private static void ZBestFitDisabled(ref int state, ref int flow, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
{
  flow = (int)6;
  target = (int)212;
}

/// <summary>
/// Branches on a flag computed in an earlier step.
/// </summary>
private static bool PurgeAuditGenericPrincipal(ref int state, ref int flow, ref int target, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool flag, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
{
  // True gives 135 (1 * 2 + 133) and false gives 133.
  var nextState = (flag ? 1 : 0) * 2 + 133;
  state = (int)nextState;
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Returns the folder that contains the path stored in the component's setting. For example,
/// "/scripts/a.cs" gives "/scripts".
/// </summary>
private static string getDeniedPermissionsException(ref int state, ref int flow, ref int target, ref object d, CodeIDECSharpComponent component)
{
  // Directory.GetParent returns null for a root path, so FullName would throw there. A null or
  // empty setting makes GetParent itself throw.
  var parentPath = Directory.GetParent((string) component.getUseNewMaxArraySizeSetting).FullName;
  var result = (string)parentPath;
  // Flow 0 marks this as the routine's final value.
  flow = (int)0;
  return (string)result;
}

/// <summary>
/// Takes many string slots by ref but only inspects the component.
/// </summary>
private static void IsinstSECURITYLOGONSESSIONDATA(ref int state, ref int flow, ref int target, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent component)
{
  // Checks only whether ScriptCode is null; an empty string counts as present.
  var isMissing = (component.ScriptCode != null ? 0 : 1);
  var branch = (int)((int)isMissing != (int)0 ? 1 : 0);
  // Missing code gives state 28 and present code gives 27.
  var nextState = (int)(branch != 0 ? 1 : 0) * (int)1 + (int)27;
  state = (int)nextState;
}

/// <summary>
/// Takes the whole set of locals of a larger routine by ref but reads only text.
/// </summary>
private static void CLAIMSECURITYATTRIBUTESINFORMATIONUInteger(ref int state, ref int flow, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string text, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
  // The lookup with text must return a non-null object, or reading Name throws. Only Name is
  // tested for null.
  var isMissing = ((object) GhostWriter.src.MDPOLICYCREATESECRET.UnicodeClassTypeUnion.ApplicationssetNumberNegativePattern(text).Name != null ? (int)0 : (int)1);
  var branch = (int)((int)isMissing != (int)0 ? 1 : 0);
  // A null Name gives 316 and any other Name gives 315.
  var nextState = (int)(branch != 0 ? 1 : 0) * (int)1 + (int)315;
  state = (int)nextState;
}

/// <summary>
/// Resolves the file path of the assembly that defines Rhino.Geometry.Curve, which is RhinoCommon.
/// </summary>
private static void GetMachineStoreForApplicationWindowsRuntimeBufferHelper(ref int state, ref int flow, ref int target, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyPath, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
{
  // typeof(...).Assembly.Location is read at run time, so the path follows wherever the host
  // actually loaded the assembly.
  var location = typeof (Rhino.Geometry.Curve).Assembly.Location;
  assemblyPath = (string)location;
  // Unconditional move to state 70.
  state = (int)70;
}

/// <summary>
/// Pass-through step whose only effect is moving to state 302.
/// </summary>
private static void HasSameLocalValuesICustomAdapter(ref int state, ref int flow, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
{
  // No ref slot other than state is read or written.
  var nextState = (int) 302;
  state = (int)nextState;
}

/// <summary>
/// Advance step for a for-style loop over items.
/// </summary>
private static string getAssemblyIsPrivategetSetting(ref int state, ref int flow, ref int target, Exception d, ref CodeIDECSharpComponent.VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] items, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
{
  // The increment happens before the bound test, so index counts the element about to be
  // processed.
  var nextIndex = index + (int)1;
  index = (int)nextIndex;
  // With items.Length 3, index 1 becomes 2 and 2 < 3 gives 271 (277 - 6); index 2 becomes 3 and
  // the loop leaves to 277. An empty array also leaves on the first test.
  var nextState = (index < items.Length ? 1 : 0) * (int)-6 + (int)277;
  state = (int)nextState;
  var result = default(string);
  return (string)result;
}

/// <summary>
/// Choice made while writing component state through the GH_IWriter, which is not used in this
/// step.
/// </summary>
private static bool OnSerializingAttributeServicePack(ref int state, ref int flow, ref int target, ref object d, CodeIDECSharpComponent component, GH_IWriter writer)
{
  // Asks the component whether non-script files are present.
  var hasFiles = (component.ContainsNonScriptFiles() ? 1 : 0);
  var branch = (int)((int)hasFiles != (int)0 ? 1 : 0);
  // Present gives 408 (1 * 2 + 406) and none gives 406.
  var nextState = (int)(branch != 0 ? 1 : 0) * (int)2 + (int)406;
  state = (int)nextState;
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Finishing step that returns the bool already stored in the shared result slot, together with
/// flow 0.
/// </summary>
private static bool FinallyHebrewEra(ref int state, ref int flow, ref int target, Exception d, ref string e, ref string f, ref string g, ref bool result, ref string j, ref object k, CodeIDECSharpComponent l, string m)
{
  var value = result;
  flow = (int)0;
  return (bool)value;
}

/// <summary>
/// Reads one input parameter as an object and checks whether it arrived as Grasshopper goo.
/// </summary>
private static void IsAppEarlierThanSilverlightKerbProxyLogon(ref int state, ref int flow, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int paramIndex, ref object value, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess access)
{
  // Resetting value to null first keeps a previous iteration's value from being seen if GetData
  // does not assign.
  var initial = (object) null;
  value = (object)initial;
  // The bool that GetData returns is ignored, so a missing input is detected only through the type
  // test below.
  access.GetData<object>(paramIndex, ref value);
  // An IGH_Goo value gives 182. Anything else, including null, gives 183.
  var nextState = (value is IGH_Goo ? 0 : 1) * 1 + 182;
  state = (int)nextState;
}

/// <summary>
/// Compares a string held by the component with text.
/// </summary>
private static void DaysGenGcCallback(ref int state, ref int flow, ref int target, Exception d, ref string e, ref object f, ref string g, ref string text, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
{
  // String inequality is ordinal, and a null on exactly one side counts as different.
  var differs = (component.AppendAllTextgetSubcategoryMembership != text ? 1 : 0);
  var branch = (int)differs != (int)0;
  // Different gives 56 and equal gives 55.
  var nextState = (branch ? 1 : 0) * (int)1 + (int)55;
  state = (int)nextState;
}

/// <summary>
/// Finishing step with flow 0; state, target and every slot are left as they are.
/// </summary>
private static void setPercentDecimalSeparatorSectionName(ref int state, ref int flow, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
{
  flow = 0;
}

/// <summary>
/// Locates the component's script folder and tests whether it exists on disk.
/// </summary>
private static bool ArgumentNullgetMinutes(ref int state, ref int flow, ref int target, Exception d, ref string folder, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
{
  // The path is kept in folder so that later steps reuse it without asking the component again.
  var folderPath = component.GetScriptFolderPath();
  folder = folderPath;
  // Directory.Exists returns false rather than throwing for a null or malformed path, so those
  // cases also take the 16 branch; an existing folder gives 17.
  var nextState = (Directory.Exists(folder) ? 1 : 0) * (int)1 + (int)16;
  state = (int)nextState;
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Advance step for a loop over the component's parameter list.
/// </summary>
private static void getReturnXmlElementNameWinRTTypeNameConverter(ref int state, ref int flow, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int paramIndex, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
{
  // paramIndex and index always advance together, so the gap between them set before the loop
  // stays fixed.
  var nextParamIndex = paramIndex + (int)1;
  paramIndex = (int)nextParamIndex;
  var nextIndex = index + (int)1;
  index = (int)nextIndex;
  // With Count 4, index 2 becomes 3 and 3 < 4 gives 179 (191 - 12); index 3 becomes 4 and the loop
  // leaves to 191.
  var nextState = (index < component.GregorianCalendarHelperEventData.Count ? 1 : 0) * (int)-12 + (int)191;
  state = (int)nextState;
}

/// <summary>
/// Finishing step that yields false with flow 0; the checker, enumerator and set slots are not
/// touched.
/// </summary>
private static bool EnumInstallerDeploymentsGetSrcItfType(ref int state, ref int flow, ref int target, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
{
  var result = false;
  flow = (int)0;
  return (bool)result;
}

/// <summary>
/// Tests whether the current type symbol derives directly from the symbol held in baseSymbol.
/// </summary>
private static bool AtNmTokensDependentOSMetadataMajorVersion(ref int state, ref int flow, ref int target, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol baseSymbol, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol typeSymbol, ref bool s, ref Exception t, ref string u, string v)
{
  // Only the immediate BaseType is compared, not the whole inheritance chain.
  // SymbolEqualityComparer.Default ignores nullability annotations, and a null BaseType against a
  // non-null baseSymbol counts as different.
  var differs = (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals((ISymbol)((ITypeSymbol)typeSymbol).BaseType, (ISymbol)baseSymbol) ? (int)0 : (int)1);
  // A different base gives 130 and a matching base gives 129.
  var nextState = (int)(differs != 0 ? 1 : 0) * (int)1 + (int)129;
  state = (int)nextState;
  var result = default(bool);
  return (bool)result;
}

/// <summary>
/// Cleanup step for the second List&lt;string&gt; enumerator.
/// </summary>
private static string GetCheckSumBuiltinAccountOperatorsSid(ref int state, ref int flow, ref int target, Exception d, ref CodeIDECSharpComponent.VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator enumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
{
  // The enumerator is a struct passed by ref, so Dispose acts on the shared copy that the loop
  // used.
  enumerator.Dispose();
  // Flow 3 without a target lets the driver continue past the loop.
  flow = (int)3;
  var result = default(string);
  return (string)result;
}

/// <summary>
/// Second membership test on list, this time with the item held in a different slot.
/// </summary>
private static List<string> ResourceTypeManifestResourcesDependencyDateTimeStyles(ref int state, ref int flow, ref int target, Exception d, ref List<string> list, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string item, ref Exception r, string s, CodeIDECSharpComponent t)
{
  // String equality decides the match, as in the earlier Contains step.
  var contains = ((List<string>) list).Contains((string) item);
  // Present gives 114 (1 * 2 + 112) and absent gives 112.
  var nextState = (contains ? 1 : 0) * (int)2 + (int)112;
  state = (int)nextState;
  var result = default(List<string>);
  return (List<string>)result;
}
    }
}
