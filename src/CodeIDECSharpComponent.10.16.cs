/*
 * Runs single steps of the C# script component's work as static helpers with no locals of their
 * own: every value they read or change arrives by ref, and the component instance comes in as a
 * plain argument whose fields some steps read or clear. Most helpers end by writing a number into
 * a, picked by a yes/no test such as whether a Roslyn type symbol is generic, whether an index is
 * still below a list count, whether a file exists or whether an enumerator advanced; two write b
 * and c instead. The steps cover Roslyn symbol checks, enumerator and string setup, and reading
 * each Grasshopper input into a typed GH_Structure by reflection. Because the values live in the
 * caller's variables, the order in which the helpers run decides what each one sees; an index, for
 * example, must be advanced before the next comparison with a count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Timers;
using System.Xml.Linq;
// Roslyn APIs
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;

// Grasshopper Components
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Gradient;
using Grasshopper.GUI.HTML;
using Grasshopper.Plugin;

// Rhino Values
using Rhino;
using Rhino.Runtime;
using Rhino.PlugIns;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Collections;
using Rhino.Render;
using Rhino.UI;
using Rhino.UI.Controls;
using Rhino.Render.ChangeQueue;
using Rhino.UI.Forms;

// GH_IO Serialization
using GH_IO;
using GH_IO.Serialization;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Tests only whether the Roslyn type symbol x is generic and records the answer in a. Every
    /// other ref argument passes through untouched, and the returned list is its type's default,
    /// null, so the result is only in a. A null x throws NullReferenceException when IsGenericType
    /// is read.
    /// </summary>
    private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> CompleteOnInvokePromiseTextElementEnumerator(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
    {
      // The test maps to 0 or 1 and is offset by 161: a generic symbol such as List<int> gives 1 *
      // 1 + 161 = 162, while a non-generic class gives 161.
      a = (x.IsGenericType ? 1 : 0) * 1 + 161;      return default;    }
    /// <summary>
    /// Starts a walk over the list s by storing a fresh enumerator in j, then sets a to 280. The
    /// string return is the default, null, and a null s throws when GetEnumerator is called.
    /// </summary>
    private static string InvokeMemberWindowClassSection(ref int a, ref int b, ref int c, Exception d, ref TargetSiteUnknownWrapper e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // List<string>.Enumerator is a struct, so storing it through the ref j is what lets later
      // steps advance that same enumerator. It starts before the first element, so MoveNext must
      // run before Current is read, and it becomes invalid if s is changed before it is used.
      j = s.GetEnumerator();      a = 280;      return default;    }
    /// <summary>
    /// Passes the string bk to the component's ReadIntPtrSEPHourSuff, then writes 5 into b and 388
    /// into c. Unlike most steps here it leaves a as it was, so its outcome is in b and c.
    /// </summary>
    private static void IsTransparentProxyAsSeason(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      // The call runs before b and c are written, so if it throws, b and c keep their earlier
      // values.
      bp.ReadIntPtrSEPHourSuff(bk);      b = 5;      c = 388;    }
    /// <summary>
    /// Loop test over the list j with index ai: a becomes 335 while ai is still a valid index and
    /// 337 once ai reaches j.Count. Nothing is incremented here, so another step must advance ai.
    /// </summary>
    private static void CATEGORYINSTANCEgetReplacementFallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      // With three entries, ai = 2 gives 1 * -2 + 337 = 335 and ai = 3 gives 337; a null j throws
      // when Count is read.
      a = (ai < j.Count ? 1 : 0) * -2 + 337;    }
    /// <summary>
    /// Advances the index al and tests it against the count of the component's InitOnlyWriteAllText
    /// list in one step, writing 338 into a while entries remain and 343 after the last one.
    /// </summary>
    private static void setPercentDecimalSeparatorUseUserProtectedKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      // The increment comes before the comparison, so the test concerns the next index: with two
      // entries, al = 0 becomes 1 and 1 < 2 gives 1 * -5 + 343 = 338, while al = 1 becomes 2 and
      // gives 343. With an empty list the first call already gives 343.
      al++;      a = (al < bp.InitOnlyWriteAllText.Count ? 1 : 0) * -5 + 343;    }
    /// <summary>
    /// Clears three fields on the component instance and moves a to 295. Any later reader of
    /// FileDialogPermissionSafeLsaPolicyHandle, funckindgetDigestAlgorithm or
    /// ShortInlineVarSpecificCultures has to handle null after this step.
    /// </summary>
    private static void getTransformNamessetTag(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      bp.FileDialogPermissionSafeLsaPolicyHandle = null;      bp.funckindgetDigestAlgorithm = null;      bp.ShortInlineVarSpecificCultures = null;      a = 295;    }
    /// <summary>
    /// Turns the flag l into a value for a: true gives 0 * 1 + 138 = 138 and false gives 139. The
    /// returned bool is the default, false, and carries no result.
    /// </summary>
    private static bool IsValueCreatedBrowserHome(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
      int x;
      // The flag is inverted into x, so the larger value comes from a false l.
      if (l) x = 0; else
      {
        x = 1;
      }
      a = x * 1 + 138;      return default;    }
    /// <summary>
    /// Reads one input from ac into a tree typed by the current entry of the component's
    /// InitOnlyWriteAllText list, then moves on. h indexes that list, and i is both the first
    /// argument of the call and the slot in g that receives the result, so both grow together and g
    /// needs a slot for every entry. a is 181 while entries remain and 193 after the last: with
    /// three entries, h = 1 gives 1 * -12 + 193 = 181 and h = 3 gives 193.
    /// </summary>
    private static void CreateInstanceFromAndUnwrapTypeNameKind(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
    {
      // q is the item type derived from the entry's Type, and r is a new empty GH_Structure<q>
      // built by Activator. s is the first IGH_DataAccess method that a predicate accepts, closed
      // over q; the predicate sits in a static field and is created only on first use. After
      // Invoke with {i, r}, the bool result is dropped and t[1] is read, because reflection writes
      // any by-ref result back into the argument array. If no method matches, FirstOrDefault
      // yields null and the MakeGenericMethod call throws. Exceptions thrown by the invoked method
      // arrive wrapped in TargetInvocationException.
      q = GhostWriter.Properties.getMaximumConcurrencyLevelRegisteredChannels.SqmgetFileSection.getAttributesDefineGlobalMethod(ab.InitOnlyWriteAllText[h].Type);      r = System.Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[]{q}));      s = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(IGH_DataAccess).GetMethods(), CodeIDECSharpComponent.FTrustManagerContext.AssemblyIsPrivateDefaultRoleClaimType ?? (CodeIDECSharpComponent.FTrustManagerContext.AssemblyIsPrivateDefaultRoleClaimType = new Func<System.Reflection.MethodInfo, bool>(CodeIDECSharpComponent.FTrustManagerContext.GetCompressedStackSTORECATEGORYSUBCATEGORY.ToCharSetRemoveOnMethod))).MakeGenericMethod(new Type[]{q});      t = new object[]{i, r};      _ = (bool)s.Invoke(ac, t);      g[i] = t[1];      i++;      h++;      a = (h < ab.InitOnlyWriteAllText.Count ? 1 : 0) * -12 + 193;    }
    /// <summary>
    /// Stores in m the file location of the assembly that defines Grasshopper's GH_Component type
    /// and sets a to 71; nothing else changes.
    /// </summary>
    private static void GetOtherMethodsIsVerified(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
    {
      m = typeof(GH_Component).Assembly.Location;      a = 71;    }
    /// <summary>
    /// Advances the enumerator l over a list of CerHashtableSetError entries and writes the outcome
    /// into a. Because l is a struct taken by ref, MoveNext moves the caller's enumerator; taken by
    /// value, it would advance only a local copy and the caller would stay on the same element. If
    /// the list has changed since the enumerator was created, MoveNext throws
    /// InvalidOperationException.
    /// </summary>
    private static void LocalMachineToDecimal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      // Another element gives 1 * -2 + 299 = 297, and an exhausted list gives 299.
      a = (l.MoveNext() ? 1 : 0) * -2 + 299;    }
    /// <summary>
    /// Checks the component's TopLevelAssemblyTypeResolversetAsInt: null or empty gives 1 * 2 + 395
    /// = 397, and any other text gives 395. The bool return is the default, false.
    /// </summary>
    private static bool IChannelDataStoreMethodCallMessageWrapper(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
    {
      a = (string.IsNullOrEmpty(o.TopLevelAssemblyTypeResolversetAsInt) ? 1 : 0) * 2 + 395;      return default;    }
    /// <summary>
    /// Sets the flag r to true, writes 6 into b and 148 into c, and leaves a unchanged. The false
    /// return carries no result, so the outcome is only in r, b and c.
    /// </summary>
    private static bool AdjustmentRuleAlgorithmId(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
      bool v = true;
      r = v;      b = 6;      c = 148;      return default;    }
    /// <summary>
    /// Tests whether a file exists at path k: an existing file gives 0 * 3 + 101 = 101 and a
    /// missing one gives 104. File.Exists returns false instead of throwing for a null, empty or
    /// malformed path or a denied permission, so those cases also lead to 104. The list return is
    /// null.
    /// </summary>
    private static List<string> DigitFormatMuiResourceTypeIdStringEntry(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
    {
      int v;
      if (System.IO.File.Exists(k)) v = 0; else
      {
        v = 1;
      }
      a = v * 3 + 101;      return default;    }
    /// <summary>
    /// Prepares an empty character buffer: g receives a zero-length char array, ac a string built
    /// from it, ad is reset to 0, and a becomes 333.
    /// </summary>
    private static void DataPtrGetChar(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
      // g holds the array typed as object, so a step that reads it back as characters has to cast
      // it to char[].
      char[] chars = new char[0];      g = chars;      ac = new string(chars);      ad = 0;      a = 333;    }
  }
}
