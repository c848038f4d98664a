/*
 * Each static helper below takes the state of one longer routine by reference, performs a single
 * step of it, and writes a step code into a. Most of them pick between two codes with the pattern
 * (condition ? 1 : 0) * k + base. Some also set b and c, or return a value that the caller reads
 * alongside those codes. The steps cover comparing XML attributes, checking files, walking lists
 * of parameters, lines and dictionary entries, parsing and compiling C# with Roslyn, running the
 * script, and reading the component back through the base reader. Because every local travels by
 * ref, a change made in one helper is what the next helper sees.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Drawing.Text;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Threading;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper component built on CodeIDEBaseComponent. Instance fields such as ScriptCode,
    /// getNamedArgumentsCompleting and the runtime message list are shared by the static helpers
    /// through the component argument they receive.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether ax.lpVarValuesetSize is null or empty: an empty or null value gives
        /// 1 * 1 + 181 = 182, and any other value gives 181. The returned list is always null, so
        /// callers must go by a and not by the result.
        /// </summary>
        private static List<ParamInfo> SelectParameterParseState(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree m, ref SyntaxNode p, ref MetadataReferenceProperties r, ref SemanticModel s, ref MethodDeclarationSyntax t, ref Dictionary<string, string> x, ref string y, ref XDocument aj, ref SeparatedSyntaxList<ParameterSyntax> ak, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator al, ref ParameterSyntax am, ref SyntaxToken an, ref string ao, ref ITypeSymbol ap, ref GH_ParamAccess aq, ref INamedTypeSymbol ar, ref ImmutableArray<ITypeSymbol> @as, ref bool at, ref string au, ref bool av, ref bool aw, CodeIDECSharpComponent ax)
        {
            a = (string.IsNullOrEmpty(ax.lpVarValuesetSize) ? 1 : 0) * 1 + 181;
            List<ParamInfo> az = default;
            return az;
        }

        /// <summary>
        /// Copies the ClippingBox of script instance d into e and reports success with true and b =
        /// 0. If d is null, the property access throws before e is written.
        /// </summary>
        private static bool ReadClippingBox(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            e = d.ClippingBox;
            bool g = true;
            b = 0;
            return g;
        }

        /// <summary>
        /// Uses ordinal string equality to compare the value of attribute aj with s. A match gives
        /// 0 * 2 + 472 = 472, and a mismatch gives 474. aj must not be null, or reading Value
        /// throws.
        /// </summary>
        private static void SelectAttributeMatchState(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            a = (aj.Value == s ? 0 : 1) * 2 + 472;
        }

        /// <summary>
        /// GetBaseDefinition follows an override back to the first declaration, so the result is
        /// true when d overrides a CodeIDEScriptBase method. It is also true when d is itself
        /// declared on CodeIDEScriptBase, because a method that is not an override returns itself.
        /// Sets b = 0.
        /// </summary>
        private static bool IsScriptBaseOverride(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            bool g = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return g;
        }

        /// <summary>
        /// Compares NoMangleVTBYREF with a string built from a zero-length char array, and also
        /// stores that array in d. Inequality gives 6 and equality gives 7. A null field counts as
        /// unequal, so null leads to 6. The returned string is always null.
        /// </summary>
        private static string SelectEmptyTextState(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string p = f.NoMangleVTBYREF;
            char[] r = new char[0];
            object g = r;
            d = g;
            a = (p != new string(r) ? 0 : 1) * 1 + 6;
            string m = default;
            return m;
        }

        /// <summary>
        /// Chooses a step by whether the key/value enumerator m exists: null gives 117, otherwise
        /// 116. The returned list is always null.
        /// </summary>
        private static List<string> SelectEnumeratorState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref IEnumerator<(string, string)> t, ref ValueTuple<string, string> x, ref string y, ref Exception aj, string ak, CodeIDECSharpComponent al)
        {
            int am = (m != null ? 0 : 1) * 1 + 116;
            a = am;
            List<string> an = default;
            return an;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so disposing it through ref acts on the caller's
        /// copy and not on a temporary one. Sets b = 3 and returns false.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol aj, ref INamedTypeSymbol ak, ref bool al, ref Exception am, ref string an, string ao)
        {
            x.Dispose();
            b = 3;
            bool ap = default;
            return ap;
        }

        /// <summary>
        /// Calls GetAssemblyNameAssembly with p, then nulls RemoveSpecificGetDeclaredMethodsd,
        /// ScriptCode and ReadOnlyCollectiongetSize before delegating to the base Read. Clearing
        /// first means whatever the base read restores is not wiped out afterwards. The base result
        /// goes into r, then b = 4 and c = 414 are set. The return value is always false.
        /// </summary>
        private static bool ResetScriptAndRead(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref string p, ref bool r, ref CancellationToken s, ref ScriptState<object> t, ref MethodInfo x, CodeIDECSharpComponent y, GH_IReader aj)
        {
            y.GetAssemblyNameAssembly(p);
            y.RemoveSpecificGetDeclaredMethodsd = null;
            y.ScriptCode = null;
            y.ReadOnlyCollectiongetSize = null;
            r = y.ReadThroughBase(aj);
            b = 4;
            c = 414;
            bool ak = default;
            return ak;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper gives the static helpers
        /// access to CodeIDEBaseComponent.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// A null ScriptCode gives 301 and a present one gives 300.
        /// </summary>
        private static void SelectScriptCodeState(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            a = (by.ScriptCode != null ? 0 : 1) * 1 + 300;
        }

        /// <summary>
        /// Runs compiled script g without globals and blocks on the task's Result. Any exception
        /// from the run therefore surfaces as an AggregateException on this thread.
        /// </summary>
        private static bool RunScript(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref string p, ref bool r, ref CancellationToken s, ref ScriptState<object> t, ref MethodInfo x, CodeIDECSharpComponent y, GH_IReader aj)
        {
            Script<object> an = g;
            // With a default token the run cannot be cancelled from here.
            s = default(CancellationToken);
            ScriptState<object> ak = an.RunAsync(null, null, s).Result;
            t = ak;
            // The script's final value is kept on the component. A null value gives 1 * 2 + 409 =
            // 411, and a non-null value gives 409.
            y.getNamedArgumentsCompleting = t.ReturnValue;
            a = (y.getNamedArgumentsCompleting != null ? 0 : 1) * 2 + 409;
            bool al = default;
            return al;
        }

        /// <summary>
        /// A file present at path s gives 25, and a missing one gives 24. File.Exists returns false
        /// rather than throwing for a null, empty or invalid path.
        /// </summary>
        private static void SelectFileExistsState(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref string aq, ref string ar, ref string @as, ref string at, ref Guid au, ref string av, ref string aw, ref string ax, ref string ay, string az, string ba, CodeIDECSharpComponent bb)
        {
            a = (File.Exists(s) ? 1 : 0) * 1 + 24;
        }

        /// <summary>
        /// Only sets the phase marker b to 4 and leaves every other value as it is.
        /// </summary>
        private static void SetHandlerState(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            b = 4;
        }

        /// <summary>
        /// Passes message i to getNativeDigitsgetProcessArchitecture on the component, then sets b
        /// = 5 and c = 444 so that control moves on to the step after the handler.
        /// </summary>
        private static void HandleCaughtMessage(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref Exception p, CodeIDECSharpComponent r)
        {
            r.getNativeDigitsgetProcessArchitecture(i);
            b = 5;
            c = 444;
        }

        /// <summary>
        /// Records message e in getStackBehaviourPushServerProcessing and drops both result fields,
        /// so no value from an earlier run remains. It then calls
        /// CreateServerChannelSinkChaingetGuarantees and shows e on the component as an Error
        /// runtime message. Sets b = 0.
        /// </summary>
        private static void ClearResultsWithError(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.getStackBehaviourPushServerProcessing = e;
            d.getNamedArgumentsCompleting = null;
            d.ResetAbortIDisposableToIClosableAdapter = null;
            d.CreateServerChannelSinkChaingetGuarantees();
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
            b = 0;
        }

        /// <summary>
        /// Loop test over the line array ay with index az. While az &lt; ay.Length the step is 361
        /// - 7 = 354, and once the end is reached it is 361. An empty ay goes straight to 361.
        /// </summary>
        private static void SelectLineLoopState(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            a = (az < ay.Length ? 1 : 0) * -7 + 361;
        }

        /// <summary>
        /// List&lt;string&gt;.Contains uses ordinal string equality, so the match is
        /// case-sensitive. If y is already in e the step is 124, otherwise 122. The returned list
        /// is always null.
        /// </summary>
        private static List<string> SelectContainsNameState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref IEnumerator<(string, string)> t, ref ValueTuple<string, string> x, ref string y, ref Exception aj, string ak, CodeIDECSharpComponent al)
        {
            int am = (e.Contains(y) ? 1 : 0) * 2 + 122;
            a = am;
            List<string> an = default;
            return an;
        }

        /// <summary>
        /// Hands back the accumulated message f unchanged, together with b = 0.
        /// </summary>
        private static string ReturnMessage(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            string i = f;
            b = 0;
            return i;
        }

        /// <summary>
        /// Sets the next step to 426 without reading any inputs, and returns false.
        /// </summary>
        private static bool EnterNameLoop(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDECSharpComponent t)
        {
            a = 426;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Calls method g by reflection on compilation i with CancellationToken.None as its only
        /// argument. g must accept exactly one CancellationToken and return something castable to
        /// IEnumerable&lt;Diagnostic&gt;. An exception thrown inside g arrives wrapped in
        /// TargetInvocationException, and a result of the wrong type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
        {
            IEnumerable<Diagnostic> m = (IEnumerable<Diagnostic>) g.Invoke(i, new object[1] { CancellationToken.None });
            b = 0;
            return m;
        }

        /// <summary>
        /// Only sets the phase marker b to 3 for the XML-reading path.
        /// </summary>
        private static void SetXmlHandlerState(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            b = 3;
        }

        /// <summary>
        /// The inverse of the file check above, applied to path t: a missing file gives 81 and an
        /// existing one gives 80.
        /// </summary>
        private static void SelectMissingFileState(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, CodeIDECSharpComponent aj)
        {
            a = (File.Exists(t) ? 0 : 1) * 1 + 80;
        }

        /// <summary>
        /// Loop test for the outputs: while i is below the count of
        /// SECURITYIMPERSONATIONLEVELDefineUnmanagedResource the step is 201 - 12 = 189, and after
        /// that it is 201.
        /// </summary>
        private static void SelectOutputLoopState(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            a = (i < av.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.Count ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Returns the collected parameter list d with b = 0, ending the parse. The list is
        /// returned as the same reference, not a copy.
        /// </summary>
        private static List<ParamInfo> ReturnParamList(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree m, ref SyntaxNode p, ref MetadataReferenceProperties r, ref SemanticModel s, ref MethodDeclarationSyntax t, ref Dictionary<string, string> x, ref string y, ref XDocument aj, ref SeparatedSyntaxList<ParameterSyntax> ak, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator al, ref ParameterSyntax am, ref SyntaxToken an, ref string ao, ref ITypeSymbol ap, ref GH_ParamAccess aq, ref INamedTypeSymbol ar, ref ImmutableArray<ITypeSymbol> @as, ref bool at, ref string au, ref bool av, ref bool aw, CodeIDECSharpComponent ax)
        {
            List<ParamInfo> ay = d;
            b = 0;
            return ay;
        }

        /// <summary>
        /// Advances the line index and repeats the loop test. For example, with ay.Length = 3, an
        /// index of 1 becomes 2 and gives 354, while an index of 2 becomes 3 and gives 361.
        /// </summary>
        private static void AdvanceLineLoop(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            int cc = az + 1;
            az = cc;
            a = (az < ay.Length ? 1 : 0) * -7 + 361;
        }

        /// <summary>
        /// Sets the found flag al to true, then moves on with b = 4 and c = 156. The return value
        /// is always false.
        /// </summary>
        private static bool MarkClassFound(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol aj, ref INamedTypeSymbol ak, ref bool al, ref Exception am, ref string an, string ao)
        {
            bool ap = true;
            al = ap;
            b = 4;
            c = 156;
            bool aq = default;
            return aq;
        }

        /// <summary>
        /// Removes the last two characters of r; a string with 6 characters keeps the first 4. r
        /// must have at least two characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private static void TrimSignatureAndReset(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            string cd = r.Substring(0, r.Length - 2);
            r = cd;
            // Resets y to a string built from a zero-length char array and resets the counter aj
            // to 0, so the next pass starts fresh at step 333.
            char[] cq = new char[0];
            object ce = cq;
            g = ce;
            string cf = new string(cq);
            y = cf;
            int cg = 0;
            aj = cg;
            a = 333;
        }

        /// <summary>
        /// The counterpart of ReturnMessage for when there is no message: it returns null with b =
        /// 0.
        /// </summary>
        private static string ReturnNoMessage(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Checks whether the current entry's value p.Value is already in e. A match gives 1 * 20 +
        /// 93 = 113, and no match gives 93. The returned list is always null.
        /// </summary>
        private static List<string> SelectContainsValueState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref IEnumerator<(string, string)> t, ref ValueTuple<string, string> x, ref string y, ref Exception aj, string ak, CodeIDECSharpComponent al)
        {
            int am = (e.Contains(p.Value) ? 1 : 0) * 20 + 93;
            a = am;
            List<string> an = default;
            return an;
        }

        /// <summary>
        /// Increments the parameter index aj and tests it against m.Count. While more items remain
        /// the step is 334 - 16 = 318, and at the end it is 334; for example, with 2 items an index
        /// of 1 becomes 2 and gives 334. m must not be null.
        /// </summary>
        private static void AdvanceParamLoop(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref string y, ref int aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref int aq, ref GH_ParamAccess ar, ref string @as, ref int at, ref string au, ref int av, ref List<string> aw, ref List<string> ax, ref string[] ay, ref int az, ref string ba, ref string bb, ref string bc, ref string bd, ref (int, int) be, ref string bf, ref string bg, ref XDocument bh, ref IEnumerator<string> bi, ref string bj, ref string bk, ref IEnumerator<(string, string)> bl, ref ValueTuple<string, string> bm, ref string bn, ref Exception bo, ref ScriptOptions bp, ref Script<object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref string bt, ref CancellationToken bu, ref ScriptState<object> bv, ref MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
        {
            int cc = aj + 1;
            aj = cc;
            a = (aj < m.Count ? 1 : 0) * -16 + 334;
        }

        /// <summary>
        /// Sets the next step to 406 so that control enters the run sequence, and returns false.
        /// </summary>
        private static bool EnterRunState(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref string p, ref bool r, ref CancellationToken s, ref ScriptState<object> t, ref MethodInfo x, CodeIDECSharpComponent y, GH_IReader aj)
        {
            a = 406;
            bool ak = default;
            return ak;
        }
    }
}
