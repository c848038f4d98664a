/*
 * Holds single-step helpers for a Grasshopper component that compiles and runs C# scripts with
 * Roslyn. The steps cover loading through the base reader, detecting script changes, filtering
 * diagnostics, reflection lookups, reading inputs, and drawing previews. Every helper is static
 * and receives the component plus a shared set of locals by reference. Each helper does one small
 * action on those locals and writes an integer into a, b or c. Where the step tests a condition,
 * the helper picks one of two numbers for a. Values returned by non-void helpers are often just
 * defaults; the useful results travel back through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Rhino.Geometry;

using static GhostWriter.ReturnMessagegetProduceLegacyHmacValues;

#nullable disable
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Sets the flag n to true and stores 475 in a. The local aa only mirrors n and is never read.
    /// The XML and enumerator parameters pass through untouched.
    /// </summary>
    private static void partitionerSourcesetInitLocals(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
    {
      bool aa;
      n = aa = true;
      a = 475;
    }
    /// <summary>
    /// Copies the script object's ClippingBox into e and returns true with b cleared. d must be
    /// non-null, or reading ClippingBox throws a NullReferenceException.
    /// </summary>
    private static bool EmptyReadOnlyDictionaryInternalModeHalfwidthKatakana(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
    {
      BoundingBox clippingBox = d.ClippingBox;
      e = clippingBox;
      bool flag = true;
      b = 0;
      return flag;
    }
    /// <summary>
    /// Returns whatever flag s currently holds and clears b; no other parameter is read or written.
    /// </summary>
    private static bool ErrorLevelGetProxiedType(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
      bool flag = s;
      b = 0;
      return flag;
    }
    private static void EventSourceOptionsGetDynamicDirectory(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
      ref string p,
      ref int q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref int x,
      ref GH_ParamAccess y,
      ref string z,
      ref int aa,
      ref string ab,
      ref int ac,
      ref List<string> ad,
      ref List<string> ae,
      ref string[] af,
      ref int ag,
      ref string ah,
      ref string ai,
      ref string aj,
      ref string ak,
      ref (int, int) al,
      ref string am,
      ref string an,
      ref XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref ScriptOptions aw,
      ref Script<object> ax,
      ref Compilation ay,
      ref IEnumerable<Diagnostic> az,
      ref string ba,
      ref CancellationToken bb,
      ref ScriptState<object> bc,
      ref MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // a becomes 325 when the object looked up for s has a non-null Name, and 326 when Name is
      // null. The lookup result itself is dereferenced, so a null result would throw here rather
      // than choose 326.
      a = !(GhostWriter.ReadBytesIsJITOptimizerDisabled.ConsoleStreamNameInfo.getRaiseMethodParallelLoopResult(s).Name == null) ? 325 : 326;
    }
    private static void SoapAttributeTypeUseStdAsciiRules(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref object f,
      ref string g,
      ref string i,
      ref CancellationToken j,
      ref IEnumerator<KeyValuePair<string, string>> k,
      ref KeyValuePair<string, string> l,
      ref string m,
      ref string n,
      ref string o,
      ref string p,
      CodeIDECSharpComponent q)
    {
      // Records the file location of the assembly that defines GH_IO's GH_ISerializable interface
      // into n, then stores 77 in a. The location is read from the loaded assembly, not searched
      // for on disk.
      string location = typeof (GH_IO.GH_ISerializable).Assembly.Location;
      n = location;
      a = 77;
    }
    private static bool SourceFilePathSTA(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref string g,
      ref bool i,
      ref string j,
      ref object k,
      CodeIDECSharpComponent l,
      string m)
    {
      // i is set to true, b to 6 and c to 21. The returned bool is always false because it is
      // default(bool), not the flag just stored in i.
      bool flag = true;
      i = flag;
      b = 6;
      c = 21;
      return default (bool);
    }
    private static List<string> ModuleHandlesetBlockSize(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref CancellationToken g,
      ref XDocument i,
      ref IEnumerator<KeyValuePair<string, string>> j,
      ref KeyValuePair<string, string> k,
      ref string l,
      ref string m,
      ref IEnumerator<(string, string)> n,
      ref (string, string) o,
      ref string p,
      ref Exception q,
      string r,
      CodeIDECSharpComponent s)
    {
      // Only stores 2 in b; the returned list is always null, so callers must read results from
      // the ref parameters.
      b = 2;
      return default (List<string>);
    }
    private static List<string> InvalidCallAccessRule(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref CancellationToken g,
      ref XDocument i,
      ref IEnumerator<KeyValuePair<string, string>> j,
      ref KeyValuePair<string, string> k,
      ref string l,
      ref string m,
      ref IEnumerator<(string, string)> n,
      ref (string, string) o,
      ref string p,
      ref Exception q,
      string r,
      CodeIDECSharpComponent s)
    {
      // Only stores 113 in a and returns a null list.
      a = 113;
      return default (List<string>);
    }
    private static void PortablePrivateProcessMessage(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref object[] f,
      ref object[] g,
      ref int i,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent ac,
      IGH_DataAccess ad)
    {
      // Advances both counters x and y by one, then compares x with the size of w. Example: with w
      // holding 3 items and x at 1, x becomes 2 and a becomes 208. On the next call x becomes 3,
      // which reaches w.Count, so a becomes 216. w must not be null.
      int num1 = x + 1;
      x = num1;
      int num2 = y + 1;
      y = num2;
      a = x >= w.Count ? 216 : 208;
    }
    private static bool GetHostSuppliedAppDomainEvidenceTypesFileExists(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref ScriptOptions f,
      ref Script<object> g,
      ref Compilation i,
      ref IEnumerable<Diagnostic> j,
      ref string k,
      ref bool l,
      ref CancellationToken m,
      ref ScriptState<object> n,
      ref MethodInfo o,
      CodeIDECSharpComponent p,
      GH_IO.Serialization.GH_IReader q)
    {
      // Loads component state by delegating to ReadThroughBase with reader q. The result of the
      // base read is returned unchanged, and b is cleared.
      bool flag = p.ReadThroughBase(q);
      b = 0;
      return flag;
    }
    /// <summary>
    /// Exposes base.Read to the static helpers. A base call can only be written inside an instance
    /// member, so static code reaches the base implementation through this wrapper.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
      return base.Read(reader);
    }
    private static void TypeAccessExceptionTokenDeviceGroups(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref string e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref string o,
      ref string p,
      ref string q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref string x,
      ref string y,
      ref string z,
      ref string aa,
      ref Guid ab,
      ref string ac,
      ref string ad,
      ref string ae,
      ref string af,
      string ag,
      string ah,
      CodeIDECSharpComponent ai)
    {
      // d keeps the zero-length char array, and str2 is the empty string built from it. a becomes
      // 35 when v equals that empty string. Any other v gives 34, including null, because string
      // equality of null with an empty string is false.
      string str1 = v;
      char[] chArray = new char[0];
      object obj1 = (object) chArray;
      d = obj1;
      string str2 = new string(chArray);
      a = !(str1 == str2) ? 34 : 35;
    }
    private static IEnumerable<string> setOpenGetMethodToken(
      ref int a,
      ref int b,
      ref int c,
      CodeIDECSharpComponent d)
    {
      // Builds an instance of the nested type with the argument -2 and links it to component d.
      // That instance is returned as the string sequence, with b cleared.
      CodeIDECSharpComponent.getCryptoKeySecurityIClrStrongNameUsingIntPtr strongNameUsingIntPtr = new CodeIDECSharpComponent.getCryptoKeySecurityIClrStrongNameUsingIntPtr(-2);
      strongNameUsingIntPtr.BitArrayDecoderExceptionFallbackBuffer = d;
      b = 0;
      return (IEnumerable<string>) strongNameUsingIntPtr;
    }
    /// <summary>
    /// Only clears b; the other two integers are left as they were.
    /// </summary>
    private static void TemplatessetMessageId(ref int a, ref int b, ref int c) => b = 0;
    private static void BeginInvokeNoPrincipal(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
      ref string p,
      ref int q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref int x,
      ref GH_ParamAccess y,
      ref string z,
      ref int aa,
      ref string ab,
      ref int ac,
      ref List<string> ad,
      ref List<string> ae,
      ref string[] af,
      ref int ag,
      ref string ah,
      ref string ai,
      ref string aj,
      ref string ak,
      ref (int, int) al,
      ref string am,
      ref string an,
      ref XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref ScriptOptions aw,
      ref Script<object> ax,
      ref Compilation ay,
      ref IEnumerable<Diagnostic> az,
      ref string ba,
      ref CancellationToken bb,
      ref ScriptState<object> bc,
      ref MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // Object equality between ScriptCode and the last code in e detects an edited script.
      // ScriptCode must be non-null, or Equals throws.
      bool codeChanged = !bf.ScriptCode.Equals((object) e);
      // i records whether the two string properties differ under ordinal, case-sensitive
      // comparison. Two null values count as equal here.
      i = !string.Equals(bf.getStartSoapFieldAttribute, bf.SupportUrlgetDateStart, StringComparison.Ordinal);
      // a is 302 when the code or the compared strings changed, and 396 only when both are
      // unchanged. Example: identical code and equal strings give 396. Because the
      // non-short-circuit | is used, both conditions are always evaluated.
      a = codeChanged | i ? 302 : 396;
    }
    private static List<string> IsOneWayIOException(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref CancellationToken g,
      ref XDocument i,
      ref IEnumerator<KeyValuePair<string, string>> j,
      ref KeyValuePair<string, string> k,
      ref string l,
      ref string m,
      ref IEnumerator<(string, string)> n,
      ref (string, string) o,
      ref string p,
      ref Exception q,
      string r,
      CodeIDECSharpComponent s)
    {
      // a becomes 124 when list e already contains p, and 122 otherwise. List.Contains uses
      // default string equality, which is case-sensitive. The returned list is always null.
      a = e.Contains(p) ? 124 : 122;
      return default (List<string>);
    }
    private static void PublisherMembershipConditionConcurrentStackFastPushFailed(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref string e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref string o,
      ref string p,
      ref string q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref string x,
      ref string y,
      ref string z,
      ref string aa,
      ref Guid ab,
      ref string ac,
      ref string ad,
      ref string ae,
      ref string af,
      string ag,
      string ah,
      CodeIDECSharpComponent ai)
    {
      // a becomes 47 when a file exists at path s, and 46 otherwise. File.Exists returns false
      // instead of throwing for a null, empty or invalid path, so those cases also give 46.
      a = !File.Exists(s) ? 46 : 47;
    }
    private static string GetSerialNumberStringTicksPerDay(
      ref int a,
      ref int b,
      ref int c,
      ref List<Diagnostic> d,
      ref object e,
      ref string f,
      IEnumerable<Diagnostic> g)
    {
      // Filters the diagnostics through a predicate delegate held in a static field. The delegate
      // is created on the first call and reused on every later call, so no new delegate is
      // allocated per call. The filtered diagnostics are copied into a list stored in d.
      List<Diagnostic> diagnosticList = g.Where<Diagnostic>(CodeIDECSharpComponent.BarrierPhaseFinishedgetIsJITTrackingEnabled.FileWritableTypeModuleHandle ?? (CodeIDECSharpComponent.BarrierPhaseFinishedgetIsJITTrackingEnabled.FileWritableTypeModuleHandle = new Func<Diagnostic, bool>(CodeIDECSharpComponent.BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.MinusOneBgt))).ToList<Diagnostic>();
      d = diagnosticList;
      // a becomes 254 when no diagnostic passes the filter, and 255 when at least one does. The
      // returned string is always null.
      int num = d.Count == 0 ? 254 : 255;
      a = num;
      return default (string);
    }
    private static bool ResultArgsInArray(
      ref int a,
      ref int b,
      ref int c,
      ref MethodInfo d,
      Type e,
      string f)
    {
      // Looks up a public instance property named f on type e and takes its public getter. d is
      // null when the property is missing, because of the null-conditional operator.
      // GetGetMethod() with no arguments also returns null when the getter is not public.
      MethodInfo getMethod = e.GetProperty(f, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
      d = getMethod;
      // a becomes 247 when no usable getter was found, and 245 otherwise. The returned bool is
      // always false.
      a = d == null ? 247 : 245;
      return default (bool);
    }
    private static bool grfModeAssemblyReferenceSection(
      ref int a,
      ref int b,
      ref int c,
      ref CodeIDEScriptBase d,
      CodeIDECSharpComponent e,
      IGH_PreviewArgs f)
    {
      // Draws the script object's viewport wires using the preview arguments, then reports success
      // with true and clears b. d must be non-null.
      d.DrawViewportWires(f);
      bool flag = true;
      b = 0;
      return flag;
    }
    private static bool getDefaultRequestSetsetIsSecured(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref ScriptOptions f,
      ref Script<object> g,
      ref Compilation i,
      ref IEnumerable<Diagnostic> j,
      ref string k,
      ref bool l,
      ref CancellationToken m,
      ref ScriptState<object> n,
      ref MethodInfo o,
      CodeIDECSharpComponent p,
      GH_IO.Serialization.GH_IReader q)
    {
      // Loads component state through the same base-reader path as the other read helper,
      // returning its result and clearing b.
      bool flag = p.ReadThroughBase(q);
      b = 0;
      return flag;
    }
    private static void descErrors(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
      ref string p,
      ref int q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref int x,
      ref GH_ParamAccess y,
      ref string z,
      ref int aa,
      ref string ab,
      ref int ac,
      ref List<string> ad,
      ref List<string> ae,
      ref string[] af,
      ref int ag,
      ref string ah,
      ref string ai,
      ref string aj,
      ref string ak,
      ref (int, int) al,
      ref string am,
      ref string an,
      ref XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref ScriptOptions aw,
      ref Script<object> ax,
      ref Compilation ay,
      ref IEnumerable<Diagnostic> az,
      ref string ba,
      ref CancellationToken bb,
      ref ScriptState<object> bc,
      ref MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // The script's parameters are parsed and stored on the component before the script file path
      // is resolved and passed through the next call. These two steps happen in this order.
      bf.getCompressedStackEnumApplicationPrivateFiles = bf.ParseScriptParams();
      string bfj = bf.TypeLibExporterFlagsArgumentInvalidOffLen(bf.GetScriptFilePath());
      // e receives the string produced from the script file path. After that, b is set to 3 and c
      // to 299.
      e = bfj;
      b = 3;
      c = 299;
    }
    private static void InsertAtGetArguments(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
      ref string p,
      ref int q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref int x,
      ref GH_ParamAccess y,
      ref string z,
      ref int aa,
      ref string ab,
      ref int ac,
      ref List<string> ad,
      ref List<string> ae,
      ref string[] af,
      ref int ag,
      ref string ah,
      ref string ai,
      ref string aj,
      ref string ak,
      ref (int, int) al,
      ref string am,
      ref string an,
      ref XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref ScriptOptions aw,
      ref Script<object> ax,
      ref Compilation ay,
      ref IEnumerable<Diagnostic> az,
      ref string ba,
      ref CancellationToken bb,
      ref ScriptState<object> bc,
      ref MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // Only stores 306 in a; none of the many shared locals are touched.
      a = 306;
    }
    private static void AssemblyIdentitygetDefaultString(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref object[] f,
      ref object[] g,
      ref int i,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent ac,
      IGH_DataAccess ad)
    {
      // k is cleared before the read. The following type test then sees only what this GetData
      // call delivers, or null.
      object goo = (object) null;
      k = goo;
      // Reads the input item at index j as a plain object, so no conversion to a specific type
      // happens during the read.
      ad.GetData<object>(j, ref k);
      // a becomes 192 when the value is a Grasshopper IGH_Goo wrapper, and 193 for anything else,
      // including null.
      a = k is Grasshopper.Kernel.Types.IGH_Goo ? 192 : 193;
    }
    private static void UndoMayFail(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
      ref string p,
      ref int q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref int x,
      ref GH_ParamAccess y,
      ref string z,
      ref int aa,
      ref string ab,
      ref int ac,
      ref List<string> ad,
      ref List<string> ae,
      ref string[] af,
      ref int ag,
      ref string ah,
      ref string ai,
      ref string aj,
      ref string ak,
      ref (int, int) al,
      ref string am,
      ref string an,
      ref XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref ScriptOptions aw,
      ref Script<object> ax,
      ref Compilation ay,
      ref IEnumerable<Diagnostic> az,
      ref string ba,
      ref CancellationToken bb,
      ref ScriptState<object> bc,
      ref MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // g receives a new zero-length char array, and z receives the empty string built from it. aa
      // is reset to 0 and a is set to 344.
      object endName = (object) new char[0];
      g = endName;
      string str1 = new string((char[]) endName);
      z = str1;
      int num = 0;
      aa = num;
      a = 344;
    }
    private static string ProgressStaticsInitial(
      ref int a,
      ref int b,
      ref int c,
      ref string d,
      ref object e)
    {
      // d receives the folder that contains the Grasshopper GH_Component assembly.
      // Path.GetDirectoryName returns null for a root path or a null location, and that case is
      // handled next.
      string directoryName = Path.GetDirectoryName(typeof (GH_Component).Assembly.Location);
      d = directoryName;
      // a becomes 49 when the folder is null or empty, and 50 otherwise. The returned string is
      // always null.
      int num = string.IsNullOrEmpty(d) ? 49 : 50;
      a = num;
      return default (string);
    }
    private static bool NotInitializedsetCursorVisible(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref object f,
      ref HashSet<string> g,
      ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i,
      ref IEnumerator<string> j,
      ref string k,
      ref string l,
      ref bool m,
      CodeIDECSharpComponent n)
    {
      // Advances enumerator j by one item. a becomes 423 while an item is available, and 427 once
      // the sequence is exhausted. The returned bool is always false.
      int num = !j.MoveNext() ? 427 : 423;
      a = num;
      return default (bool);
    }
    private static void AllocateDataSlotbodyWithStateAndIndex(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref XmlDocument k,
      ref XmlNode l,
      ref string m,
      ref bool n,
      ref IEnumerator o,
      ref XmlNode p,
      ref XmlAttribute q,
      ref XmlNode r,
      ref IDisposable s,
      ref XmlElement t,
      ref XmlAttribute u,
      ref XmlElement v,
      ref XmlElement w,
      ref string x,
      ref Exception y,
      CodeIDECSharpComponent z)
    {
      // Only stores 5 in b and 486 in c; the XML locals are left unchanged.
      b = 5;
      c = 486;
    }
    private static bool FromCanceledComObject(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
    {
      // Ignores the type and property name it receives, returns false and clears b.
      bool flag = false;
      b = 0;
      return flag;
    }
    private static List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ExceptionTypeSoapOption(
      ref int a,
      ref int b,
      ref int c,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d,
      ref string e,
      ref string[] f,
      ref object g,
      ref CancellationToken i,
      ref SyntaxTree j,
      ref SyntaxNode k,
      ref MetadataReferenceProperties l,
      ref SemanticModel m,
      ref MethodDeclarationSyntax n,
      ref Dictionary<string, string> o,
      ref string p,
      ref XDocument q,
      ref SeparatedSyntaxList<ParameterSyntax> r,
      ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
      ref ParameterSyntax t,
      ref SyntaxToken u,
      ref string v,
      ref ITypeSymbol w,
      ref GH_ParamAccess x,
      ref INamedTypeSymbol y,
      ref ImmutableArray<ITypeSymbol> z,
      ref bool aa,
      ref string ab,
      ref bool ac,
      ref bool ad,
      CodeIDECSharpComponent ae)
    {
      // a becomes 181 when the component's string property holds text, and 182 when it is null or
      // empty. The returned list is always null.
      a = !string.IsNullOrEmpty(ae.getReturnTypeCustomAttributesPostcondition) ? 181 : 182;
      return default (List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
    }
    private static void LocalizedResourcessetAsBool(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref object[] f,
      ref object[] g,
      ref int i,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent ac,
      IGH_DataAccess ad)
    {
      // Adds an error-level runtime message to the component, with the text taken from its own
      // string property, and clears b.
      ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.DefineDynamicAssemblyContextAttributes);
      b = 0;
    }
  }
}
