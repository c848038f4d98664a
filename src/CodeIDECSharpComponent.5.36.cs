/*
 * Static step helpers for the C# script component, each doing one small action on locals that the
 * caller passes in by reference and on the component instance passed last. The actions include
 * reading a parameter's element type and access from Roslyn syntax and symbols, replacing
 * Grasshopper output parameters to match script parameters, finding assembly file paths and
 * stepping through enumerators. Every helper ends by writing an integer into a, or into b and c,
 * and the caller reads it to choose the next helper, so these codes must stay in line with the
 * caller's dispatch. Helpers that return a value return the type's default, so their real output
 * goes through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Attributes;

using Grasshopper;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Immutable;
using NuGet.Protocol;
using System.Reflection;
using GhostWriter.getSHADateTimeOffsetMarshaler;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// For a generic parameter type held in y, such as List&lt;Curve&gt;, takes the first type
    /// argument as the element type w (Curve here), sets the access to list and hands back step
    /// 160. If y has no type arguments, reading z[0] throws, so the caller must reach this step
    /// only for a generic type.
    /// </summary>
    private static List<UCOMIReflectMemberAccessMask> PersistGetUserStoreForAssembly(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
    {
      ImmutableArray<ITypeSymbol> typeArguments = y.TypeArguments;
      z = typeArguments;
      ITypeSymbol iTypeSymbol = z[0];
      w = iTypeSymbol;
      GH_ParamAccess access = GH_ParamAccess.list;
      x = access;
      a = 160;
      List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
      return result;
    }

    /// <summary>
    /// Stores the converted form of k into slot j of g. j must be a valid index of g, or the
    /// assignment throws.
    /// </summary>
    private static void HasKeySerializationInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
      g[j] = IsMethodSpecGetTypeFromCLSID.VTIDirectoryObjectSecurity(k);
      a = 212;
    }

    private static bool ToUppersetRng(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
      // Copies symbol q into r so later steps read the chosen symbol from r, then hands back step
      // 126.
      INamedTypeSymbol q2 = q;
      r = q2;
      a = 126;
      bool result = default(bool);
      return result;
    }

    private static List<UCOMIReflectMemberAccessMask> IWellKnownStringEqualityComparergetStackBehaviourPop(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
    {
      // Picks step 163 when parameter syntax t has a default value clause, as an optional
      // parameter written "int n = 3" does, and 162 when it has none.
      int num = ((t.Default != null) ? 1 : 0) * 1 + 162;
      a = num;
      List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
      return result;
    }

    private static void IEnumSTOREDEPLOYMENTMETADATAPROPERTYGetIndexedProperty(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
    {
      // Chooses 192 when the entry at index n is not an output and 186 when it is. n must be a
      // valid index into IsCanceledMachine, or the lookup throws.
      int num = ((r.IsCanceledMachine[n].IsOutput ? 0 : 1) * 6 + 186);
      a = num;
    }

    private static bool lpfuncdescwsQueues(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SafeLibraryHandlegetAssemblyQualifiedName i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    {
      // Step 410 when the script folder exists and 409 when it does not.
      int num = ((n.ScriptFolderPathExist() ? 1 : 0) * 1 + 409);
      a = num;
      bool result = default(bool);
      return result;
    }

    private static void GetCustomAttributesDataGetFileNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      // Writes only b and leaves a as it was, so the caller's next choice comes from b.
      b = 0;
    }

    private static bool TargetFrameworkAttributeFullName(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
    {
      // Sets flag i to true and writes 4 into b and 22 into c, leaving a unchanged.
      bool flag2 = (i = true);
      b = 4;
      c = 22;
      bool result = default(bool);
      return result;
    }

    private static bool ConditionRefanytype(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
    {
      a = 395;
      bool result = default(bool);
      return result;
    }

    private static bool StfldDelegateEntry(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
    {
      // Step 407 when FormatSignatureEvidenceObject holds text and 406 when it is null or empty.
      int num = (string.IsNullOrEmpty(e.FormatSignatureEvidenceObject) ? 0 : 1) * 1 + 406;
      a = num;
      bool result = default(bool);
      return result;
    }

    private static bool PermissionTokenTypePOLICYGETPRIVATEINFORMATION(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SafeLibraryHandlegetAssemblyQualifiedName i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    {
      // MoveNext also advances j, so this step must run once per element. With an element left the
      // code is 416 - 4 = 412; with the enumerator used up it is 416.
      int num = ((j.MoveNext() ? 1 : 0) * -4 + 416);
      a = num;
      bool result = default(bool);
      return result;
    }

    private static void HStringMarshalerSpinWaitNextSpinWillYield(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      // Reads the access mode of the entry at index ae in k. ae must be in range for k.
      GH_ParamAccess access = k[ae].Access;
      af = access;
      int num = (int)af;
      // Keeps access codes 0, 1 and 2 as they are and maps any other value to 3, because when
      // (uint)num > 2 the expression becomes num - (num - 3) = 3. The unsigned cast also sends
      // negative values into that branch. Example: list access 1 gives 1 + 386 = 387, and an
      // out-of-range value of 7 gives 3 + 386 = 389.
      num = (num - (num - 3) * ((uint)num > 2u ? 1 : 0) + 386);
      a = num;
    }

    private static void getPMDesignatorgetIsAssemblyNameSetExplicit(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      // Checks the path in n on disk: 68 when the file exists and 69 when it is missing.
      int num = (File.Exists(n) ? 0 : 1) * 1 + 68;
      a = num;
    }

    private static void NetCoreDaylightTimeStruct(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
    {
      // Turns the type of entry g into a runtime Type in i before the bound check below picks the
      // next step.
      Type type = IsMethodSpecGetTypeFromCLSID.SetGenericParameterAttributesNullSid(r.IsCanceledMachine[g].Type);
      i = type;
      // The arithmetic gives 177 while f is still below the input count, since (1 - 1) * -1 * 3 =
      // 0. Once f reaches the count it gives 180, since (0 - 1) * -1 * 3 = 3.
      int num = (((f < r.Params.Input.Count) ? 1 : 0) * 1 - 1) * -1 * 3 + 177;
      a = num;
    }

    private static void getSupportsDynamicPartitionsOemClear(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      // Writes 3 into b and 365 into c and leaves a unchanged.
      b = 3;
      c = 365;
    }

    private static string IFieldInfoMetadataSectionHashAlgorithm(ref int a, ref int b, ref int c, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
      // Starts a new enumerator over l and keeps it in the ref slot r. List<string>.Enumerator is
      // a struct, so later steps must advance r itself and not a copy, or each copy would restart
      // from its own position.
      List<string>.Enumerator enumerator = l.GetEnumerator();
      r = enumerator;
      a = 259;
      string result = default(string);
      return result;
    }

    private static void BinaryWriterUnwind(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      // Adds bf to the GCSettingsgetEventMapSection collection of instance bq, so the entry stays
      // after this call returns.
      bq.GCSettingsgetEventMapSection.Add(bf);
      a = 371;
    }

    private static void BlockingWellKnownServiceTypeEntry(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
    {
      // Removes the current output at index m, passing true as the second argument, before a
      // replacement is built in its place. m must be a valid output index.
      r.Params.UnregisterOutputParameter(r.Params.Output[m], true);
      // o must be a concrete IGH_Param type with a public parameterless constructor, or
      // CreateInstance or the cast throws.
      IGH_Param iGH_Param = (IGH_Param)Activator.CreateInstance(o);
      p = iGH_Param;
      p.Name = r.IsCanceledMachine[n].Name;
      // Name and NickName both get the script entry's Name, so the new output carries the same
      // label in either field.
      p.NickName = r.IsCanceledMachine[n].Name;
      IGH_Param iGH_Param2 = p;
      string description;
      // A null description is replaced by an empty string built from a zero-length char array,
      // which is also kept in k. A non-null description is copied across as it is.
      if (r.IsCanceledMachine[n].Description == null)
      {
        char[] array = new char[0];
        object obj = array;
        k = obj;
        description = new string(array);
      }
      else
      {
        description = r.IsCanceledMachine[n].Description;
      }

      iGH_Param2.Description = description;
      // Copies the access mode (item, list or tree) so the new output hands data on in the same
      // form as the script entry declares.
      p.Access = r.IsCanceledMachine[n].Access;
      // Registering at index m puts the new output in the slot the removed one held, so the other
      // outputs keep their indices.
      r.Params.RegisterOutputParam(p, m);
      a = 191;
    }

    private static void HashElementEntryFieldIdStoreOperationScavenge(ref int a, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
    {
      // Step 182 when entry g is an output and 176 when it is not.
      int num = ((r.IsCanceledMachine[g].IsOutput ? 1 : 0) * 6 + 176);
      a = num;
    }

    private static void IsSubsetOfTypeGetSize(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      // Writes only b and leaves a and c unchanged.
      b = 4;
    }

    private static void GetSddlFormIsSemiWeakKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      // Puts the file path of the assembly that defines GH_Component into n for a later step.
      string location = typeof(GH_Component).Assembly.Location;
      n = location;
      a = 65;
    }

    private static bool XSSetAuditRuleProtection(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
      // Sets flag m to true and hands back step 127.
      bool flag = (m = true);
      a = 127;
      bool result = default(bool);
      return result;
    }

    private static string GetIndexParametersGetVarDesc(ref int a, ref int b, ref int c, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
      // Disposes enumerator k, which ends the loop over it. k must not be advanced after this
      // point.
      k.Dispose();
      b = 3;
      string result = default(string);
      return result;
    }

    private static void SafeHandleGetDigitValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      // Puts the file path of the assembly that defines CodeIDEScriptBase into n.
      string location = typeof(CodeIDEScriptBase).Assembly.Location;
      n = location;
      // Step 66 when a path came back and 69 when n is null, so a missing path takes a different
      // branch before any file check.
      int num = ((n != null) ? 0 : 1) * 3 + 66;
      a = num;
    }

    private static void ComCompatibleVersionAttributegetFullTypeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
    {
      // Step 220 when LastCalledTypeAtIdref is null and 219 when it holds a value.
      int num = ((ac.LastCalledTypeAtIdref == null) ? 1 : 0) * 1 + 219;
      a = num;
    }
  }

}
