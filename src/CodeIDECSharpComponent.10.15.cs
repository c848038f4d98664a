/*
 * Gathers small static step helpers for the C# script component. Each helper receives the
 * component instance and the locals of a larger routine by reference, so it can read and update
 * them in place. A step does one concrete thing: disposing an enumerator, copying the script text
 * to the clipboard, restoring dependencies, adding a string to a list, or clearing script fields
 * before delegating to the base Read. Most steps report back only by storing integers into the ref
 * parameters a, b and c, often computed as a condition flag times a step plus a base number.
 * Shared state lives in the component's fields, so the order in which a caller runs these steps
 * decides what those fields hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.HTML;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Runtime;
using System.Runtime.CompilerServices;
using Rhino.Collections;
using Microsoft.CSharp;
using System.IO;
using System.Xml.Linq;
using GH_IO.Serialization;
using System.Runtime.InteropServices;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Reads none of the locals it receives. Its only effect is writing 3 into b and 379 into c,
    /// which leaves a with whatever value the caller already had there.
    /// </summary>
    private static void ExitApplicationSecurityInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq) {
      b = 3;
      c = 379;
    }

    /// <summary>
    /// Compares two string fields of the component ordinally, records whether they differ in i, and
    /// then derives a number for a.
    /// </summary>
    private static void GetMinutesetCachePath(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq){
      bool bt = true;
      // Ordinal comparison looks at UTF-16 code units one by one, so a difference in case counts
      // as a difference, while two null fields compare as equal.
      bool br = !string.Equals(bq.CurrentLeaseTimeNativeBuffer, bq.getEncodingNameSetLatencyModeStatus, StringComparison.Ordinal);
      // The difference flag reaches the caller through i even though the value written to a below
      // does not depend on it.
      i = br;
      int bu;
      // bt is true, so the OR is true for either value of i and bu ends up 0.
      if (bt | i) bu = 0; else
      {
        bu = 1;
      }
      // With bu at 0 the result is 0 * 94 + 294 = 294. The other branch would have given 1 * 94 +
      // 294 = 388.
      int bs = bu * 94 + 294;
      a = bs;
    }

    /// <summary>
    /// Runs RestoreDependencies on the component, then sets
    /// SetWinContextInIDispatchAttributeHashReference and writes 0 into b. All the string, handler
    /// and Guid parameters pass through untouched.
    /// </summary>
    private static void AnyProcessID(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj){
      aj.RestoreDependencies();
      // The flag is raised only after RestoreDependencies returns. If that call throws, the flag
      // keeps its earlier value and b is not written.
      aj.SetWinContextInIDispatchAttributeHashReference = true;
      b = 0;
    }

    /// <summary>
    /// Disposes the tuple enumerator o, writes 3 into b and returns the default for
    /// List&lt;string&gt;, which is null.
    /// </summary>
    private static List<string> getKeysOrderedInEachPartitionBrowserStop(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t){
      // Dispose is called on o directly, so a null o throws NullReferenceException here and b is
      // never set.
      o.Dispose();
      b = 3;
      // Callers receive null rather than an empty list, so any use of the result needs a null
      // check first.
      List<string> u = default(List<string>);
      return u;
    }

    /// <summary>
    /// Performs the same disposal as the helper above, but for the tuple enumerator bd within the
    /// larger parameter set, and writes 4 into b afterwards.
    /// </summary>
    private static void TypedReferenceCMSHASHDIGESTMETHODSHA(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq){
      bd.Dispose();
      b = 4;
    }

    /// <summary>
    /// Checks whether a file exists at the path held in m and turns the answer into a number for a.
    /// </summary>
    private static void IEnvoyInfoExceptionFromErrorCode(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj){
      // An existing file gives 1 * 1 + 24 = 25, otherwise 24. File.Exists returns false instead of
      // throwing for null, empty or invalid paths and for files the process cannot reach, so those
      // cases also yield 24.
      int ak = (File.Exists(m) ? 1 : 0) * 1 + 24;
      a = ak;
    }

    /// <summary>
    /// Places the component's ScriptCode on the system clipboard through Windows Forms and then
    /// writes 0 into b.
    /// </summary>
    private static void ManagedEventRegistrationImplThrowExceptionIfDisposedCancellationTokenSource(ref int a, ref int b, ref int c, CodeIDECSharpComponent d){
      // Clipboard.SetText throws ArgumentNullException for null or empty text and needs a
      // single-threaded apartment thread. This step therefore only completes with non-empty script
      // code on such a thread, and b stays unset when it throws.
      System.Windows.Forms.Clipboard.SetText(d.ScriptCode);
      b = 0;
    }

    /// <summary>
    /// Sets the flag i to false, writes 4 into b and 21 into c, and returns false. The string m and
    /// the other locals are not read.
    /// </summary>
    private static bool EventFieldTagsCompilerMarshalOverride(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m){
      bool n = false;
      i = n;
      b = 4;
      c = 21;
      bool o = default(bool);
      return o;
    }

    /// <summary>
    /// Prepares the component for deserialization and hands the reader q to the inherited Read,
    /// passing its outcome back through l.
    /// </summary>
    private static bool SourceValidCallContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q){
      // This call runs before the three fields below are cleared, so it executes while they still
      // hold their previous values.
      p.RunContinuationsAsynchronouslyIDictionary(k);
      // ContextAttributeEntryIsConsoleEnabled, ScriptCode and getEncodingNameSetLatencyModeStatus
      // all start out null before base.Read runs, in this fixed order after the call above.
      p.ContextAttributeEntryIsConsoleEnabled = null;
      p.ScriptCode = null;
      p.getEncodingNameSetLatencyModeStatus = null;
      // The base result goes into l, not into the return value. This method always returns false,
      // so callers must read l to learn what base.Read returned.
      bool r = p.ReadThroughBase(q);
      l = r;
      // b and c are written only after base.Read returns, so an exception from the read leaves
      // both unchanged.
      b = 4;
      c = 406;
      bool s = default(bool);
      return s;
    }

    /// <summary>
    /// Calls the inherited Read directly. A static helper cannot use the base keyword, so this
    /// instance method is the bridge from SourceValidCallContext to the base implementation.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Derives a from whether BinaryLengthTrim is null or empty: 1 * 2 + 395 = 397 when it is, and
    /// 395 when it holds text. The return value is always false.
    /// </summary>
    private static bool GetPartitionsgetSubKeyCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q){
      int r = (string.IsNullOrEmpty(p.BinaryLengthTrim) ? 1 : 0) * 2 + 395;
      a = r;
      bool s = default(bool);
      return s;
    }

    /// <summary>
    /// Starts an enumeration over t, stores the enumerator in k, writes 280 into a and returns
    /// null.
    /// </summary>
    private static string ParamValuessetFrameworkDisplayName(ref int a, ref int b, ref int c, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z){
      // List<string>.Enumerator is a struct, so k holds its own copy and moving k later does not
      // affect aa. Changing t other than through the enumerator makes the next MoveNext on k throw
      // InvalidOperationException, and a null t throws here.
      List<string>.Enumerator aa = t.GetEnumerator();
      k = aa;
      a = 280;
      string ab = default(string);
      return ab;
    }

    /// <summary>
    /// Sets a from whether ApplicationWriteLineAsync is assigned. The list, reflection and
    /// data-access parameters are not touched.
    /// </summary>
    private static void getDriveFormatTokenElevationType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad){
      int af;
      // A non-null value selects the 0 branch and gives 197. A null value gives 1 * 1 + 197 = 198.
      if (ac.ApplicationWriteLineAsync != null) af = 0; else
      {
        af = 1;
      }
      int ae = af * 1 + 197;
      a = ae;
    }

    /// <summary>
    /// Copies the ClippingBox of the script object d into e, writes 0 into b and returns true.
    /// </summary>
    private static bool getMustFlushAddSurrogate(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f){
      // d is dereferenced without a check, so a null d throws here before e or b change.
      e = d.ClippingBox;
      bool g = true;
      b = 0;
      return g;
    }

    /// <summary>
    /// Adds bc to the component's PositiveInfinitySerializationInfoEnumerator collection and then
    /// writes 363 into a. The write to a happens only if the Add call returns normally.
    /// </summary>
    private static void GetSigOfMethodDefMonthDatesep(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq){
      bq.PositiveInfinitySerializationInfoEnumerator.Add(bc);
      a = 363;
    }

    /// <summary>
    /// Disposes the list enumerator m and then writes 4 into b.
    /// </summary>
    private static void getCultureNameResourceManagerLookingForResourceSet(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq){
      // m is passed by ref, so Dispose acts on the caller's own struct variable rather than on a
      // copy made for this call.
      m.Dispose();
      b = 4;
    }

    /// <summary>
    /// Treats the exception d as a TargetInvocationException, keeps it in aa, and sets a depending
    /// on whether that exception wraps another one.
    /// </summary>
    private static void ApplicationSecurityInfovalue(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad){
      // The cast is explicit: a d of another exception type throws InvalidCastException. A null d
      // yields null, and the InnerException read below then throws NullReferenceException.
      TargetInvocationException ae = (TargetInvocationException)d;
      aa = ae;
      int ag;
      // A TargetInvocationException raised by a reflected call normally carries that call's own
      // exception in InnerException, which gives 0 * 1 + 210 = 210. A wrapper without one gives
      // 211.
      if (aa.InnerException != null) ag = 0; else
      {
        ag = 1;
      }
      int af = ag * 1 + 210;
      a = af;
    }

    /// <summary>
    /// Appends ar to the list an and writes 351 into a. Duplicates and null strings are added as
    /// they are, because List&lt;string&gt;.Add does not filter.
    /// </summary>
    private static void KeyedCollectionSequencePointCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq){
      an.Add(ar);
      a = 351;
    }

    /// <summary>
    /// Maps the PreferFairnessMetadataSectionUsagePatterns flag onto a: 218 when true and 217 when
    /// false. d and e are not touched, and the result is always false.
    /// </summary>
    private static bool EnumIntTypeInfoGetGlobalVariables(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f){
      int g = (f.PreferFairnessMetadataSectionUsagePatterns ? 1 : 0) * 1 + 217;
      a = g;
      bool i = default(bool);
      return i;
    }

    /// <summary>
    /// Only writes 398 into a and returns false. The reader q and the scripting and compilation
    /// parameters are not used.
    /// </summary>
    private static bool GetBooleanLoggers(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q){
      a = 398;
      bool r = default(bool);
      return r;
    }

    /// <summary>
    /// Writes 466 into a and does nothing else, so the XML document, nodes, attributes and strings
    /// passed in keep their values.
    /// </summary>
    private static void LdindRWriteAsyncInternald(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z){
      a = 466;
    }

    /// <summary>
    /// Writes 4 into b and 214 into c, leaving a and all reflection, exception and data-access
    /// parameters unchanged.
    /// </summary>
    private static void HeaderNameGetObjectForIUnknown(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad){
      b = 4;
      c = 214;
    }
  }
}
