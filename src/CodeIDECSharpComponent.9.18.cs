/*
 * These static step methods for CodeIDECSharpComponent each do one small piece of work on state
 * passed by reference. Each then writes a follow-on code into `a`, or sets `b` (and sometimes `c`)
 * instead. A caller must pass the same ref locals through successive calls, because values one
 * step stores are read by later steps: the script options in `bg`, the compilation in `bi`, the
 * error text in `bk`, or an enumerator in `r`, `l`, `j` or `az`. The work covers compiling a
 * Roslyn C# script against the component's references and checking its diagnostics, resolving
 * class symbols and method parameters, probing a type by reflection, reading an XML file, merging
 * string lists and disposing enumerators. Where a step branches, a true/false test is turned into
 * 1 or 0 and scaled into one of two nearby codes.
 */
using System;
using System.IO;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adds an error-level runtime message to component `ab`, using the text held in
        /// ShortInlineVarSpecificCultures, then sets `b` to 0. The data access object `ac`, the
        /// exception `d` and every other ref parameter are neither read nor changed.
        /// </summary>
        private static void getMaxGenerationChannelEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.ShortInlineVarSpecificCultures);
            b = 0;
        }

        /// <summary>
        /// Returns the incoming value of `l` unchanged and sets `b` to 0; no other parameter is
        /// read or written, so the result depends only on what an earlier step left in `l`.
        /// </summary>
        private static bool GetFullPathAddMemoryPressure(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
			bool result = l;
			b = 0;
			return result;
		}

        /// <summary>
        /// Builds a C# script from the component's source text and reference set, gets its
        /// compilation and diagnostics, and turns them into error text. The next code in `a` is
        /// chosen by whether that text is empty. Each intermediate object is copied into its ref
        /// slot (`bg`, `bh`, `bi`, `bj`, `bk`) so later steps can reuse it without rebuilding the
        /// script.
        /// </summary>
        private static void getNegativeSignTicks(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Compilation bi, ref System.Collections.Generic.IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The reference collection IsImpersonatingSharedState is the same one
            // RuntimeImageVersionsetCalendarType searches with Contains. Adding an entry there
            // therefore changes both what this script can bind to and that later membership test.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences(bp.IsImpersonatingSharedState);
            bg = scriptOptions;
            // CSharpScript.Create only parses the code and pairs it with the options; nothing is
            // compiled or executed at this point.
            Microsoft.CodeAnalysis.Scripting.Script<object> script = CSharpScript.Create<object>(bp.AccountPolicyAdminsSidIsWellKnownEqualityComparer, bg);
            bh = script;
            // GetCompilation produces the Roslyn Compilation without running the script, which is
            // enough to collect compile-time diagnostics.
            Compilation compilation = bh.GetCompilation();
            bi = compilation;
            // The diagnostics come from the component's own method applied to the compilation
            // rather than straight from Roslyn, so what counts as an error is decided there.
            System.Collections.Generic.IEnumerable<Diagnostic> diagnostics = bp.WindowClassHostDllINVOCATIONFLAGS(bi);
            bj = diagnostics;
            // The diagnostics are reduced to one string; the branch below treats both null and ""
            // as "no errors".
            string errorText = bp.getIsJITTrackingEnabledsetBackgroundColor(bj);
            bk = errorText;
            // Worked values: null or empty error text gives 1 * 1 + 382 = 383, and any non-empty
            // text gives 0 + 382 = 382.
            int nextState = (string.IsNullOrEmpty(bk) ? 1 : 0) * 1 + 382;
            a = nextState;
        }

        /// <summary>
        /// Resets GetChannelKeywordTimeZoneInfoResult to an empty string and begins walking the
        /// parameters of method declaration `m`. The enumerator is left in `r` for following steps,
        /// and `a` is set to 171. The method always returns default, which is null for this List
        /// type, and the caller must not rely on that value.
        /// </summary>
        private static System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> setCryptoKeySecurityTypeLibExporterFlags(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            CodeIDECSharpComponent component = ad;
            // A zero-length char array turns into "" through new string; the same array is also
            // kept in `g` as an object.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            g = boxed;
            component.GetChannelKeywordTimeZoneInfoResult = new string(emptyChars);
            // `m` and its ParameterList must be non-null here, or this line throws
            // NullReferenceException.
            SeparatedSyntaxList<ParameterSyntax> parameters = m.ParameterList.Parameters;
            q = parameters;
            // The SeparatedSyntaxList enumerator is a struct, so `r` holds its own copy. Later
            // steps must advance `r` itself for progress to carry between calls.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = q.GetEnumerator();
            r = enumerator;
            a = 171;
            return default;
        }

        /// <summary>
        /// Only sets `b` to 4 and returns default; the string `r` and component `s` are not
        /// touched.
        /// </summary>
        private static System.Collections.Generic.List<string> getRemotingIdentityIDGuidAsymmetricSignatureFormatter(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 4;
			return default;
        }

        /// <summary>
        /// Only sets `a` to 466; the XML-related ref parameters keep whatever values they had.
        /// </summary>
        private static void SetTraitsUIContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            a = 466;
        }

        /// <summary>
        /// Branches on whether TopLevelAssemblyTypeResolversetAsInt is an empty string and always
        /// returns default.
        /// </summary>
        private static string DayOfWeeksetValue(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string currentValue = f.TopLevelAssemblyTypeResolversetAsInt;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            d = boxed;
            // Non-empty text gives 0 * 1 + 6 = 6 and "" gives 1 * 1 + 6 = 7. A null value also
            // gives 6, because null != "" is true.
            int nextState = (currentValue != new string(emptyChars) ? 0 : 1) * 1 + 6;
            a = nextState;
			return default;
        }

        /// <summary>
        /// Takes the current class declaration from enumerator `n`, resolves its declared type
        /// symbol with semantic model `j`, stores it in `p`, and branches on whether a symbol was
        /// found. `n` must already be on an element through a successful MoveNext, and `j` must
        /// belong to the syntax tree that holds the declaration. The return value is always false.
        /// </summary>
        private static bool localInitItem(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            ClassDeclarationSyntax classDeclaration = n.Current;
            o = classDeclaration;
            SemanticModel semanticModel = j;
            ClassDeclarationSyntax declaration = o;
            // A default token can never be cancelled, so symbol lookup runs to completion; it is
            // also stored in `f`.
            CancellationToken cancellationToken = default;
            f = cancellationToken;
            // GetDeclaredSymbol returns null when the declaration has no symbol in this semantic
            // model.
            INamedTypeSymbol classSymbol = CSharpExtensions.GetDeclaredSymbol(semanticModel, declaration, f);
            p = classSymbol;
            // A resolved symbol gives 0 * 11 + 128 = 128, and a null symbol gives 1 * 11 + 128 =
            // 139.
            int nextState = (p != null ? 0 : 1) * 11 + 128;
            a = nextState;
            return default;
        }

        /// <summary>
        /// Only sets `b` to 4; unlike FailedAccessUnionCodeGroup, which has the same parameters, it
        /// does not dispose the enumerator in `j`.
        /// </summary>
        private static void ObjectArrayeventMessage(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            b = 4;
        }

        /// <summary>
        /// Looks up a public instance method named `f` on type `e` that takes exactly one
        /// IGH_PreviewArgs parameter. The result goes into `d`, the next code into `a`, and the
        /// method always returns false.
        /// </summary>
        private static bool getCounterSectionNonGenericToGenericIterator(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            // The parameter-type array restricts the match to that single signature. Static
            // methods and overloads with other parameters are not matched, and GetMethod returns
            // null when nothing fits.
            System.Reflection.MethodInfo method = e.GetMethod(f, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[1] { typeof(IGH_PreviewArgs) }, null);
            d = method;
            // A found method gives 0 * 2 + 231 = 231, and a missing one gives 1 * 2 + 231 = 233.
            int nextState = (d != null ? 0 : 1) * 2 + 231;
            a = nextState;
            return default;
        }

        /// <summary>
        /// Disposes the key/value enumerator `j` before setting `b` to 4; `j` must be non-null or
        /// the call throws.
        /// </summary>
        private static void FailedAccessUnionCodeGroup(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            j.Dispose();
            b = 4;
        }

        /// <summary>
        /// Disposes the List enumerator held in `l` and sets `b` to 1; because `l` is passed by
        /// ref, the caller's stored enumerator is the one disposed.
        /// </summary>
        private static void SetAccessRuleProtectionCreateObjRef(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Compilation bi, ref System.Collections.Generic.IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            l.Dispose();
            b = 1;
        }

        /// <summary>
        /// Reads the file at path `ax` as XML and hands the document to a helper. It then asks a
        /// second helper for a result keyed by `aw` with the flag true, stores an enumerator over
        /// that result's Values in `az`, and sets `a` to 356.
        /// </summary>
        private static void CtorDelegateIdentifier(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Compilation bi, ref System.Collections.Generic.IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // ReadAllText throws if the file is missing or unreadable, and Parse throws
            // XmlException on malformed XML. Neither is caught here, so the exception reaches the
            // caller and `ay`, `az` and `a` stay unchanged.
            System.Xml.Linq.XDocument document = System.Xml.Linq.XDocument.Parse(File.ReadAllText(ax));
            ay = document;
            // This runs on the parsed document before the lookup below; any return value is
            // ignored.
            Properties.EnumEqualityComparerCallContextSecurityData.LoaderOptimizationDirectoryString.CSharpSystemPageSize(ay);
            // `az` now owns an enumerator that later steps advance and must dispose.
            System.Collections.Generic.IEnumerator<string> valueEnumerator = Properties.EnumEqualityComparerCallContextSecurityData.LoaderOptimizationDirectoryString.NextWindowApplication(ay, aw, true).Values.GetEnumerator();
            az = valueEnumerator;
            a = 356;
        }

        /// <summary>
        /// Builds a fresh list in `x`: every entry of set `h` in the set's enumeration order, then
        /// one empty string, then every entry of list `t`. For example, `h` = {"A","B"} and `t` =
        /// ["C"] gives ["A","B","","C"]. `h`, `t` and `i` must be non-null. The method always
        /// returns default.
        /// </summary>
        private static string PrepareForExecutionGetId(ref int a, ref int b, ref int c, Exception d, ref TargetSiteUnknownWrapper e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            System.Collections.Generic.List<string> combined = new System.Collections.Generic.List<string>();
            x = combined;
            x.AddRange(h);
            System.Collections.Generic.List<string> target = x;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            f = boxed;
            // The empty string marks where the entries from `h` end and those from `t` begin.
            target.Add(new string(emptyChars));
            x.AddRange(t);
            // Worked values: a non-empty `i` gives ((1 - 1) * -1) + 286 = 286, and an empty `i`
            // gives ((0 - 1) * -1) + 286 = 287.
            int nextState = ((i.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 286;
            a = nextState;
			return default;
        }

        /// <summary>
        /// Only sets `b` to 0; none of the string or exception parameters is used.
        /// </summary>
        private static void SystemThreadingTasksTaskSchedulerDebugViewLayoutMask(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
			b = 0;
        }

        /// <summary>
        /// Checks whether the component's reference collection already contains `be`. Present gives
        /// 1 * 2 + 372 = 374, and absent gives 372.
        /// </summary>
        private static void RuntimeImageVersionsetCalendarType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Compilation bi, ref System.Collections.Generic.IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int nextState = (bp.IsImpersonatingSharedState.Contains(be) ? 1 : 0) * 2 + 372;
            a = nextState;
		}

        /// <summary>
        /// Sets `b` to 5 and `c` to 379 while leaving `a` unchanged, so the caller sees both codes
        /// together.
        /// </summary>
        private static void ISCIIDecoderLeftToRightEmbedding(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref System.Collections.Generic.List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Compilation bi, ref System.Collections.Generic.IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 5;
            c = 379;
        }

        /// <summary>
        /// Restores the deserialised file content, then the dependencies, then sets
        /// getAsyncStateDYNd to true and `b` to 0. The flag is set only after both restore calls
        /// return, so if either one throws, the flag keeps its previous value.
        /// </summary>
        private static void getTargetSiteFindFirst(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.getAsyncStateDYNd = true;
            b = 0;
        }

        /// <summary>
        /// Only sets `b` to 0; component `e` and `d` are not touched.
        /// </summary>
        private static void ParseExactVTVECTOR(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Branches on whether a file exists at path `q`. File.Exists returns false rather than
        /// throwing for a null, empty or invalid path, so those cases take the "missing" route.
        /// </summary>
        private static void BuiltinSystemOperatorsSidAddToken(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // An existing file gives 1 * 1 + 43 = 44, and a missing file gives 43.
            int nextState = (File.Exists(q) ? 1 : 0) * 1 + 43;
            a = nextState;
        }

        /// <summary>
        /// Disposes the IDisposable held in `r` and sets `b` to 4; `r` must be non-null or Dispose
        /// throws before `b` is set.
        /// </summary>
        private static void DeclaredFieldsChangeNamedPermissionSet(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            r.Dispose();
            b = 4;
        }
    }
}
