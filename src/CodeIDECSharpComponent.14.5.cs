/*
 * Holds single-step helpers for state-driven routines of the C# script component. Each helper
 * receives the routine's locals by reference, does one small action, and records where control
 * goes next. Usually that means writing a step number into a; some helpers set b and c instead.
 * Helpers with identical signatures share one set of locals: one group works on string lists, one
 * on Roslyn syntax and symbols, one on script compilation and output, and one on reflection and
 * parameter access. A step that reads an enumerator's Current or calls MoveNext only works after
 * an earlier step has stored that enumerator in the shared ref slot. Return values are always the
 * type's default, so results travel only through the ref parameters.
 */
using GhostWriter.src.eventMessageControlCHooker;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Joins the collected lines in m with the platform newline into one string and appends it
        /// to j, then advances k. If MoveNext finds another item, the next step is 1 * -16 + 278 =
        /// 262; when k is exhausted it is 0 * -16 + 278 = 278. The join happens before the advance,
        /// so the last block of lines is added before the loop ends.
        /// </summary>
        private static string getDeformatterAlgorithmgetDateTimeFormat(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) { j.Add(string.Join(Environment.NewLine, m)); a = (k.MoveNext() ? 1 : 0) * -16 + 278; return default; }
        /// <summary>
        /// Stores a one-character array holding ';' in the shared object slot f, then builds the
        /// suffix from that array. If w already ends with ';' the next step is 0 + 283 = 283;
        /// otherwise 1 + 283 = 284. Because f is overwritten here, later steps that read f see this
        /// char array.
        /// </summary>
        private static string XmlIgnoreMemberAttributeEnvironmentVariableTarget(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) { f = new char[] { ';' }; a = (w.EndsWith(new string((char[])f)) ? 0 : 1) * 1 + 283; return default; }
        /// <summary>
        /// Checks n, which the assembly-location step fills. A null n gives 1 * 3 + 78 = 81, a
        /// non-null n gives 78. The null case therefore goes to the same step, 81, that the
        /// emptiness check in TransformNamesGetOffset picks for its failing case.
        /// </summary>
        private static void getSelfAffectingProcessMgmtImplementedInterfaces(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r) => a = (n == null ? 1 : 0) * 3 + 78;
        /// <summary>
        /// Writes b = 6 and c = 280 and leaves a untouched. Control therefore depends on how the
        /// caller reads b and c, not on a new step number.
        /// </summary>
        private static string ArgumentOutOfRangeExceptionKey(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) { b = 6; c = 280; return default; }
        /// <summary>
        /// Reads the parameter list from the method declaration n and stores both the separated
        /// list in r and its enumerator in s. The next step is always 179. n must already hold a
        /// MethodDeclarationSyntax; a null n throws here. Later steps that walk parameters through
        /// s rely on this step having run first.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> COREENDOFSTREAMAppendChar(ref int a, ref int b, ref int c, ref List<NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) { r = n.ParameterList.Parameters; s = r.GetEnumerator(); a = 179; return default; }
        /// <summary>
        /// Sets b to 0 and changes nothing else. The caller reads that value in b.
        /// </summary>
        private static void InheritanceFlagsFixupHolderList(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r) => b = 0;
        /// <summary>
        /// Disposes the class-declaration enumerator o and sets b = 1. After this, no step should
        /// call MoveNext or Current on o. The bool result is always false and carries no meaning.
        /// </summary>
        private static bool CustomAttributeEncodingContentType(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v) { o.Dispose(); b = 1; return default; }
        /// <summary>
        /// Asks the component l for its script folder path, stores it in e, and checks whether that
        /// directory exists. An existing folder leads to step 14, a missing one to step 13. e keeps
        /// the path either way, so later steps can use it without asking again.
        /// </summary>
        private static bool RandomizedObjectEqualityComparerParamTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m) { a = (Directory.Exists(e = l.GetScriptFolderPath()) ? 1 : 0) * 1 + 13; return default; }
        /// <summary>
        /// Tests the component property ActivationArgumentsgetThreeLetterWindowsRegionName. A null
        /// or empty value leads to 1 + 203 = 204; any other text leads to 203. Null and the empty
        /// string are treated the same.
        /// </summary>
        private static void SafeCertContextHandlesetTwoDigitYearMax(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) { a = (string.IsNullOrEmpty(ac.ActivationArgumentsgetThreeLetterWindowsRegionName) ? 1 : 0) * 1 + 203; }
        /// <summary>
        /// Jumps straight to step 340 without touching any other shared local.
        /// </summary>
        private static void STOREASSEMBLYFILESTATUSFLAGSgetSubcategoryMembership(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq) => a = 340;
        /// <summary>
        /// Checks whether a file exists at the path held in m. An existing file leads to 1 + 29 =
        /// 30, a missing one (or a null or invalid path, which File.Exists reports as false) to 29.
        /// </summary>
        private static void BinderStategetWrapper(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak) => a = (File.Exists(m) ? 1 : 0) * 1 + 29;
        /// <summary>
        /// Builds a comparison string from the zero-length char array it stores in f, and compares
        /// n with it. When n differs, the next step is 0 * 2 + 79 = 79; when n equals it, 1 * 2 +
        /// 79 = 81. Because f is overwritten, any earlier object held in f is lost.
        /// </summary>
        private static void TransformNamesGetOffset(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r) { f = new char[0]; a = (n != new string((char[])f) ? 0 : 1) * 2 + 79; }
        /// <summary>
        /// Copies the current pair from the tuple enumerator bd into be and passes its two strings
        /// to ConstructorCallEventSection, keeping the result in bf. A non-null result leads to
        /// step 379 and a null one to 381. bd must already be positioned on an element by an
        /// earlier MoveNext.
        /// </summary>
        private static void setAllFilesTrusted(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq) { be = bd.Current; bf = CurrentStateSafeTypeNameParserHandle.ConstructorCallEventSection(be.Item1, be.Item2); a = (bf != null ? 0 : 1) * 2 + 379; }
        /// <summary>
        /// Calls TMContextAttributeEntry on the component with the string in i, then sets b = 4 and
        /// c = 444 rather than a new step number. The call runs first, so its side effects are in
        /// place before the caller reacts to b and c.
        /// </summary>
        private static void AclRevisionDSUseAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l) { l.TMContextAttributeEntry(i); b = 4; c = 444; }
        /// <summary>
        /// Moves to step 106 without reading or changing any other local.
        /// </summary>
        private static List<string> GetUpperBoundgetAsR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t) { a = 106; return default; }
        /// <summary>
        /// Works like the pair step in the script-execution group, but on the list-building locals.
        /// It takes the current tuple from o into p, passes both strings to
        /// ConstructorCallEventSection, and stores the result in q. Non-null goes to 121, null to
        /// 123. o must be positioned by a prior MoveNext.
        /// </summary>
        private static List<string> SupportsLastErrorUseUserOverride(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t) { p = o.Current; q = CurrentStateSafeTypeNameParserHandle.ConstructorCallEventSection(p.Item1, p.Item2); a = (q != null ? 0 : 1) * 2 + 121; return default; }
        /// <summary>
        /// Decides whether the script needs rebuilding. codeChanged is true when ScriptCode differs
        /// from the text cached in e. i is true when IsStaticgetIllogicalCallContext and
        /// LeaseExecuteFile differ in an ordinal, case-sensitive comparison, where two nulls count
        /// as equal. If either flag is true the next step is 302; if both are false it is 1 * 94 +
        /// 302 = 396. The non-short-circuit | always evaluates both flags, so i is set on every
        /// pass.
        /// </summary>
        private static void setContentTypesetAsCy(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq) { bool codeChanged = !bq.ScriptCode.Equals(e); i = !string.Equals(bq.IsStaticgetIllogicalCallContext, bq.LeaseExecuteFile, StringComparison.Ordinal); a = (codeChanged | i ? 0 : 1) * 94 + 302; }
        /// <summary>
        /// Loop test over the array n with index o. With o = 2 and n.Length = 5 the result is 1 *
        /// -6 + 269 = 263, the loop body; once o reaches n.Length it is 269, the exit.
        /// </summary>
        private static string NoValuePropRightArrow(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) { a = (o < n.Length ? 1 : 0) * -6 + 269; return default; }
        /// <summary>
        /// Calls RestoreDependencies on the component, then sets RevertDenyILegacyEvidenceAdapter
        /// to true and b to 0. The flag is set only after the restore call returns, so if that call
        /// throws, the flag stays as it was.
        /// </summary>
        private static void TokenAppContainerSidRestoreFlow(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak) { ak.RestoreDependencies(); ak.RevertDenyILegacyEvidenceAdapter = true; b = 0; }
        /// <summary>
        /// Loop test for index am against the count of the component's
        /// NonCanonicalDataGetSystemTimeZones list. While am is below the count the next step is
        /// 351 - 5 = 346; when am equals or passes it, 351. The count is read fresh on every pass,
        /// so changes to the list during the loop take effect.
        /// </summary>
        private static void ExportAsBitEventAttributes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq) => a = (am < bq.NonCanonicalDataGetSystemTimeZones.Count ? 1 : 0) * -5 + 351;
        /// <summary>
        /// Stores in n the file location of the assembly that defines GH_Component, then moves to
        /// step 77. The null and emptiness checks on n in the same group test this value.
        /// </summary>
        private static void VisualizerObjectSourceTypeNameEventName(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r) { n = typeof(GH_Component).Assembly.Location; a = 77; }
        /// <summary>
        /// Converts the object k with OverflowICOMServerEntry.getSectionIDgetFieldNames and writes
        /// the result into g at index j, then moves to step 198. j must be a valid index of g, or
        /// the assignment throws IndexOutOfRangeException; j itself is not advanced here.
        /// </summary>
        private static void ArgumentOutOfRangeCountPEPlus(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) { g[j] = OverflowICOMServerEntry.getSectionIDgetFieldNames(k); a = 198; }
        /// <summary>
        /// Loop body for the array walk. It appends p to m, increments o, and repeats the bound
        /// test from NoValuePropRightArrow: o still below n.Length gives 263, otherwise 269. The
        /// increment comes before the test, so with n.Length = 3 the body runs for o = 0, 1 and 2,
        /// and the test then sees 3 and exits.
        /// </summary>
        private static string destinationModules(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) { m.Add(p); o = o + 1; a = (o < n.Length ? 1 : 0) * -6 + 269; return default; }
        /// <summary>
        /// Branches on the access mode in z. Any mode other than GH_ParamAccess.list leads to 212,
        /// and list access leads to 211.
        /// </summary>
        private static void CompleteOnCountdownPromiseModifierLetter(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) => a = (z != GH_ParamAccess.list ? 1 : 0) * 1 + 211;
    }
}
