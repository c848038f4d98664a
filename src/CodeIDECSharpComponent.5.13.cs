/*
 * Static step functions of the Grasshopper C# script component, each carrying out one small piece
 * of a larger routine. The shared variables arrive by reference, so every step sees what the
 * earlier steps left behind. Most steps report where control goes next by writing a number into a,
 * usually a base value plus a condition times a small offset. Steps that produce a final value
 * write b = 0, while a few write b and c instead of a. The steps inspect Roslyn parameter symbols,
 * walk string lists into joined text, check referenced files, reset compiled script state, re-read
 * saved state through base.Read and draw preview wires.
 */
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Versioning;
using Rhino.Geometry;
using Rhino.UI;
using Rhino;
using System.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Runtime.Versioning;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> InspectCurrentParameter(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
    {
      // Copies the current parameter out of the enumerator r, so r must already have been advanced
      // successfully by MoveNext. Reading Current before that returns a default value with no
      // syntax node behind it.
      Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax = r.Current;
      s = parameterSyntax;
      SyntaxToken identifier = s.Identifier;
      t = identifier;
      string text = t.Text;
      u = text;
      SemanticModel semanticModel = l;
      ParameterSyntax parameterSyntax2 = s;
      // The token is reset to default, so the lookup below can never be cancelled from this step.
      h = default(System.Threading.CancellationToken);
      // For a ParameterSyntax, GetDeclaredSymbol yields the parameter symbol, and its Type is the
      // declared type as bound in the semantic model l. The model must belong to the syntax tree
      // that contains s, or Roslyn throws.
      ITypeSymbol type = semanticModel.GetDeclaredSymbol(parameterSyntax2, h).Type;
      v = type;
      // Access starts out as item before the type is inspected, so any path that later leaves w
      // alone treats the parameter as a single item.
      Grasshopper.Kernel.GH_ParamAccess gH_ParamAccess = Grasshopper.Kernel.GH_ParamAccess.item;
      w = gH_ParamAccess;
      // The as cast gives null for types that are not named types. For example, an int[] parameter
      // has an array type symbol, so x becomes null.
      x = v as INamedTypeSymbol;
      // Named types such as List<int> lead to step 168, while arrays and other unnamed types lead
      // to step 169.
      int num = ((x == null) ? 1 : 0) * 1;
      int num2 = num + 168;
      a = num2;
      // The returned list is always null here. The useful results are the ref variables u, v, w
      // and x.
      return null;
    }

    private static void CheckSettingsEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
    {
      // A null settings enumerator leads to step 86, and a live one leads to step 85.
      int num = ((j == null) ? 1 : 0) * 1;
      int num2 = num + 85;
      a = num2;
    }

    private static bool CheckNextAssemblyName(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
    {
      // Takes the current name from i, so i must already have been advanced by MoveNext.
      string text = i.Current;
      j = text;
      // When the check on e and j returns true, the next step is 426 (2 + 424); when it returns
      // false, the next step is 424.
      int num = (h.CanTransformMultipleBlocksAllData(e, j) ? 1 : 0) * 2;
      int num2 = num + 424;
      a = num2;
      return default(bool);
    }

    private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ResetParameterAccess(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
    {
      // Sets the parameter access back to item without inspecting the type, then continues at step
      // 175.
      Grasshopper.Kernel.GH_ParamAccess gH_ParamAccess = Grasshopper.Kernel.GH_ParamAccess.item;
      w = gH_ParamAccess;
      a = 175;
      return null;
    }

    private static void ClearPendingText(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> i, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> j, ref string k, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator l, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem m, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
    {
      // Clears state for a fresh pass. The boxed empty array is stored in g, a new string built
      // from it goes into aa, and the counter ab restarts at zero.
      char[] emptyChars = new char[0];
      object boxed = emptyChars;
      g = boxed;
      string emptyText = new string(emptyChars);
      aa = emptyText;
      int zero = 0;
      ab = zero;
      a = 350;
    }

    private static void DispatchOnParameterAccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> i, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> j, ref string k, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator l, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem m, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
    {
      // j[w] throws ArgumentOutOfRangeException unless 0 <= w < j.Count, so w must be a valid
      // index into j.
      Grasshopper.Kernel.GH_ParamAccess gH_ParamAccess = j[w].Access;
      x = gH_ParamAccess;
      int num = (int)x;
      int num2 = 1;
      // The unsigned compare treats negative values as very large, so any access value outside
      // 0..2 sets num3 to 1.
      int num3 = (((uint)num > 2u) ? 1 : 0) * num2;
      num2 = num;
      int num4 = num - 3;
      // When num3 is 1, this subtracts (num - 3) and pins num to 3; otherwise num is left as it
      // was. For example, item (0) goes to 397, list (1) to 398, tree (2) to 399, and any other
      // value goes to 400.
      num = num2 - num4 * num3;
      num2 = num + 397;
      a = num2;
    }

    private static bool FetchPreviewScript(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
      // The as cast leaves d null both when the field is empty and when it holds an object that is
      // not a CodeIDEScriptBase.
      CodeIDEScriptBase codeIDEScriptBase = (e.DebugActivityIddwReserved as CodeIDEScriptBase);
      d = codeIDEScriptBase;
      // A missing script leads to step 229, and an existing script leads to step 228.
      int num = ((d == null) ? 1 : 0) * 1;
      int num2 = num + 228;
      a = num2;
      // The bool returned here is only a placeholder. The real outcome is the step number written
      // to a.
      return default(bool);
    }

    private static string BeginUsingsEnumeration(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // List<string>.Enumerator is a struct. Storing it in the ref variable q keeps one shared
      // cursor that the later MoveNext calls advance. Advancing a copy would leave q where it was.
      List<string>.Enumerator enumerator = k.GetEnumerator();
      q = enumerator;
      a = 270;
      return null;
    }

    private static string FinishDiagnostics(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> g)
    {
      b = 0;
      return default(string);
    }

    private static bool DrawPreviewWires(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
      // d must not be null here, or a NullReferenceException is thrown. Returning true together
      // with b = 0 reports the draw as finished.
      d.DrawViewportWires(f);
      bool result = true;
      b = 0;
      return result;
    }

    private static string AdvanceUsingsEnumerator(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // Advances the shared cursor q in place. If another item exists, the next step is 271 (-2 +
      // 273); once the list is exhausted, the next step is 273. MoveNext throws
      // InvalidOperationException if k was changed after the enumerator was created.
      int num = (q.MoveNext() ? 1 : 0) * -2;
      int num2 = num + 273;
      a = num2;
      return null;
    }

    private static void AddNameAndAdvance(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> i, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> j, ref string k, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator l, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem m, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
    {
      // Appends the current entry ag, then moves the index af on by one.
      ad.Add(ag);
      int num = af + 1;
      af = num;
      // While af is still inside ae, control loops to step 354 (-7 + 361). After the last element
      // it moves on to step 361.
      int num2 = ((num < ae.Length) ? 1 : 0) * -7;
      int num3 = num2 + 361;
      a = num3;
    }

    private static List<string> CheckReferenceExists(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m, ref ValueTuple<string, string> n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
    {
      // A path that does not exist on disk leads to step 112 (3 + 109), and an existing file leads
      // to step 109.
      int num = (File.Exists(k) ? 0 : 1) * 3;
      int num2 = num + 109;
      a = num2;
      return null;
    }

    private static void EnterXmlTry(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
    {
      // Does not write a. Control moves on through the pair b = 5 and c = 486 instead, like the
      // other steps that set b and c.
      b = 5;
      c = 486;
    }

    private static string JoinCollectedLines(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // Joins the collected lines with the platform newline. Null entries come out as empty
      // segments rather than causing an error.
      string result = string.Join(Environment.NewLine, (IEnumerable<string>)x);
      b = 0;
      return result;
    }

    private static void FinishPathStep(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
    {
      // Writes b = 0 without returning a value. This is the same marker that the value-returning
      // final steps in this file use.
      b = 0;
    }

    private static string AdvanceLinesEnumerator(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // If the cursor j moves to another item, the next step is 262 (-16 + 278); when j is
      // exhausted, the next step is 278.
      int num = (j.MoveNext() ? 1 : 0) * -16;
      int num2 = num + 278;
      a = num2;
      return null;
    }

    private static bool ContinueRead(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
    {
      // Moves on to step 406 and changes nothing else.
      a = 406;
      return default(bool);
    }

    private static string LoadDefaultAgents(ref int a, ref int b, ref int c)
    {
      // Decodes the embedded resource bytes as UTF-8 and trims surrounding whitespace, so blank
      // lines at either end of the resource are dropped.
      string result = System.Text.Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
      b = 0;
      return result;
    }

    private static void ClearCompiledScript(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> i, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> j, ref string k, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator l, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem m, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
    {
      // Drops the component's references to its compiled state in these three fields before
      // continuing at step 303. Steps that later read these fields, such as FetchPreviewScript,
      // must allow for null.
      be.DebugActivityIddwReserved = null;
      be.FileLoadExceptionWaitForFullGCComplete = null;
      be.UniversalSortableDateTimePatterngetExportable = null;
      a = 303;
    }

    private static void FinishStep(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
    {
      b = 0;
    }

    private static void FinishStaticStep(ref int a, ref int b, ref int c)
    {
      b = 0;
    }

    private static bool ReadAndResetScript(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
    {
      // The component's state is cleared before base.Read runs, so values restored by the base
      // class are not mixed with values from an earlier script.
      o.DomainIdentityPinningHelper(j);
      o.ExceptionObjectGetFuncIndexOfMemId = null;
      o.ScriptCode = null;
      o.DefineGenericParametersRuntimeImageVersion = null;
      // This static step cannot use base access itself, so it calls the instance helper
      // ReadThroughBase. The success flag from the read is kept in k.
      bool flag = o.ReadThroughBase(p);
      k = flag;
      b = 5;
      c = 414;
      return default(bool);
    }

    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
      // Needed because base.Read can only be called from an instance member. It forwards the
      // reader unchanged and returns whatever the base class reports.
      return base.Read(reader);
    }

    private static void EnterRunTry(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> i, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> j, ref string k, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator l, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem m, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
    {
      // Does not write a. Control moves on through the pair b = 4 and c = 309 instead.
      b = 4;
      c = 309;
    }

    private static string EnterUsingsTry(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // Does not write a. Control moves on through the pair b = 4 and c = 280 instead.
      b = 4;
      c = 280;
      return default(string);
    }

    private static string AdvanceLineIndex(ref int a, ref int b, ref int c, Exception d, ref getAppDomainInitializerArgumentssetMembershipCondition e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // Moves the index n on first and only then compares it with m.Length, so the element just
      // handled is never visited again.
      int num = n + 1;
      n = num;
      // While n is still inside m, control loops to step 281 (-6 + 287). After the last element it
      // moves on to step 287.
      int num2 = ((n < m.Length) ? 1 : 0) * -6;
      int num3 = num2 + 287;
      a = num3;
      return null;
    }

    private static void CheckPendingItems(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
    {
      // If the collection has items, this gives 0 and the next step is 54. If it is empty, this
      // gives 1, which doubles to 2, and the next step is 56.
      int num = (((e.getCurrentDirectorygetClsid.Count > 0) ? 1 : 0) - 1) * -1;
      int num2 = num * 2;
      int num3 = num2 + 54;
      a = num3;
    }

    private static List<string> LocateRhinoCommon(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m, ref ValueTuple<string, string> n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
    {
      // Looks up the file path of the assembly that defines Rhino.Geometry.Curve. The path is kept
      // in k for later steps, and control continues at step 106.
      string text = typeof(Rhino.Geometry.Curve).Assembly.Location;
      k = text;
      a = 106;
      return null;
    }
  }
}
