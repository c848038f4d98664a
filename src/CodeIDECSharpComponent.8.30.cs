/*
 * Static helpers for the C# script component that each do one small step of its work on the
 * caller's locals, passed by reference. The steps check script paths, compare script text, filter
 * and register the component's input parameters, test XML attribute values, advance enumerators
 * and get compiler diagnostics through reflection. Most steps turn a condition into 0 or 1,
 * multiply it by a fixed offset, add a base and store the result in a. Some set b and c instead,
 * or clear b to 0, and return a value. Several steps depend on each other through the ref
 * arguments: for example, CastNoContext only works if h already holds the type stored by
 * ILogicalThreadAffinativeCopyToAsync.
 */
#pragma warning disable SA1134
#pragma warning disable SA1503
#pragma warning disable IDE0060

using System;
using System.Collections.Generic;
using System.IO;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GhostWriter.src;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
  /// <summary>
  /// Represents a Grasshopper component for CSharpScript.
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Only writes 291 into a and returns null; every other argument is left as the caller passed
    /// it.
    /// </summary>
    private static string getIdentifierMethod(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      // A fixed code with no condition behind it, so each call gives the same result.
      a = 291;
      string z = default;
      return z;
    }
    /// <summary>
    /// Turns the component's AmdApplicationDirectory flag into a code in a and always returns
    /// false; b and c are not touched.
    /// </summary>
    private static bool DetailLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
      // A true flag gives 1 * 1 + 247 = 248 and a false flag gives 0 * 1 + 247 = 247, so the two
      // outcomes differ by exactly one.
      int g = (e.AmdApplicationDirectory ? 1 : 0) * 1 + 247;
      a = g;
      bool h = default;
      return h;
    }
    /// <summary>
    /// Advances the string enumerator az by one element and records in a whether it got an element;
    /// all other arguments are passed through unused.
    /// </summary>
    private static void GenerateMaskgetTypeInitializer(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      // MoveNext moves az forward as a side effect, so each call uses up one element. If an
      // element was there the code is 1 * -7 + 386 = 379; if the sequence was used up it is 386.
      int bq = (az.MoveNext() ? 1 : 0) * -7 + 386;
      a = bq;
    }
    /// <summary>
    /// Clears b to 0 and returns false without reading any argument; a and c keep the values the
    /// caller passed in.
    /// </summary>
    private static bool GetScopePropsCdsSyncEtwBCLProvider(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
      bool g = false;
      b = 0;
      return g;
    }
    /// <summary>
    /// Stores the fixed code 385 in a and ignores its other arguments, including the component bp.
    /// </summary>
    private static void UmAlQuraCalendarTYPEKIND(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      a = 385;
    }
    /// <summary>
    /// Compares the index h with the size of the component's XmlTypeNameFileSystemEnumerableFactory
    /// list and encodes the result in a.
    /// </summary>
    private static void getGUIDUnk(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      // While h is still a valid index (h < Count) the code is 1 * -12 + 215 = 203. Once h reaches
      // Count it is 215. For example, with 3 entries, h = 2 gives 203 and h = 3 gives 215.
      int ad = (h < ab.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -12 + 215;
      a = ad;
    }
    /// <summary>
    /// Passes the string s to GetRuntimePropertiesLdelema, checks whether the result has a Name,
    /// and stores the answer as a code in a.
    /// </summary>
    private static void ReaderIsUdtReturn(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      int br;
      // Reading Name requires the returned object to be non-null; a null result would throw a
      // NullReferenceException here before any code is written.
      if ((object)System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.GetRuntimePropertiesLdelema(s).Name != null) br = 0; else
      {
        br = 1;
      }
      // A non-null Name gives 0 * 1 + 339 = 339; a null Name gives 340.
      int bq = br * 1 + 339;
      a = bq;
    }
    /// <summary>
    /// Gets a list of diagnostics by calling the method g through reflection on the compilation h,
    /// then clears b to 0.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> TraceSynchronousWorkCompletionResourceManager(ref int a, ref int b, ref int c, ref System.Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo g, Microsoft.CodeAnalysis.Compilation h)
    {
      // h is the instance the method runs on, and the only argument is CancellationToken.None, so
      // the call cannot be cancelled. An exception thrown inside g reaches the caller wrapped in a
      // TargetInvocationException. A result that is not an IEnumerable<Diagnostic> makes the cast
      // throw; a null result passes through as null.
      System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)g.Invoke((object)h, new object[]{(object)System.Threading.CancellationToken.None});
      b = 0;
      return i;
    }
    /// <summary>
    /// Checks whether the counter ai is still below the number of entries in list j and stores the
    /// outcome as a code in a.
    /// </summary>
    private static void SessionInfoEventSource(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      // ai < j.Count gives 1 * -2 + 359 = 357; otherwise 359. With an empty j, every ai from 0
      // upward gives 359.
      int bq = (ai < j.Count ? 1 : 0) * -2 + 359;
      a = bq;
    }
    /// <summary>
    /// Reads the script paths from the component y into the caller's h (folder) and i (project
    /// file), then checks whether the text g contains that folder path.
    /// </summary>
    private static void GetRaiseMethodAudit(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
    {
      // The script file path is computed but its result is thrown away; only the folder and
      // project paths are kept.
      y.GetScriptFilePath();
      string aa = y.GetScriptFolderPath();
      h = aa;
      string ab = y.GetCsprojFilePath();
      i = ab;
      int ad;
      // string.Contains is ordinal and case-sensitive, so a folder written with different letter
      // case counts as absent. An empty folder path always counts as contained. A null g throws.
      if (g.Contains(h)) ad = 0; else
      {
        ad = 1;
      }
      // Contained gives 0 * 1 + 478 = 478; not contained gives 479.
      int ac = ad * 1 + 478;
      a = ac;
    }
    /// <summary>
    /// Returns the script folder path of component e and clears b to 0; a and c are left unchanged.
    /// </summary>
    private static string AttlistDeclBias(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
    {
      string f = e.GetScriptFolderPath();
      b = 0;
      return f;
    }
    /// <summary>
    /// Builds two filtered copies of the component's XmlTypeNameFileSystemEnumerableFactory list,
    /// one into d and one into e, using two different predicates. It then stores 170 in a.
    /// </summary>
    private static void lcidTotalFreeSpace(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
    {
      // The predicate delegate is created on the first call and kept in a static field, so later
      // calls reuse it. ToList makes a new list, so later changes to the component's list do not
      // show up in d.
      System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> r = System.Linq.Enumerable.ToList<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>(System.Linq.Enumerable.Where<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>((System.Collections.Generic.IEnumerable<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>)q.XmlTypeNameFileSystemEnumerableFactory, CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.MaxCapacityTransformDispRetVals ?? (CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.MaxCapacityTransformDispRetVals = new System.Func<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters, bool>(CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.DequeuegetOwner.getMetadataTokenRecent))));
      d = r;
      // Same pattern as the previous statement, with a second cached predicate, so e is built
      // independently of d and may overlap it or miss entries that d holds.
      System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> s = System.Linq.Enumerable.ToList<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>(System.Linq.Enumerable.Where<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>((System.Collections.Generic.IEnumerable<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>)q.XmlTypeNameFileSystemEnumerableFactory, CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.GetBinaryFormPerfContexts ?? (CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.GetBinaryFormPerfContexts = new System.Func<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters, bool>(CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.DequeuegetOwner.GetArgumentsIsErrorRedirected))));
      e = s;
      a = 170;
    }
    /// <summary>
    /// Looks at the entry at index m of the component's list and encodes in a whether it is marked
    /// as an output.
    /// </summary>
    private static void getRegistryKeySectionDowngradeFromWriterLock(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
    {
      int s;
      // m must be a valid index into the list, otherwise the indexer throws
      // ArgumentOutOfRangeException.
      if (q.XmlTypeNameFileSystemEnumerableFactory[m].IsOutput) s = 0; else
      {
        s = 1;
      }
      // An output entry gives 0 * 6 + 186 = 186; a non-output entry gives 1 * 6 + 186 = 192.
      int r = s * 6 + 186;
      a = r;
    }
    /// <summary>
    /// Checks whether a file exists at path r and stores the result as a code in a; the many other
    /// string and handler arguments are not touched.
    /// </summary>
    private static void getIsFaultedgetSource(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
      // File.Exists returns false instead of throwing for a null, empty or badly formed path, or
      // one the process cannot access. Found gives 1 * 1 + 40 = 41; not found gives 40.
      int ak = (System.IO.File.Exists(r) ? 1 : 0) * 1 + 40;
      a = ak;
    }
    /// <summary>
    /// Maps the Type of entry g to a parameter type, stores it in h for the next step, and encodes
    /// in a whether f is still below the number of registered inputs.
    /// </summary>
    private static void ILogicalThreadAffinativeCopyToAsync(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
    {
      // h must be set before CastNoContext runs, because that step creates its parameter object
      // from h.
      System.Type r = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.INVOKEFUNCGetRuntimeInterfaceMap(q.XmlTypeNameFileSystemEnumerableFactory[g].Type);
      h = r;
      // With f < Count the sum is (1 - 1) * -1 * 3 + 177 = 177. With f >= Count it is (0 - 1) * -1
      // * 3 + 177 = 180. For example, with 2 inputs, f = 1 gives 177 and f = 2 gives 180.
      int s = ((f < q.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 177;
      a = s;
    }
    /// <summary>
    /// Creates a Grasshopper parameter of type h, fills it in from entry g of the component's list,
    /// registers it as an input, and then moves both counters forward by one.
    /// </summary>
    private static void CastNoContext(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
    {
      // h needs a public parameterless constructor and must implement IGH_Param, otherwise
      // CreateInstance or the cast throws; k keeps the new object for the caller.
      Grasshopper.Kernel.IGH_Param r = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(h);
      k = r;
      ((Grasshopper.Kernel.IGH_InstanceDescription)k).Name = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
      ((Grasshopper.Kernel.IGH_InstanceDescription)k).NickName = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
      // Name and NickName were both set to the entry's Name, so the parameter shows the same text
      // in full and short form.
      Grasshopper.Kernel.IGH_Param w = k;
      object s;
      string y;
      // A null Description is replaced by an empty string made from an empty char array; that
      // array is also handed back through j.
      if ((object)q.XmlTypeNameFileSystemEnumerableFactory[g].Description == null)
      {
        char[] x = new char[0];
        s = x;
        j = s;
        y = new string(x);
      } else y = q.XmlTypeNameFileSystemEnumerableFactory[g].Description;
      ((Grasshopper.Kernel.IGH_InstanceDescription)w).Description = y;
      // Access (item, list or tree) and the optional flag are copied straight from the entry, so
      // the new input takes data the way the entry says.
      k.Access = q.XmlTypeNameFileSystemEnumerableFactory[g].Access;
      k.Optional = q.XmlTypeNameFileSystemEnumerableFactory[g].IsOptional;
      // Each call adds one more input parameter to the component, so calling it twice for the same
      // g registers that entry twice.
      q.Params.RegisterInputParam(k);
      // f counts the inputs registered and g walks the entry list. Both move forward together, so
      // they stay in step while every entry is registered.
      int t = f + 1;
      f = t;
      int u = g + 1;
      g = u;
      // After the increment, g < Count gives 1 * -9 + 184 = 175, and g == Count gives 184. For
      // example, with 3 entries, registering entry 2 makes g = 3 and so gives 184.
      int v = (g < q.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 184;
      a = v;
    }
    /// <summary>
    /// Adds the string o to list k, stores 281 in a and returns null.
    /// </summary>
    private static string SafeWaitHandleHijriCalendar(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      // List.Add keeps duplicates and accepts null, so the same o added twice appears twice in k.
      k.Add(o);
      a = 281;
      string z = default;
      return z;
    }
    /// <summary>
    /// Sets b to 4 and c to 135, leaves a unchanged and always returns false; none of the syntax or
    /// semantic arguments are read.
    /// </summary>
    private static bool InitialCryptoKeySecurity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
    {
      b = 4;
      c = 135;
      bool v = default;
      return v;
    }
    /// <summary>
    /// Saves the component's base state through the GH_IO writer f, returns whether that succeeded,
    /// and clears b to 0.
    /// </summary>
    private static bool DigitFormatNoCodeDownload(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
    {
      // Goes through WriteThroughBase because a static method cannot call base.Write itself.
      bool g = e.WriteThroughBase(f);
      b = 0;
      return g;
    }
    /// <summary>
    /// Gives static helpers access to the inherited Write, so the base-class serialization runs
    /// rather than any override in this class.
    /// </summary>
    private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
    {
      // The result is whatever the base Write returns; nothing is added to the writer here.
      return base.Write(writer);
    }
    /// <summary>
    /// Compares the XML attribute p with the string l and stores the outcome as a code in a.
    /// </summary>
    private static void BgtUnSAlgorithm(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
    {
      int aa;
      // String == compares values ordinally and case-sensitively, and a null Value equals only a
      // null l. A null p throws.
      if (p.Value == l) aa = 0; else
      {
        aa = 1;
      }
      // Equal gives 0 * 2 + 486 = 486; different gives 488.
      int z = aa * 2 + 486;
      a = z;
    }
    /// <summary>
    /// Sets b to 5 and c to 294, leaves a unchanged and returns null.
    /// </summary>
    private static string SetCanonicalizationContextASSEMBLYFLAGSUNKNOWN(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      b = 5;
      c = 294;
      string z = default;
      return z;
    }
    /// <summary>
    /// Checks whether the script has changed and stores the answer in a. It compares the
    /// component's ScriptCode with e, and compares UnknownWrapperLatencyMode with
    /// PostconditionEnterprise; the second result is also stored in h.
    /// </summary>
    private static void ModifyInternalAssemblyBuilder(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      // ScriptCode must not be null, because Equals is called on it; a null e just counts as
      // different.
      bool bs = !bp.ScriptCode.Equals(e);
      // string.Equals with Ordinal accepts nulls on either side; two nulls count as equal, so bq
      // is false in that case.
      bool bq = !string.Equals(bp.UnknownWrapperLatencyMode, bp.PostconditionEnterprise, System.StringComparison.Ordinal);
      h = bq;
      int bt;
      // The single | evaluates both flags; either one being true selects the changed case.
      if (bs | h) bt = 0; else
      {
        bt = 1;
      }
      // Changed gives 0 * 94 + 316 = 316; unchanged gives 1 * 94 + 316 = 410.
      int br = bt * 94 + 316;
      a = br;
    }
    /// <summary>
    /// Sets b to 4 and c to 493 and returns; a and all XML arguments are left as passed.
    /// </summary>
    private static void BuiltinPowerUsersSidGetCustData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
    {
      b = 4;
      c = 493;
    }
  }
}
