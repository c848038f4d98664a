/*
 * Part of a Grasshopper component that handles C# scripts, split into many small static step
 * helpers that share their working data through long lists of ref parameters. These parameters
 * carry Roslyn syntax and semantic objects, script state, reflection handles and parameter
 * descriptors. Most helpers do one test or one operation and then write an integer step code into
 * `a`, which picks the step that follows. The rest set `b` and return a value. Two component
 * members are shared across helpers. `setSoapActionSilverlight` is a list of parameter descriptors
 * whose `Access` is read and filtered. `ReplySetWinContextInIDispatchAttribute` is filled by one
 * helper and queried by another. Iteration state, such as list and dictionary enumerators, lives
 * in ref parameters so that it persists between helper calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for writing and executing C# scripts within the Grasshopper environment.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Tests whether the named type symbol `l` is null and turns the result into a step code in
        /// `a`. A non-null `l` gives 0*2+125 = 125, and a null one gives 1*2+125 = 127. The return
        /// value is just `default(bool)`, so callers should rely on `a`, not on the returned false.
        /// </summary>
        private static bool CORESERVERLMShare(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v) {

            int a3;
            if (l != null) a3 = 0; else
            {
                a3 = 1;
            }
            // The 0/1 flag is multiplied by the gap between the two possible codes and added to
            // the base code. This picks one of two codes without a second branch.
            int a4 = a3 * 2 + 125;
            a = a4;
            bool a5 = default;
            return a5;
        }


        /// <summary>
        /// Picks the step after a check on the component's `setSandboxInteropHSTRINGHEADER` string.
        /// Null and empty count the same because `string.IsNullOrEmpty` is used. Null or empty
        /// gives 1*1+190 = 191, and any other text gives 190. Every other parameter is passed
        /// through untouched.
        /// </summary>
        private static void getIsSealedCMSTIMEUNITTYPEMONTHS(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad) {

            int a6 = (string.IsNullOrEmpty(ac.setSandboxInteropHSTRINGHEADER) ? 1 : 0) * 1 + 190;
            a = a6;
        }

        /// <summary>
        /// Branches on the flag `m`. When `m` is true, `a` becomes 1*2+130 = 132, and when false it
        /// becomes 130. Like the helper above, it returns `default(bool)`, so the result lives only
        /// in `a`.
        /// </summary>
        private static bool ICustomMarshalerIsFieldDef(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v) {

            int a7 = (m ? 1 : 0) * 2 + 130;
            a = a7;
            bool a8 = default;
            return a8;
        }


        /// <summary>
        /// Adds the string in `ar` to the component's `ReplySetWinContextInIDispatchAttribute`
        /// collection, then moves to step 358. `SafeTypeNameParserHandleIsInfinity` later asks the
        /// same collection whether `au` is present. The order of these two calls therefore decides
        /// whether that membership test can succeed.
        /// </summary>
        private static void GetMonthsInYearUseSpacesInDayNames(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            bf.ReplySetWinContextInIDispatchAttribute.Add(ar);
            a = 358;
        }

        /// <summary>
        /// Returns the list passed in `d` as it is and sets `b` to 0. No new list is made, so the
        /// caller gets the same list instance, and any later change to it is seen through `d` as
        /// well.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> GetApartmentStateGetTypeToken(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) {

            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> a9 = d;
            b = 0;
            return a9;
        }


        /// <summary>
        /// Loop test for walking the string array `n` with index `o`. While `o &lt; n.Length`, `a`
        /// becomes 1*(-6)+256 = 250, so the loop body runs next. Once the index reaches the length
        /// (at once if `n` is empty), `a` becomes 256 and the loop ends. The returned string is
        /// always `default`.
        /// </summary>
        private static string OutputBlockSizeResourceEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z) {

            int aa1 = (o < n.Length ? 1 : 0) * -6 + 256;
            a = aa1;
            string ab1 = default;
            return ab1;
        }


        /// <summary>
        /// Loop test over the string array `af` with index `ag`. An index still inside the array
        /// gives 1*(-7)+348 = 341. An index at or past the end, including an empty array, gives
        /// 348. The index itself is not changed here, so the step that follows must advance `ag` or
        /// the loop will not end.
        /// </summary>
        private static void setArgsResourceManagerNeutralResourcesNotFound(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            int bg1 = (ag < af.Length ? 1 : 0) * -7 + 348;
            a = bg1;
        }

        /// <summary>
        /// Handles a generic named type `y` whose first type argument becomes the element type `w`,
        /// with access mode `list`. Indexing `z[0]` needs at least one type argument; with none,
        /// `ImmutableArray` throws `IndexOutOfRangeException`. This helper should only be reached
        /// after `DefaultThreadCurrentUICultureMonthNames` has found `y.IsGenericType` true.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> HasClaimsNextChannelSink(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) {

            // The full type-argument array is kept in `z` as well as its first element in `w`, so
            // later steps can reach both.
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> aa1 = y.TypeArguments;
            z = aa1;
            Microsoft.CodeAnalysis.ITypeSymbol ab1 = z[0];
            w = ab1;
            // A generic parameter type is mapped to Grasshopper list access. The script then gets
            // all items of the input at once instead of one item per solve.
            Grasshopper.Kernel.GH_ParamAccess ac1 = Grasshopper.Kernel.GH_ParamAccess.list;
            x = ac1;
            a = 162;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> ad1 = default;
            return ad1;
        }


        /// <summary>
        /// Reads the access mode of the descriptor at index `q` in list `j` and chooses the next
        /// step from it. List access gives ((1-1)*-1)*3+311 = 311, and any other mode gives
        /// ((0-1)*-1)*3+311 = 314. `q` must be a valid index into `j`, or the list indexer throws.
        /// </summary>
        private static void GenericAclPersistKeyInCsp(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            bool bg1 = (j[q].Access == Grasshopper.Kernel.GH_ParamAccess.list);
            int bh1 = ((bg1 ? 1 : 0) + -1) * -1 * 3 + 311;
            a = bh1;
        }

        /// <summary>
        /// Splits the component's `setSoapActionSilverlight` descriptors into two filtered lists.
        /// `j` gets those matching one predicate and `k` those matching another. It then prepares
        /// an empty string `l` and an enumerator over `j` for the loop that follows.
        /// </summary>
        private static void DecrementStrongNameCompareAssemblies(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            // Each predicate delegate is created on first use and kept in a static field of
            // `getContinuationOptionsFromSeconds` through `??`, so later calls reuse the same
            // delegate. `FindAll` returns a new list, so changes to `j` or `k` do not touch
            // `setSoapActionSilverlight`.
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> bg1 = bf.setSoapActionSilverlight.FindAll(CodeIDECSharpComponent.getContinuationOptionsFromSeconds.NumberLockCanWrite ?? (CodeIDECSharpComponent.getContinuationOptionsFromSeconds.NumberLockCanWrite = new System.Predicate<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>(CodeIDECSharpComponent.getContinuationOptionsFromSeconds.StopConcurrentQueue.getIsReadOnlyParameterToken)));
            j = bg1;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> bh1 = bf.setSoapActionSilverlight.FindAll(CodeIDECSharpComponent.getContinuationOptionsFromSeconds.InlinePhiRemoveMemoryPressure ?? (CodeIDECSharpComponent.getContinuationOptionsFromSeconds.InlinePhiRemoveMemoryPressure = new System.Predicate<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>(CodeIDECSharpComponent.getContinuationOptionsFromSeconds.StopConcurrentQueue.AccessDeniedCallbackObjectToUInt)));
            k = bh1;
            // A zero-length char array gives the starting value of `l`. The same array is also
            // stored in `g`, which is typed `object` and reused as a scratch slot by other steps.
            char[] bp1 = new char[0];
            object bi1 = bp1;
            g = bi1;
            string bj1 = new string(bp1);
            l = bj1;
            // `List<T>.Enumerator` is a struct. Storing it in the ref parameter `m` keeps its
            // position between helper calls, whereas a local copy would restart or lose progress.
            // If `j` is changed while `m` is in use, `MoveNext` throws
            // `InvalidOperationException`.
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator bk1 = j.GetEnumerator();
            m = bk1;
            a = 291;
        }

        /// <summary>
        /// Loop test for index `aa` over the second filtered list `k`. An in-range index gives
        /// 1*(-2)+332 = 330, and an index at or past `k.Count` gives 332. An empty `k` skips the
        /// loop body entirely.
        /// </summary>
        private static void ListToBindableVectorViewAdaptergetShouldExitCurrentIteration(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            int bg1 = (aa < k.Count ? 1 : 0) * -2 + 332;
            a = bg1;
        }

        /// <summary>
        /// Checks whether `au` is already in `ReplySetWinContextInIDispatchAttribute`, the
        /// collection that `GetMonthsInYearUseSpacesInDayNames` fills. A value already present
        /// gives 1*2+367 = 369, and a new value gives 367. This lets the caller treat a duplicate
        /// entry differently from a first one.
        /// </summary>
        private static void SafeTypeNameParserHandleIsInfinity(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf) {

            int bg1 = (bf.ReplySetWinContextInIDispatchAttribute.Contains(au) ? 1 : 0) * 2 + 367;
            a = bg1;
        }


        /// <summary>
        /// Static step wrapper around the base class's serialization. It writes the component
        /// through `f` with `WriteThroughBase`, returns that method's success flag and sets `b` to
        /// 0.
        /// </summary>
        private static bool ResourceTypeIdStringExactPropertyBinding(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f) {

            bool g1 = e.WriteThroughBase(f);
            b = 0;
            return g1;
        }

        /// <summary>
        /// A static method cannot use `base`. This private instance method exists so the static
        /// step above can reach `CodeIDEBaseComponent.Write` without calling this class's own
        /// override of it.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }


        /// <summary>
        /// Returns false without using its type `e`, name `f` or method slot `d`, and sets `b` to
        /// 0. `d` is left as it was.
        /// </summary>
        private static bool CancellationTokenRegistrationencoder(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f) {

            bool g1 = false;
            b = 0;
            return g1;
        }

        /// <summary>
        /// Returns the component's `TypeLibExporterFlagsgetZone` string and sets `b` to 0. The
        /// other ref parameters are not read or written.
        /// </summary>
        private static string GetSexagenaryYearSegmentSeparator(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f) {

            string g1 = f.TypeLibExporterFlagsgetZone;
            b = 0;
            return g1;
        }

        /// <summary>
        /// Looks up the file path of the assembly that defines `CodeIDEScriptBase`, stores it in
        /// `l` and branches on whether it is null. A non-null path gives 0*5+94 = 94, and null
        /// gives 1*5+94 = 99. A non-null but empty path still takes the 94 branch. The returned
        /// list is always `default`.
        /// </summary>
        private static System.Collections.Generic.List<string> GenerateGuidForTypeWriteKey(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) {

            string t1 = typeof(CodeIDEScriptBase).Assembly.Location;
            l = t1;

            int u1;
            if (l != null) u1 = 0; else
            {
                u1 = 1;
            }
            int w1 = u1 * 5 + 94;
            a = w1;
            System.Collections.Generic.List<string> cc = default;
            return cc;
        }

        /// <summary>
        /// Only sets `b` to 0, leaving all other state alone.
        /// </summary>
        private static void AddRefgetSalt(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad) {
            b = 0;

        }

        /// <summary>
        /// Disposes the key/value enumerator `k` and sets `b` to 4. This must run after the last
        /// use of `k`, since a disposed enumerator should not be moved again.
        /// </summary>
        private static void HashPropertyAsUi(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q) {

            k.Dispose();
            b = 4;
        }


        /// <summary>
        /// Tests whether the named type `y` is generic. Generic gives 1*1+156 = 157, and not
        /// generic gives 156. Routing on this first is what keeps the `z[0]` access in
        /// `HasClaimsNextChannelSink` from seeing an empty type-argument list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> DefaultThreadCurrentUICultureMonthNames(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) {

            int af1 = (y.IsGenericType ? 1 : 0) * 1 + 156;
            a = af1;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> ag1 = default;
            return ag1;
        }


        /// <summary>
        /// Tests whether the string `q` ends with a single character built at run time. An ending
        /// that matches gives 0*1+252 = 252, and no match gives 253. The one-element char array is
        /// also left in `f` for later steps. `q` must not be null, or `EndsWith` throws.
        /// </summary>
        private static string SystemAclProtectedTaiwanCalendar(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z) {

            string ac1 = q;
            char[] ad1 = new char[1];
            object ab1 = ad1;
            f = ab1;
            ((char[])f)[0] = unchecked((char)(227u ^ 216u));
            int ae1;
            // `EndsWith(string)` with no comparison argument compares using the current culture.
            if (ac1.EndsWith(new string(ad1))) ae1 = 0; else
            {
                ae1 = 1;
            }
            int aa1 = ae1 * 1 + 252;
            a = aa1;
            string af1 = default;
            return af1;
        }

        /// <summary>
        /// Reads the access mode of descriptor `i` in the component's `setSoapActionSilverlight`
        /// and chooses the next step from it. Item access gives 0*3+178 = 178, and list, tree or
        /// any other mode gives 181. `i` must be inside the list's bounds, or the indexer throws
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        private static void SourceFilePathGetMethodToken(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad) {

            int af1;
            if (ac.setSoapActionSilverlight[i].Access == Grasshopper.Kernel.GH_ParamAccess.item) af1 = 0; else
            {
                af1 = 1;
            }
            int ae1 = af1 * 3 + 178;
            a = ae1;
        }

    }

}
