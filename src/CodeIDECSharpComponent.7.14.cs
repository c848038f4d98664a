/*
 * Static steps of a partial Grasshopper component class, each with one small job: combining string
 * lists, reading a parameter's declared type from a Roslyn semantic model, advancing an
 * enumerator, or checking a class's base type. The methods share state only through their long ref
 * parameter lists: each reads a few slots, writes its results back into others, and sets the
 * integer a, b or c (two of them for one method) to a fixed or condition-chosen number. All but
 * one return default, so callers see results only through the refs. Enumerators are passed by ref
 * so that advancing or disposing them in one step is seen by the next step.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Threading;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using System.Collections;
using eventMessageControlCHooker = GhostWriter.src.eventMessageControlCHooker;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds a new list in y from i, then one string made from the char array, then u, and
        /// sets a from whether j has items. Nothing is returned; default is null here.
        /// </summary>
        private static string GetDayOfYearGCInduced(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // A new list is made on each call, so later changes to y do not reach i or u. The
            // order follows the HashSet's own enumeration order, which is unspecified.
            var combined = new List<string>();
            y = combined;
            y.AddRange(i);
            var separator = new char[] {

            };
            // The array is also stored in f as an object, so later steps that read f get the same
            // array instance.
            f = separator;
            // This single entry marks the boundary between the i entries and the u entries in y,
            // so the two groups stay distinguishable in the combined list.
            y.Add(new string(separator));
            y.AddRange(u);
            // The expression gives 294 when j has at least one item ((1 - 1) * -1 = 0) and 295
            // when j is empty ((0 - 1) * -1 = 1). j must not be null, or Count throws.
            a =
            294 +
                ((j.Count > 0 ? 1 : 0) +
                    -1) * -1 * 1;
            return default;
        }

        /// <summary>
        /// Only x and a change here. Every other ref slot keeps the value the caller passed in.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> UpdateDXYN(ref int a, ref int b, ref int c, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Item access is set as the starting value before any type inspection. Another step in
            // this class also sets it to item while reading a parameter's declared type.
            var paramAccess = Grasshopper.Kernel.GH_ParamAccess.item;

            x = paramAccess;
            // The value is fixed and does not depend on any input.
            a = 175;

            return default;
        }

        /// <summary>
        /// Stores the result of ProgIdDESCKINDFUNCDESC in n and sets a to a fixed 77. The remaining
        /// refs are not touched.
        /// </summary>
        private static void ReleaseAssemblyPathAddRule(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Any exception from this call propagates to the caller before n or a change.
            var progId = ProgIdDESCKINDFUNCDESC();

            n = progId;
            a = 77;
        }

        /// <summary>
        /// Sets a to 276 when m has items and 277 when m is empty, with the same arithmetic as the
        /// step that checks j. It returns null.
        /// </summary>
        private static string CultureTypeswVarFlags(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
			// Example: with m.Count = 3, (1 + -1) * -1 = 0, so a = 276. With m.Count = 0, (0 + -1)
			// * -1 = 1, so a = 277.
			a = 276 + ((m.Count > 0 ? 1 : 0) + -1) * -1 * 1;
			return default;

        }

        /// <summary>
        /// Compares index x with the size of w. a is 208 while x is still a valid index (216 - 8)
        /// and 216 once x reaches or passes w.Count.
        /// </summary>
        private static void FieldEntryPopipop(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
			// Example: with w holding 2 entries, x = 1 gives 208 and x = 2 gives 216. This step
			// does not change x, so the caller must increment it between calls.
			a = 216 + (x < w.Count ? 1 : 0) * -8;
		}

        /// <summary>
        /// Sets a to 113 when e already contains k.Value and 93 otherwise. A non-null e is
        /// required.
        /// </summary>
        private static List<string> ThreadPoolEnqueueWorkOSX(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			// List.Contains uses default string equality, which is ordinal and case-sensitive.
			// "Foo" does not match "foo", so that case yields 93.
			a = 93 + (e.Contains(k.Value) ? 1 : 0) * 20;
			return default;

        }

        /// <summary>
        /// Sets only b to 0. a and c are left as passed.
        /// </summary>
        private static void CancellationCallbackCoreWorkArgumentslocalInit(ref int a, ref int b, ref int c)
        {
			// The other parameters of this short signature are never read.
			b = 0;
		}

        /// <summary>
        /// Sets a to 335 while ae is below k.Count and 342 once it is not. ae is not advanced here.
        /// </summary>
        private static void getControlAppDomainIsAutoLayout(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int NegativeColumns, int NegativeRows) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Pattern, string Replacement)> bd, ref (string Pattern, string Replacement) be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
			// Example: with k holding 4 entries, ae = 3 gives 342 - 7 = 335, and ae = 4 gives 342.
			a = 342 + (ae < k.Count ? 1 : 0) * -7;
		}

        /// <summary>
        /// Sets b to 3 and returns null. e and the other refs are unchanged.
        /// </summary>
        private static List<string> getIsNestedFamORAssemMayCorruptProcess(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			b = 3;
			return default;

        }

        /// <summary>
        /// Replaces e with a new empty list, sets a to 89 and returns null.
        /// </summary>
        private static List<string> IMapViewthis(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			// The caller's variable now refers to the fresh list. Any list it held before is no
			// longer reachable through e.
			e = new List<string>();
			a = 89;

			return default;
		}

        /// <summary>
        /// Advances the class-declaration enumerator o. a is 135 when another element is available
        /// and 148 when the list is exhausted.
        /// </summary>
        private static bool RegisterProviderZone(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
			// o is a struct enumerator passed by ref, so this MoveNext advances the caller's copy.
			// Like any List enumerator, it throws if the list was changed after the enumerator was
			// made.
			a = 148 + (o.MoveNext() ? 1 : 0) * -13;
			return default;

        }

        /// <summary>
        /// Stores a char array in f, then sets a from whether l equals the string built from
        /// another char array.
        /// </summary>
        private static List<string> GetRequiredCustomModifiersLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			// f receives a new array instance on each call, so it is never shared with the array
			// used in the comparison below.
			f = new char[] {

 };

			// a is 108 when l differs from the built string and 112 when they are equal, since (1
			// * 4) is added only on a match. A null l counts as different and gives 108.
			a = 108 + (l != new string(new char[] {

 }) ? 0 : 1) * 4;
			return default;

        }

        /// <summary>
        /// Disposes the list enumerator r, sets b to 4 and returns null.
        /// </summary>
        private static string ResetStoreTransactionData(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
			// r is a by-ref struct, so the caller's enumerator is the one disposed. The caller
			// should not go on enumerating with it after this step.
			r.Dispose();
			b = 4;
			return default;

        }

        /// <summary>
        /// Sets a to 127 when the pattern enumerator o exists and 128 when it is null. o is not
        /// advanced or read further here.
        /// </summary>
        private static List<string> StackEnumeratorAllowExponent(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			a = 127 + (o != null ? 0 : 1) * 1;
			return default;

        }

        /// <summary>
        /// Advances the key/value enumerator k. a is 62 (83 - 21) when a pair is available and 83
        /// when enumeration has ended.
        /// </summary>
        private static void RecordDelayedFixupMuiResourceIdLookupMapEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
			// After a true result, the new pair is in k.Current, and other steps are expected to
			// read it from there. This step does not copy it into l.
			a = 83 + (k.MoveNext() ? 1 : 0) * -21;
		}

        /// <summary>
        /// Sets b to 4 and c to 387 and leaves a unchanged. It is the only step shown that sets two
        /// of the three integers.
        /// </summary>
        private static void ProviderNamePasswordDeriveBytes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int NegativeColumns, int NegativeRows) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Pattern, string Replacement)> bd, ref (string Pattern, string Replacement) be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
			b = 4;
			c = 387;
		}

        /// <summary>
        /// Advances the string enumerator ba. a is 365 when another string is available and 372
        /// when none remain.
        /// </summary>
        private static void DisableFilterUnmappedIdentities(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int NegativeColumns, int NegativeRows) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Pattern, string Replacement)> bd, ref (string Pattern, string Replacement) be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
			// ba is an interface enumerator, so the advance is visible to any holder of the same
			// object, not only through this ref. It must not be null.
			a = 372 + (ba.MoveNext() ? 1 : 0) * -7;
		}

        /// <summary>
        /// Sets only b to 0. d and e are not read.
        /// </summary>
        private static void IAsyncCausalityTracerStaticsSystemDirectory(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
			b = 0;
		}

        private static void FormatJapaneseFirstYearAsANumberTYPEKIND(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int NegativeColumns, int NegativeRows) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Pattern, string Replacement)> bd, ref (string Pattern, string Replacement) be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
			// Stores in z the Name of the object that FindTypesActivationData returns for t. If
			// that call returns null, z is null.
			z = GhostWriter.src.eventMessageControlCHooker.OverflowICOMServerEntry.FindTypesActivationData(t)?.Name;
			// a is 329 when a name was found and 330 when z is null. Either a null result from the
			// lookup or a null Name leads to 330.
			a = 329 + (z != null ? 0 : 1) * 1;
		}

        /// <summary>
        /// Returns e itself rather than a copy and sets b to 0. This is the one step here whose
        /// return value carries data.
        /// </summary>
        private static List<string> OneWayGetAsyncBeginInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Pattern, string Replacement)> o, ref (string Pattern, string Replacement) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
			// The caller receives the same list object, so later changes through either reference
			// are seen by both.
			var result = e;

			b = 0;
			return result;

        }

        /// <summary>
        /// Reads the parameter currently under enumerator s and resolves its declared type through
        /// the semantic model m. It fills t, u, v, w, x and y along the way.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> DebuggingFlagsFileAssociationEntry(ref int a, ref int b, ref int c, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
			// s must already have been advanced with a true MoveNext. Otherwise Current holds no
			// valid parameter.
			t = s.Current;
			u = t.Identifier;
			// v holds the parameter's name as written in source, for example "count" for an int
			// count parameter.
			v = u.Text;
			// A default token means the symbol lookup below cannot be cancelled.
			i = default;
			// GetDeclaredSymbol on a ParameterSyntax yields the parameter's symbol. A null result,
			// for example when t does not belong to m's tree, would make .Type throw.
			w = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(m, t, i).Type;
			// Access starts as item for every parameter, whatever its type. Any change to x would
			// have to happen in a later step.
			x = Grasshopper.Kernel.GH_ParamAccess.item;
			// The as-cast gives null for types that are not named types, such as arrays, pointers
			// or type parameters. A parameter declared as int[] leaves y null.
			y = w as Microsoft.CodeAnalysis.INamedTypeSymbol;
			// a is 168 for a named type such as List<int> and 169 when y is null.
			a = 168 + (y != null ? 0 : 1) * 1;
			return default;

        }

        /// <summary>
        /// Checks whether the base type of class symbol r is l under Roslyn symbol equality. a is
        /// 139 on a match and 140 otherwise.
        /// </summary>
        private static bool CrossAppDomainSerializerIPathLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
			// SymbolEqualityComparer.Default compares symbols by identity and ignores nullable
			// annotations. The cast only exposes BaseType, and r must not be null.
			a = 139 + (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(((Microsoft.CodeAnalysis.ITypeSymbol)r).BaseType, l) ? 0 : 1) * 1;
			return default;

        }
	}

}
