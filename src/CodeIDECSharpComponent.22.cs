/*
 * Holds single-step static routines for CodeIDECSharpComponent that share state only through ref
 * parameters and through fields of the component instance passed in. Each routine does one small
 * action, such as resolving a path, parsing a project file as XML, adding a string to a list field
 * or advancing a counter. It then either writes the number of the following step into a or sets b
 * to hand back its return value. Branches are arithmetic on a condition: a 0-or-1 flag multiplied
 * by a step size and added to a base number. ModeASCIIMethodBody fills am with the script folder
 * and an with the project file path, which are the same slots TimeZoneInfogetIsNestedAssembly
 * reads to load that project. Two counting steps bound their index by the Count of the component's
 * getCompressedStackEnumApplicationPrivateFiles list.
 */
using System;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;

namespace GhostWriter
{
public sealed partial class CodeIDECSharpComponent : GhostWriter.CodeIDEBaseComponent
{
    /// <summary>
    /// Branches only on whether the key/value enumerator j exists and leaves every other slot
    /// alone. The returned list is null on both paths, so a caller can learn nothing from the
    /// return value and must read a.
    /// </summary>
    private static List<string> setControlAppDomainTimeZoneToken(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref System.Threading.CancellationToken g,
      ref System.Xml.Linq.XDocument i,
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
      // With j set, 0 * 1 + 116 gives 116. With j null, 1 * 1 + 116 gives 117.
      a = (j != null ? 0 : 1) * 1 + 116;
      List<string> stringList = null;
      return stringList;
    }

    /// <summary>
    /// Loop test over the list k, with aa as the index. Apart from the next step number written
    /// into a, it reads and changes nothing.
    /// </summary>
    private static void GetUnderlyingObjectDup(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // With aa = 2 and k.Count = 5, 2 < 5 gives 1 * -2 + 345 = 343. Once aa reaches k.Count it
      // gives 0 * -2 + 345 = 345. An empty k therefore goes straight to 345 when aa is 0.
      a = (aa < k.Count ? 1 : 0) * -2 + 345;
    }

    /// <summary>
    /// Sets up a walk over the parameters of the method declaration n. It blanks a string field on
    /// the component and leaves an enumerator in s for the steps that follow to advance. n must
    /// already hold a declaration, because its parameter list is read without a check.
    /// </summary>
    private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> getHoursSubcategoryMembership(
      ref int a,
      ref int b,
      ref int c,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d,
      ref string e,
      ref string[] f,
      ref object g,
      ref System.Threading.CancellationToken i,
      ref Microsoft.CodeAnalysis.SyntaxTree j,
      ref Microsoft.CodeAnalysis.SyntaxNode k,
      ref Microsoft.CodeAnalysis.MetadataReferenceProperties l,
      ref Microsoft.CodeAnalysis.SemanticModel m,
      ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n,
      ref Dictionary<string, string> o,
      ref string p,
      ref System.Xml.Linq.XDocument q,
      ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r,
      ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s,
      ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t,
      ref Microsoft.CodeAnalysis.SyntaxToken u,
      ref string v,
      ref Microsoft.CodeAnalysis.ITypeSymbol w,
      ref GH_ParamAccess x,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol y,
      ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z,
      ref bool aa,
      ref string ab,
      ref bool ac,
      ref bool ad,
      CodeIDECSharpComponent ae)
    {
      // A zero-length char array builds the empty string. The array itself is also kept in g.
      char[] emptyChars = new char[0];
      g = (object) emptyChars;
      // Any text left in getReturnTypeCustomAttributesPostcondition from an earlier run is
      // replaced with "" before the parameters are visited.
      ae.getReturnTypeCustomAttributesPostcondition = new string(emptyChars);
      // The cast to BaseMethodDeclarationSyntax reaches ParameterList. r keeps the separated list
      // and s its enumerator, which starts before the first parameter, so MoveNext must succeed
      // before Current is read.
      r = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseMethodDeclarationSyntax)n).ParameterList.Parameters;
      s = r.GetEnumerator();
      a = 179;
      // The next step is fixed at 179 whatever n contains, and the returned list is null.
      return (List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>) null;
    }

    /// <summary>
    /// Records where the assembly that defines RhinoCommon's Curve type lives. It moves on to step
    /// 106 and returns null.
    /// </summary>
    private static List<string> DecodeHexStringDateMapping(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref System.Threading.CancellationToken g,
      ref System.Xml.Linq.XDocument i,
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
      // Assembly.Location gives the full path of the loaded file, or an empty string for an
      // assembly loaded from a byte array. Code that uses l should allow for "".
      l = typeof (Curve).Assembly.Location;
      a = 106;
      List<string> stringList = null;
      return stringList;
    }

    /// <summary>
    /// Advance half of a counted loop. It raises ac by one and compares it with the number of
    /// entries in the component's getCompressedStackEnumApplicationPrivateFiles list.
    /// </summary>
    private static void VectorToListAdapterGetTypeInfoOfGuid(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // The increment happens before the test, so the comparison sees the index that the next pass
      // will use.
      int num = ac + 1;
      ac = num;
      // With 3 entries and ac going from 1 to 2, 2 < 3 gives 1 * -5 + 351 = 346. Going from 2 to 3
      // gives 0 * -5 + 351 = 351.
      a = (ac < bf.getCompressedStackEnumApplicationPrivateFiles.Count ? 1 : 0) * -5 + 351;
    }

    /// <summary>
    /// Loads the project file named by an and runs NumDatesepReadCache on the parsed document. It
    /// then opens ap over the Values that paramdescIDispatchImplType returns for the document, the
    /// folder in am and true.
    /// </summary>
    private static void TimeZoneInfogetIsNestedAssembly(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // File.ReadAllText throws when the path in an is missing or unreadable, and XDocument.Parse
      // throws on text that is not well-formed XML. Neither exception is caught in this step.
      System.Xml.Linq.XDocument xdocument = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(an));
      ao = xdocument;
      // The document reaches NumDatesepReadCache before paramdescIDispatchImplType reads it. Both
      // calls receive the same instance held in ao.
      NotSupportedKeyCollectionSetMethodReturn.SecurityCriticalScopeSuspended.NumDatesepReadCache(ao);
      // ap starts before the first value, so a consumer must call MoveNext before reading Current.
      // A result with no values leaves ap empty from the start.
      ap = NotSupportedKeyCollectionSetMethodReturn.SecurityCriticalScopeSuspended.paramdescIDispatchImplType(ao, am, true).Values.GetEnumerator();
      // The next step is fixed at 364 once parsing has succeeded.
      a = 364;
    }

    /// <summary>
    /// Returns the component's CurrencySymbolParsingInfo string as the exports file path. It sets b
    /// to 0 rather than choosing a next step, and whatever that field holds, null included, is
    /// passed back unchanged.
    /// </summary>
    private static string TrustedCredentialManagerAccessExportsFilePath(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref string e,
      CodeIDECSharpComponent f)
    {
      string exportsFilePath = f.CurrencySymbolParsingInfo;
      b = 0;
      return exportsFilePath;
    }

    /// <summary>
    /// Appends the string in au to the component's TRACEGUIDINFOMainAssembly collection, then
    /// continues at step 382.
    /// </summary>
    private static void ProtectedsetMinimumLevel(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // au is not checked first, so a repeated or null value goes to Add as it is.
      bf.TRACEGUIDINFOMainAssembly.Add(au);
      a = 382;
    }

    /// <summary>
    /// Same shape as ProtectedsetMinimumLevel, but it takes its value from slot ar and continues at
    /// 371. Both steps therefore feed the same collection from two different slots.
    /// </summary>
    private static void ISymbolDocumentWriterComponentRelativePath(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      bf.TRACEGUIDINFOMainAssembly.Add(ar);
      a = 371;
    }

    /// <summary>
    /// Reports the component's exposure as GH_Exposure.tertiary, which puts it in the third group
    /// of its Grasshopper toolbar panel. It sets b to 0 so the value is handed back.
    /// </summary>
    private static Grasshopper.Kernel.GH_Exposure UnalignedmethodName(
      ref int a,
      ref int b,
      ref int c)
    {
      Grasshopper.Kernel.GH_Exposure ghExposure = Grasshopper.Kernel.GH_Exposure.tertiary;
      b = 0;
      return ghExposure;
    }

    /// <summary>
    /// Sets flag m and then branches on it. Because m was just made true, the step leads to 146 and
    /// never to 147, and it returns false.
    /// </summary>
    private static bool EnumComponentsInterfaceTypeAttribute(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref System.Threading.CancellationToken f,
      ref Microsoft.CodeAnalysis.SyntaxTree g,
      ref Microsoft.CodeAnalysis.SyntaxNode i,
      ref Microsoft.CodeAnalysis.MetadataReferenceProperties j,
      ref Microsoft.CodeAnalysis.SemanticModel k,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol l,
      ref bool m,
      ref bool n,
      ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,
      ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol r,
      ref bool s,
      ref Exception t,
      ref string u,
      string v)
    {
      m = true;
      // (m ? 0 : 1) * 1 + 146 evaluates to 0 * 1 + 146 = 146 after the assignment above.
      a = (m ? 0 : 1) * 1 + 146;
      return false;
    }

    /// <summary>
    /// Branches on whether the string enumerator j exists: non-null gives 429 and null gives 1 * 1
    /// + 429 = 430. The false result is the same on both paths.
    /// </summary>
    private static bool getEndOffsetgetDisallowApplicationBaseProbing(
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
      a = (j != null ? 0 : 1) * 1 + 429;
      return false;
    }

    /// <summary>
    /// Advances two counters at once, j and i, but only i is compared with the entry count of
    /// getCompressedStackEnumApplicationPrivateFiles to decide whether the loop goes on.
    /// </summary>
    private static void HostAppDomainEvidenceICriticalNotifyCompletion(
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
      ref System.Reflection.MethodInfo n,
      ref object[] o,
      ref System.Reflection.MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref System.Reflection.MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref System.Reflection.TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent ac,
      IGH_DataAccess ad)
    {
      // Both counters move by exactly one per pass, so any gap between them stays the same for the
      // whole loop.
      int num1 = j + 1;
      j = num1;
      int num2 = i + 1;
      i = num2;
      // With 4 entries and i becoming 1, 1 < 4 gives 1 * -12 + 201 = 189. When i becomes 4 it
      // gives 0 * -12 + 201 = 201.
      a = (i < ac.getCompressedStackEnumApplicationPrivateFiles.Count ? 1 : 0) * -12 + 201;
    }

    /// <summary>
    /// Finishes with b set to 0 and a false result. No other ref slot is read or written.
    /// </summary>
    private static bool NonGenericToGenericIteratorMoveBufferArea(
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
      b = 0;
      return false;
    }

    /// <summary>
    /// Compares the base type of the class symbol r with the symbol l using Roslyn's
    /// SymbolEqualityComparer.Default. A match leads to step 139 and any other base type to 140;
    /// the false return is the same either way.
    /// </summary>
    private static bool ConvertElementPascal(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref System.Threading.CancellationToken f,
      ref Microsoft.CodeAnalysis.SyntaxTree g,
      ref Microsoft.CodeAnalysis.SyntaxNode i,
      ref Microsoft.CodeAnalysis.MetadataReferenceProperties j,
      ref Microsoft.CodeAnalysis.SemanticModel k,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol l,
      ref bool m,
      ref bool n,
      ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,
      ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
      ref Microsoft.CodeAnalysis.INamedTypeSymbol r,
      ref bool s,
      ref Exception t,
      ref string u,
      string v)
    {
      // r is dereferenced for BaseType without a check, so it must already hold the class symbol
      // found earlier.
      a = (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals((Microsoft.CodeAnalysis.ISymbol) r.BaseType, (Microsoft.CodeAnalysis.ISymbol) l) ? 0 : 1) * 1 + 139;
      return false;
    }

    /// <summary>
    /// Records where the Grasshopper assembly that defines GH_Component lives, then continues at
    /// step 77.
    /// </summary>
    private static void PropertyNameTypeHandle(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref object f,
      ref string g,
      ref string i,
      ref System.Threading.CancellationToken j,
      ref IEnumerator<KeyValuePair<string, string>> k,
      ref KeyValuePair<string, string> l,
      ref string m,
      ref string n,
      ref string o,
      ref string p,
      CodeIDECSharpComponent q)
    {
      // The path comes from a type that is already loaded, so it names the copy running in this
      // process rather than one found by searching the disk.
      n = typeof (GH_Component).Assembly.Location;
      a = 77;
    }

    /// <summary>
    /// Reads no slot and writes only b, setting it to 6; a keeps whatever value it already held.
    /// </summary>
    private static void TaskContinuationOptionsASMNAME(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      b = 6;
    }

    /// <summary>
    /// Hands back the current value of flag m as the result and sets b to 0.
    /// </summary>
    private static bool DynamicPartitionEnumeratorForIndexRangeAbstractGetMaxByteCount(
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
      bool flag = m;
      b = 0;
      return flag;
    }

    /// <summary>
    /// Moves to step 106 and returns null, like DecodeHexStringDateMapping, but it does not write
    /// l. Step 106 then sees whatever l held before this step.
    /// </summary>
    private static List<string> getLocationgetUserClaims(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref System.Threading.CancellationToken g,
      ref System.Xml.Linq.XDocument i,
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
      a = 106;
      List<string> stringList = null;
      return stringList;
    }

    /// <summary>
    /// Tests the component's RestGetTypeForObject field. A set field leads to 205 and a null one to
    /// 1 * 1 + 205 = 206.
    /// </summary>
    private static void IContributeEnvoySinkEnclosingMark(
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
      ref System.Reflection.MethodInfo n,
      ref object[] o,
      ref System.Reflection.MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref System.Reflection.MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref System.Reflection.TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent ac,
      IGH_DataAccess ad)
    {
      a = (ac.RestGetTypeForObject != null ? 0 : 1) * 1 + 205;
    }

    /// <summary>
    /// Branches on the XML node r: non-null gives 471 and null gives 1 * 3 + 471 = 474. No other
    /// slot is touched.
    /// </summary>
    private static void getLocationRequireWaitNotification(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref System.Xml.XmlDocument k,
      ref System.Xml.XmlNode l,
      ref string m,
      ref bool n,
      ref System.Collections.IEnumerator o,
      ref System.Xml.XmlNode p,
      ref System.Xml.XmlAttribute q,
      ref System.Xml.XmlNode r,
      ref System.IDisposable s,
      ref System.Xml.XmlElement t,
      ref System.Xml.XmlAttribute u,
      ref System.Xml.XmlElement v,
      ref System.Xml.XmlElement w,
      ref string x,
      ref Exception y,
      CodeIDECSharpComponent z)
    {
      a = (r != null ? 0 : 1) * 3 + 471;
    }

    /// <summary>
    /// Resolves the script's locations into the shared slots: am receives the folder and an the
    /// project file path. The next step depends on whether that path is empty.
    /// </summary>
    private static void ModeASCIIMethodBody(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k,
      ref string l,
      ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n,
      ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o,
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
      ref System.Xml.Linq.XDocument ao,
      ref IEnumerator<string> ap,
      ref string aq,
      ref string ar,
      ref IEnumerator<(string, string)> @as,
      ref (string, string) at,
      ref string au,
      ref Exception av,
      ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
      ref Microsoft.CodeAnalysis.Scripting.Script<object> ax,
      ref Microsoft.CodeAnalysis.Compilation ay,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az,
      ref string ba,
      ref System.Threading.CancellationToken bb,
      ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc,
      ref System.Reflection.MethodInfo bd,
      ref Exception be,
      CodeIDECSharpComponent bf)
    {
      // The result of GetScriptFilePath is discarded; only the call is made.
      bf.GetScriptFilePath();
      string scriptFolderPath = bf.GetScriptFolderPath();
      am = scriptFolderPath;
      string csprojFilePath = bf.GetCsprojFilePath();
      an = csprojFilePath;
      // For a non-empty path, (1 - 1) * -1 * 24 + 363 = 363. For an empty one, (0 - 1) * -1 * 24 +
      // 363 = 387. A null an would throw when .Length is read.
      a = ((an.Length > 0 ? 1 : 0) - 1) * -1 * 24 + 363;
    }
  }
}
