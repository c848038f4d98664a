/*
 * Static helper steps for CodeIDECSharpComponent, each doing one small piece of work for a caller
 * that passes its own variables by reference, so every read and write lands directly in the
 * caller's locals. The steps compare two strings held on the component, look up the script folder
 * and csproj paths, find a public property getter by reflection, read the first argument of a
 * Roslyn generic type, add to, replace or dispose lists and enumerators, and clear three component
 * fields. Every method writes at least one of the ints a, b and c, most often choosing a from two
 * numbers by a test on the data. A step reads its inputs as it finds them, so the caller must set
 * the ref variables a step depends on before calling it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Type = System.Type;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the component's GetSourceRangeStrongNameKeyPair and OnDeserializedLayoutKind
        /// strings and stores the outcome in i. Of all its ref arguments, only i and a are written;
        /// the rest pass through as they came in.
        /// </summary>
        private static void EndReadCspAlgorithmType(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            // bt is a local constant true, so the OR in the assignment to a can never be false.
            bool bt = true;
            // i becomes true when the two strings differ under ordinal, case-sensitive comparison.
            // string.Equals treats two nulls as equal, so i is false in that case, while one null
            // against a non-null string gives true.
            i = !string.Equals(bq.GetSourceRangeStrongNameKeyPair, bq.OnDeserializedLayoutKind, StringComparison.Ordinal);
            // Because bt is true, i|bt is true whatever i holds, so the multiplier is 0 and a is 0
            // * 94 + 302 = 302 on every call.
            a = ((i|bt) ? 0 : 1) * 94 + 302;
        }
        /// <summary>
        /// Fetches the script folder and csproj paths from component z into i and j, then tests
        /// whether string g contains the folder path and writes the outcome to a.
        /// </summary>
        private static void getEventMapSectionsimpleBody(ref int a,ref int b,ref int c,System.Exception d,ref  object e,ref  string f,ref  string g,ref  string i,ref  string j,ref  System.Xml.XmlDocument k,ref  System.Xml.XmlNode l,ref  string m,ref  bool n,ref  IEnumerator o,ref  System.Xml.XmlNode p,ref  System.Xml.XmlAttribute q,ref  System.Xml.XmlNode r,ref  IDisposable s,ref  System.Xml.XmlElement t,ref  System.Xml.XmlAttribute u,ref  System.Xml.XmlElement v,ref  System.Xml.XmlElement w,ref  string x,ref  Exception y, CodeIDECSharpComponent z)
        {
            // The returned script file path is not kept; only the folder path and csproj path are
            // stored.
            z.GetScriptFilePath();
            i = z.GetScriptFolderPath();
            j = z.GetCsprojFilePath();
            // a is 464 when g contains the folder path i, otherwise 1 * 1 + 464 = 465. g must be
            // non-null, string.Contains throws ArgumentNullException for a null i, and an empty i
            // always counts as contained, giving 464.
            a = ((g.Contains(i)) ? 0 : 1) * 1 + 464;
        }
        /// <summary>
        /// Disposes the enumerator o held by the caller and sets b to 5. The returned list is null,
        /// so the disposal and b are the only results.
        /// </summary>
        private static List<string> ObjectNullVTUI(ref int a,ref int b,ref int c,System.Exception d,ref  List<string> e,ref  object f,ref  System.Threading.CancellationToken g,ref  System.Xml.Linq.XDocument i,ref  IEnumerator<KeyValuePair<string, string>> j,ref  KeyValuePair<string, string> k,ref  string l,ref  string m,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> o,ref  (string Reference, string Path) p,ref  string q,ref  Exception r, string s, CodeIDECSharpComponent t)
        {
            // o must be non-null here; otherwise the call throws NullReferenceException before b
            // is written.
            o.Dispose();
            b = 5;
            return default(List<string>);
        }
        /// <summary>
        /// Sets b to 0 and returns the caller's list e itself, not a copy. It is the only method
        /// here that returns a caller variable rather than a default value.
        /// </summary>
        private static List<string> FieldOnTypeBuilderInstantiationClaimsIdentity(ref int a,ref int b,ref int c,System.Exception d,ref  List<string> e,ref  object f,ref  System.Threading.CancellationToken g,ref  System.Xml.Linq.XDocument i,ref  IEnumerator<KeyValuePair<string, string>> j,ref  KeyValuePair<string, string> k,ref  string l,ref  string m,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> o,ref  (string Reference, string Path) p,ref  string q,ref  Exception r, string s, CodeIDECSharpComponent t)
        {
            b = 0;
            return e;
        }
        /// <summary>
        /// Replaces e with a new empty list and sets a to 89. Because e is passed by reference, the
        /// caller's variable now points at the fresh list, while the return value is null.
        /// </summary>
        private static List<string> AccountSchemaAdminsSidILease(ref int a,ref int b,ref int c,System.Exception d,ref  List<string> e,ref  object f,ref  System.Threading.CancellationToken g,ref  System.Xml.Linq.XDocument i,ref  IEnumerator<KeyValuePair<string, string>> j,ref  KeyValuePair<string, string> k,ref  string l,ref  string m,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> o,ref  (string Reference, string Path) p,ref  string q,ref  Exception r, string s, CodeIDECSharpComponent t)
        {
            // The list e referred to before is dropped from the caller's variable, not cleared, so
            // any other holder of that old list still sees its items.
            e = new List<string>();
            a = 89;
            return default(List<string>);
        }
        /// <summary>
        /// Tests whether list m has any items and sets a from the result. The string result is
        /// null, and the other ref arguments keep their values.
        /// </summary>
        private static string SystemThreadingSpinLockDebugViewMngdRefCustomMarshaler(ref int a,ref int b,ref int c,System.Exception d,ref  DigestValueSizeUsedSize e,ref  object f,ref  string g,ref  HashSet<string> i,ref  List<string> j,ref  List<string>.Enumerator k,ref  List<string> l,ref  List<string> m,ref  string[] n,ref  int o,ref  string p,ref  string q,ref  System.Collections.Generic.List<string>.Enumerator r,ref  string s,ref  List<string> t,ref  List<string> u,ref  string v,ref  string w,ref  string x,ref  List<string> y, string z)
        {
            // When m.Count > 0 the inner term is (1 - 1) * -1 = 0, so a = 276. When m is empty it
            // is (0 - 1) * -1 = 1, so a = 1 * 1 + 276 = 277. A null m throws before a is set.
            a = ((((m.Count) > 0 ? 1 : 0) - 1) * -1) * 1 + 276;
            return default(string);
        }
        /// <summary>
        /// Takes the first generic argument of named type y into w, sets the access mode x to tree
        /// and sets a to 175. The caller's y must be a generic type with at least one type
        /// argument. The returned list is null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> StartOffsetPort(ref int a,ref int b,ref int c,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d,ref  string e,ref  string[] f,ref  object g,ref  System.Threading.CancellationToken i,ref  Microsoft.CodeAnalysis.SyntaxTree j,ref  Microsoft.CodeAnalysis.SyntaxNode k,ref  Microsoft.CodeAnalysis.MetadataReferenceProperties l,ref  Microsoft.CodeAnalysis.SemanticModel m,ref  MethodDeclarationSyntax n,ref  Dictionary<string, string> o,ref  string p,ref  XDocument q,ref  SeparatedSyntaxList<ParameterSyntax> r,ref  SeparatedSyntaxList<ParameterSyntax>.Enumerator s,ref  ParameterSyntax t,ref  Microsoft.CodeAnalysis.SyntaxToken u,ref  string v,ref  Microsoft.CodeAnalysis.ITypeSymbol w,ref  Grasshopper.Kernel.GH_ParamAccess x,ref  Microsoft.CodeAnalysis.INamedTypeSymbol y,ref  System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z,ref  bool aa,ref  string ab,ref  bool ac,ref  bool ad, CodeIDECSharpComponent ae)
        {
            // z holds y's type arguments in declaration order. For a non-generic type it is empty.
            z = y.TypeArguments;
            // Only the first argument is used: for y written as Dictionary<int, string>, w becomes
            // int. Indexing an empty z throws, and in that case neither x nor a is written.
            w = z[0];
            // x is set to GH_ParamAccess.tree whichever type argument was found.
            x = Grasshopper.Kernel.GH_ParamAccess.tree;
            a = 175;
            return default(List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Reads the script folder into ax and the csproj path into ay, then sets a from whether ay
        /// is empty.
        /// </summary>
        private static void IsNaNFileDialogPermissionAccess(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            // The returned script file path is not stored; only the two calls that follow keep
            // their results.
            bq.GetScriptFilePath();
            ax = bq.GetScriptFolderPath();
            ay = bq.GetCsprojFilePath();
            // A non-empty ay gives (1 - 1) * -1 = 0, so a = 363. An empty ay gives (0 - 1) * -1 =
            // 1, so a = 24 + 363 = 387. A null ay throws at ay.Length.
            a = (((ay.Length > 0 ? 1 : 0) - 1) * -1) * 24 + 363;
        }
        /// <summary>
        /// Sets b to 6 and c to 387. The same 387 is the value a receives in the step above when
        /// the csproj path is empty.
        /// </summary>
        private static void DiscretionaryAclUntrustedConfigureAwait(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            b = 6;
            c = 387;
        }
        /// <summary>
        /// Looks up a public instance property named f on type e and stores its getter in d. The
        /// outcome is reported through d and a, and the bool result is false.
        /// </summary>
        private static bool ShadowCopyFilesOtherPunctuation(ref int a,ref int b,ref int c,ref  MethodInfo d,Type e,string f)
        {
            // The null-conditional operator stops a missing property from throwing: d ends up null
            // both when e has no public instance property of that name and when that property has
            // no public get accessor. Static properties are not matched. GetProperty throws
            // AmbiguousMatchException when more than one property of that name matches, as with
            // overloaded indexers.
            d = e.GetProperty(f, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            // a is 245 when a getter was found, and 1 * 2 + 245 = 247 when it was not.
            a = ((d != null) ? 0 : 1) * 2 + 245;
            return default(bool);
        }
        /// <summary>
        /// Appends ar to list an and sets a to 359. List.Add performs no checks, so duplicates and
        /// null strings are added as they are, and repeated calls keep their order.
        /// </summary>
        private static void WaitTimeoutGetVariables(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            an.Add(ar);
            a = 359;
        }
        /// <summary>
        /// Sets three fields of component bq to null and sets a to 303. None of the other arguments
        /// change.
        /// </summary>
        private static void YearDefaultInlineR(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            // Setting these fields to null drops only this component's references; objects still
            // referenced elsewhere stay alive.
            bq.OwnerFromAsync = null;
            bq.setApplicationEvidenceMatchExactVersion = null;
            bq.SharedLongEvidenceObject = null;
            a = 303;
        }
        /// <summary>
        /// Writes 0 to b. Although a and c are passed by reference, this step does not write them.
        /// </summary>
        private static void TraceOperationRelationValidKeySize(ref int a,ref int b,ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Its only effects are b = 4, c = 413 and a false result.
        /// </summary>
        private static bool SuppressIldasmAttributeTryRemoveClaim(ref int a,ref int b,ref int c,System.Exception d,ref  object e,ref  ScriptOptions f,ref  Script<object> g,ref  Compilation i,ref  IEnumerable<Diagnostic> j,ref  string k,ref  bool l,ref  System.Threading.CancellationToken m,ref  ScriptState<object> n,ref  MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            b = 4;
            c = 413;
            return default(bool);
        }
        /// <summary>
        /// Sets flag m to true, b to 3 and c to 432, and returns false. The other arguments keep
        /// their values.
        /// </summary>
        private static bool EventSinkHelperWriterModeNOOP(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  object f,ref  HashSet<string> g,ref  Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder i,ref  IEnumerator<string> j,ref  string k,ref  string l,ref  bool m, CodeIDECSharpComponent n)
        {
            m = true;
            b = 3;
            c = 432;
            return default(bool);
        }
        /// <summary>
        /// Sets b to 4 and c to 150 and returns false.
        /// </summary>
        private static bool VTHRESULTgetExclude(ref int a,ref int b,ref int c,System.Exception d,ref  object e,ref  System.Threading.CancellationToken f,ref  Microsoft.CodeAnalysis.SyntaxTree g,ref  Microsoft.CodeAnalysis.SyntaxNode i,ref  Microsoft.CodeAnalysis.MetadataReferenceProperties j,ref  Microsoft.CodeAnalysis.SemanticModel k,ref  Microsoft.CodeAnalysis.INamedTypeSymbol l,ref  bool m,ref  bool n,ref  List<ClassDeclarationSyntax>.Enumerator o,ref  ClassDeclarationSyntax p,ref  Microsoft.CodeAnalysis.INamedTypeSymbol q,ref  Microsoft.CodeAnalysis.INamedTypeSymbol r,ref  bool s,ref  System.Exception t,ref  string u, string v)
        {
            b = 4;
            c = 150;
            return default(bool);
        }
        private static void DecryptIntranet(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  System.Exception f,ref  object g,ref  bool i,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k,ref  string l,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n,ref  IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref  string q,ref  int r,ref  string s,ref  string t,ref  string u,ref  string v,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref  string z,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref  string ad,ref  int ae,ref  Grasshopper.Kernel.GH_ParamAccess af,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref  string ai,ref  int aj,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref  string al,ref  int am,ref  List<string> an,ref  List<string> ao,ref  string[] ap,ref  int aq,ref  string ar,ref  string @as,ref  string at,ref  string au,ref  (int Row, int Column) av,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref  string ax,ref  string ay,ref  System.Xml.Linq.XDocument az,ref  IEnumerator<string> ba,ref  string bb,ref  string bc,ref  System.Collections.Generic.IEnumerator<(string Reference, string Path)> bd,ref  (string Reference, string Path) be,ref  string bf,ref  System.Exception bg,ref  Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,ref  Microsoft.CodeAnalysis.Scripting.Script<object> bi,ref  Microsoft.CodeAnalysis.Compilation bj,ref  IEnumerable<Diagnostic> bk,ref  string bl,ref  System.Threading.CancellationToken bm,ref  Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,ref  MethodInfo bo,ref  System.Exception bp, CodeIDECSharpComponent bq)
        {
            string text = @as;
            char[] suffix = new char[1];
            // g, the caller's object variable, now refers to the same char array rather than a
            // copy, so it also sees the character written into the array next.
            g = suffix;
            suffix[0] = (char)(179 ^ 136);
            // a is 356 when text ends with the suffix, otherwise 1 * 2 + 356 = 358. The string
            // overload of EndsWith compares using the current culture, and a null text throws
            // before a is set.
            a = ((text.EndsWith(new string(suffix))) ? 0 : 1) * 2 + 356;
        }
        /// <summary>
        /// Compares the component's OnDeserializedLayoutKind with string i and sets a. a is the
        /// only argument written.
        /// </summary>
        private static void DiscardableAttributeRSAEncryptionPadding(ref int a,ref int b,ref int c,System.Exception d,ref  string e,ref  object f,ref  string g,ref  string i,ref  System.Threading.CancellationToken j,ref  IEnumerator<KeyValuePair<string, string>> k,ref  KeyValuePair<string, string> l,ref  string m,ref  string n,ref  string o,ref  string p,ref  System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // a is 0 + 59 = 59 when the two strings are equal and 60 otherwise. The == operator on
            // strings compares contents ordinally, so two nulls count as equal and a null never
            // equals a non-null string.
            a = ((r.OnDeserializedLayoutKind == i ? 0 : 1) * 1) + 59;
        }
        /// <summary>
        /// Stores into slot j of array g the value that the static IChannelReceivergetChannelInfo
        /// call returns for object k, then sets a to 198.
        /// </summary>
        private static void getUIAddAudit(ref int a,ref int b,ref int c,System.Exception d,ref  object e,ref  object[] f,ref  object[] g,ref  int i,ref  int j,ref  object k,ref  System.Type l,ref  object m,ref  System.Reflection.MethodInfo n,ref  object[] o,ref  System.Reflection.MethodInfo p,ref  object q,ref  System.Type r,ref  object s,ref  System.Reflection.MethodInfo t,ref  object[] u,ref  object[] v,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w,ref  int x,ref  int y,ref  Grasshopper.Kernel.GH_ParamAccess z,ref  System.Reflection.TargetInvocationException aa,ref  System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // j must lie in 0 to g.Length - 1. An index outside that range throws
            // IndexOutOfRangeException and a null g throws NullReferenceException, both before a
            // changes.
            g[j] = CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.IChannelReceivergetChannelInfo(k);
            a = 198;
        }
        /// <summary>
        /// Its only effects are b = 5 and c = 222.
        /// </summary>
        private static void AllocationExceededIsNested(ref int a,ref int b,ref int c,System.Exception d,ref  object e,ref  object[] f,ref  object[] g,ref  int i,ref  int j,ref  object k,ref  System.Type l,ref  object m,ref  System.Reflection.MethodInfo n,ref  object[] o,ref  System.Reflection.MethodInfo p,ref  object q,ref  System.Type r,ref  object s,ref  System.Reflection.MethodInfo t,ref  object[] u,ref  object[] v,ref  List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w,ref  int x,ref  int y,ref  Grasshopper.Kernel.GH_ParamAccess z,ref  System.Reflection.TargetInvocationException aa,ref  System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            b = 5;c = 222;
        }
        /// <summary>
        /// Returns false and sets b to 0. The script object d, component e and preview arguments f
        /// are left as they are.
        /// </summary>
        private static bool RequireParenthesisgetMaximumConcurrencyLevel(ref int a,ref int b,ref int c,ref  CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            bool g=false;
            b = 0;
            return g;
        }
    }
}
