/*
 * Static helpers of a Grasshopper script component, each doing one small step of a larger routine.
 * The routine's locals are passed in by reference, so each helper reads and writes them in place.
 * Most helpers end by writing a numeric step code into a, which picks what runs next; a few set b
 * or c instead. Where a branch exists, the code is built as (condition ? 1 : 0) times a factor
 * plus a base, so a true test shifts the base by the factor. The steps gather assembly paths into
 * a list, compile a C# script with Roslyn and read its diagnostics, walk enumerators into a
 * HashSet, dispose enumerators and unwrap a TargetInvocationException. Every non-void helper
 * returns its type's default value, so results travel only through the ref parameters and the
 * component instance passed last.
 */
#nullable disable
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel.Types;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using Rhino.DocObjects;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using GhostWriter;
using System.Reflection;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes step code 304 into a and returns null, leaving every other slot unchanged. It
        /// shares its parameter layout with HasInfoAdjustmentRule, SEPTimeLIBFLAGFRESTRICTED and
        /// EnhancedKeyUsageFromBaseTransform, which do use i, k, r, s and x.
        /// </summary>
        private static string NetworkServiceSidUserNameSpace(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref GetEventTokenCheckSubTreePermission e,
        ref object f,
        ref string g,
        ref HashSet<string> i,
        ref List<string> j,
        ref List<string>.Enumerator k,
        ref List<string> l,
        ref List<string> m,
        ref string[] n,
        ref int o,
        ref string p,
        ref string q,
        ref List<string>.Enumerator r,
        ref string s,
        ref List<string> t,
        ref List<string> u,
        ref string v,
        ref string w,
        ref string x,
        ref List<string> y,
        string z)
        {
            a = 304;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Creates an empty string list, stores it in e and sets step 77; the return is null. Any
        /// list e held before is replaced rather than cleared.
        /// </summary>
        private static List<string> IServerFormatterSinkProviderManifestRunner(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref List<string> e,
        ref object f,
        ref System.Threading.CancellationToken g,
        ref XDocument i,
        ref IEnumerator<KeyValuePair<string,string>> j,
        ref KeyValuePair<string,string> k,
        ref string l,
        ref string m,
        ref DefaultInterpolatedStringHandler n,
        ref IEnumerator<ValueTuple<string,string>> o,
        ref ValueTuple<string,string> p,
        ref string q,
        ref System.Exception r,
        string s,
        CodeIDECSharpComponent t)
        {
            var ab = new List<string>();

            // Assigning through the ref parameter is what makes the new list visible to the
            // caller. UTFByteArrayCallingConvention, which has the same layout, later tests
            // membership against e.
            e = ab;

            a = 77;
            List<string> aa = default;
            return aa;
        }

        /// <summary>
        /// Records the file path of the assembly that defines GH_Component into l and moves to step
        /// 91. No slot other than l and a is written.
        /// </summary>
        private static List<string> UnregisterChannelSameProcess(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref List<string> e,
        ref object f,
        ref System.Threading.CancellationToken g,
        ref XDocument i,
        ref IEnumerator<KeyValuePair<string,string>> j,
        ref KeyValuePair<string,string> k,
        ref string l,
        ref string m,
        ref DefaultInterpolatedStringHandler n,
        ref IEnumerator<ValueTuple<string,string>> o,
        ref ValueTuple<string,string> p,
        ref string q,
        ref System.Exception r,
        string s,
        CodeIDECSharpComponent t)
        {
            // Assembly.Location gives the full path of the loaded file, or an empty string when
            // the assembly was loaded from bytes rather than from disk.
            string u = typeof(GH_Component).Assembly.Location;


            l = u;

            a = 91;
            List<string> aa = default;
            return aa;
        }

        /// <summary>
        /// Only resets b to 0; a and every other slot keep their values.
        /// </summary>
        private static void CspAlgorithmTypeIsSubsetOfPathDiscovery(
        ref int a,
        ref int b,
        ref int c,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e,
        ref int f,
        ref int g,
        ref Type i,
        ref IGH_Param j,
        ref object k,
        ref IGH_Param l,
        ref int m,
        ref int n,
        ref Type o,
        ref IGH_Param p,
        ref IGH_Param q,
        CodeIDECSharpComponent r)
        {
            b = 0;
        }

        /// <summary>
        /// Adds the string in bc to the component's AppIdTTT collection and sets step 385. bc must
        /// already hold the value to add. getLoaderOptimizationToTitleCase sets the same step 385
        /// without adding anything.
        /// </summary>
        private static void LongEnumEqualityComparerInsertRange(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref System.Exception f,
        ref object g,
        ref bool i,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k,
        ref string l,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o,
        ref DefaultInterpolatedStringHandler p,
        ref string q,
        ref int r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref DefaultInterpolatedStringHandler w,
        ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y,
        ref string z,
        ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab,
        ref DefaultInterpolatedStringHandler ac,
        ref string ad,
        ref int ae,
        ref GH_ParamAccess af,
        ref DefaultInterpolatedStringHandler ag,
        ref DefaultInterpolatedStringHandler ah,
        ref string ai,
        ref int aj,
        ref DefaultInterpolatedStringHandler ak,
        ref string al,
        ref int am,
        ref List<string> an,
        ref List<string> ao,
        ref string[] ap,
        ref int aq,
        ref string ar,
        ref string @as,
        ref string at,
        ref string au,
        ref ValueTuple<int,int> av,
        ref DefaultInterpolatedStringHandler aw,
        ref string ax,
        ref string ay,
        ref XDocument az,
        ref IEnumerator<string> ba,
        ref string bb,
        ref string bc,
        ref IEnumerator<ValueTuple<string,string>> bd,
        ref ValueTuple<string,string> be,
        ref string bf,
        ref System.Exception bg,
        ref ScriptOptions bh,
        ref Script<object> bi,
        ref Compilation bj,
        ref IEnumerable<Diagnostic> bk,
        ref string bl,
        ref System.Threading.CancellationToken bm,
        ref ScriptState<object> bn,
        ref MethodInfo bo,
        ref System.Exception bp,
        CodeIDECSharpComponent bq)
        {
            // AppIdTTT is the same collection that CannotUnloadAppDomainExceptionOutAttribute
            // passes to ScriptOptions.WithReferences, so an entry added here becomes a reference
            // of the script compiled there.
            bq.AppIdTTT.Add(bc);
            a = 385;
        }

        /// <summary>
        /// Treats the exception d as a TargetInvocationException, the wrapper that reflection puts
        /// around an exception thrown inside an invoked method, and branches on whether it wraps
        /// one.
        /// </summary>
        private static void setHandlesetSize(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref object e,
        ref object[] f,
        ref object[] g,
        ref int i,
        ref int j,
        ref object k,
        ref Type l,
        ref object m,
        ref MethodInfo n,
        ref object[] o,
        ref MethodInfo p,
        ref object q,
        ref Type r,
        ref object s,
        ref MethodInfo t,
        ref object[] u,
        ref object[] v,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w,
        ref int x,
        ref int y,
        ref GH_ParamAccess z,
        ref TargetInvocationException aa,
        ref System.Exception ab,
        CodeIDECSharpComponent ac,
        IGH_DataAccess ad)
        {
            // The cast throws InvalidCastException if d is any other exception type, and a null d
            // makes the next line throw NullReferenceException, so d must be a
            // TargetInvocationException.
            aa = (TargetInvocationException)d;
            // Step 233 is chosen when there is no inner exception and 232 when there is one; for
            // example, a wrapped ArgumentException gives 0 * 1 + 232 = 232.
            a = (aa.InnerException == null ? 1 : 0) * 1 + 232;
        }

        /// <summary>
        /// Only sets step 91, the same code UnregisterChannelSameProcess writes after recording the
        /// assembly path, and returns null without touching l.
        /// </summary>
        private static List<string> DecryptValueAnsi(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref List<string> e,
        ref object f,
        ref System.Threading.CancellationToken g,
        ref XDocument i,
        ref IEnumerator<KeyValuePair<string,string>> j,
        ref KeyValuePair<string,string> k,
        ref string l,
        ref string m,
        ref DefaultInterpolatedStringHandler n,
        ref IEnumerator<ValueTuple<string,string>> o,
        ref ValueTuple<string,string> p,
        ref string q,
        ref System.Exception r,
        string s,
        CodeIDECSharpComponent t)
        {
            a = 91;
            return default;
        }

        /// <summary>
        /// Builds and compiles the component's script: references come from AppIdTTT and the script
        /// code from getHourIsNewContextOK. The options, script, compilation, diagnostics and
        /// summary string land in bh, bi, bj, bk and bl for later steps.
        /// </summary>
        private static void CannotUnloadAppDomainExceptionOutAttribute(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref System.Exception f,
        ref object g,
        ref bool i,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k,
        ref string l,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o,
        ref DefaultInterpolatedStringHandler p,
        ref string q,
        ref int r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref DefaultInterpolatedStringHandler w,
        ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y,
        ref string z,
        ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab,
        ref DefaultInterpolatedStringHandler ac,
        ref string ad,
        ref int ae,
        ref GH_ParamAccess af,
        ref DefaultInterpolatedStringHandler ag,
        ref DefaultInterpolatedStringHandler ah,
        ref string ai,
        ref int aj,
        ref DefaultInterpolatedStringHandler ak,
        ref string al,
        ref int am,
        ref List<string> an,
        ref List<string> ao,
        ref string[] ap,
        ref int aq,
        ref string ar,
        ref string @as,
        ref string at,
        ref string au,
        ref ValueTuple<int,int> av,
        ref DefaultInterpolatedStringHandler aw,
        ref string ax,
        ref string ay,
        ref XDocument az,
        ref IEnumerator<string> ba,
        ref string bb,
        ref string bc,
        ref IEnumerator<ValueTuple<string,string>> bd,
        ref ValueTuple<string,string> be,
        ref string bf,
        ref System.Exception bg,
        ref ScriptOptions bh,
        ref Script<object> bi,
        ref Compilation bj,
        ref IEnumerable<Diagnostic> bk,
        ref string bl,
        ref System.Threading.CancellationToken bm,
        ref ScriptState<object> bn,
        ref MethodInfo bo,
        ref System.Exception bp,
        CodeIDECSharpComponent bq)
        {
            // ScriptOptions is immutable, so WithReferences returns a new options object based on
            // ScriptOptions.Default instead of changing the shared default.
            bh = ScriptOptions.Default.WithReferences(bq.AppIdTTT);
            // CSharpScript.Create only sets the script up and does not run it. The object type
            // argument is the expected type of the script's final value.
            bi = CSharpScript.Create<object>(bq.getHourIsNewContextOK, bh);

            // GetCompilation yields the Roslyn compilation for the script without emitting or
            // executing it, which lets problems be found before anything runs.
            bj = bi.GetCompilation();

            // bk receives the diagnostics that bq.CompoundAceGetType returns for the compilation,
            // and bq.DoubleTypeInfoColorMask then reduces that sequence to the string bl.
            bk = bq.CompoundAceGetType(bj);

            bl = bq.DoubleTypeInfoColorMask(bk);
            // A null or empty bl gives 1 * 1 + 404 = 405 and any text gives 404, so the path after
            // compiling depends only on whether bl has content.
            a = (string.IsNullOrEmpty(bl) ? 1 : 0) * 1 + 404;
        }

        /// <summary>
        /// Moves to step 385 without changing any other slot. LongEnumEqualityComparerInsertRange
        /// reaches the same code after adding bc to AppIdTTT.
        /// </summary>
        private static void getLoaderOptimizationToTitleCase(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref System.Exception f,
        ref object g,
        ref bool i,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k,
        ref string l,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o,
        ref DefaultInterpolatedStringHandler p,
        ref string q,
        ref int r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref DefaultInterpolatedStringHandler w,
        ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y,
        ref string z,
        ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab,
        ref DefaultInterpolatedStringHandler ac,
        ref string ad,
        ref int ae,
        ref GH_ParamAccess af,
        ref DefaultInterpolatedStringHandler ag,
        ref DefaultInterpolatedStringHandler ah,
        ref string ai,
        ref int aj,
        ref DefaultInterpolatedStringHandler ak,
        ref string al,
        ref int am,
        ref List<string> an,
        ref List<string> ao,
        ref string[] ap,
        ref int aq,
        ref string ar,
        ref string @as,
        ref string at,
        ref string au,
        ref ValueTuple<int,int> av,
        ref DefaultInterpolatedStringHandler aw,
        ref string ax,
        ref string ay,
        ref XDocument az,
        ref IEnumerator<string> ba,
        ref string bb,
        ref string bc,
        ref IEnumerator<ValueTuple<string,string>> bd,
        ref ValueTuple<string,string> be,
        ref string bf,
        ref System.Exception bg,
        ref ScriptOptions bh,
        ref Script<object> bi,
        ref Compilation bj,
        ref IEnumerable<Diagnostic> bk,
        ref string bl,
        ref System.Threading.CancellationToken bm,
        ref ScriptState<object> bn,
        ref MethodInfo bo,
        ref System.Exception bp,
        CodeIDECSharpComponent bq)
        {
            a = 385;
        }

        /// <summary>
        /// Advances the parameter-syntax enumerator s by one and picks the step from whether
        /// another parameter exists; the return is null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> getConfigurationFileMTA(
        ref int a,
        ref int b,
        ref int c,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d,
        ref string e,
        ref string[] f,
        ref object g,
        ref System.Threading.CancellationToken i,
        ref SyntaxTree j,
        ref Microsoft.CodeAnalysis.SyntaxNode k,
        ref MetadataReferenceProperties l,
        ref Microsoft.CodeAnalysis.SemanticModel m,
        ref MethodDeclarationSyntax n,
        ref Dictionary<string,string> o,
        ref string p,
        ref XDocument q,
        ref SeparatedSyntaxList<ParameterSyntax> r,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
        ref ParameterSyntax t,
        ref SyntaxToken u,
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

            // SeparatedSyntaxList<ParameterSyntax>.Enumerator is a struct, so it has to be
            // advanced through the ref parameter, because advancing a copy would leave the
            // caller's position unchanged. Another parameter gives 1 * -13 + 165 = 152; the end of
            // the list gives 165.
            a = (int)(s.MoveNext()
              ? (byte)1
                 : (byte)0) * -13 + 165;



            return default;
        }

        /// <summary>
        /// Disposes the key-value enumerator k and sets b to 1; a is not written.
        /// </summary>
        private static void CrossMachineTraceOperationEnd(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref object f,
        ref string g,
        ref string i,
        ref System.Threading.CancellationToken j,
        ref IEnumerator<KeyValuePair<string,string>> k,
        ref KeyValuePair<string,string> l,
        ref string m,
        ref string n,
        ref string o,
        ref string p,
        ref DefaultInterpolatedStringHandler q,
        CodeIDECSharpComponent r)
        {
            // Calling Dispose on the ref parameter acts on the caller's own enumerator, so k must
            // not be advanced again after this step.
            k.Dispose();
            b = 1;
        }

        /// <summary>
        /// Disposes the List enumerator m in place and sets b to 3, leaving a unchanged.
        /// </summary>
        private static void DomainIsolationByUsergetShadowCopyDirectories(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref System.Exception f,
        ref object g,
        ref bool i,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k,
        ref string l,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n,
        ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o,
        ref DefaultInterpolatedStringHandler p,
        ref string q,
        ref int r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref DefaultInterpolatedStringHandler w,
        ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y,
        ref string z,
        ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab,
        ref DefaultInterpolatedStringHandler ac,
        ref string ad,
        ref int ae,
        ref GH_ParamAccess af,
        ref DefaultInterpolatedStringHandler ag,
        ref DefaultInterpolatedStringHandler ah,
        ref string ai,
        ref int aj,
        ref DefaultInterpolatedStringHandler ak,
        ref string al,
        ref int am,
        ref List<string> an,
        ref List<string> ao,
        ref string[] ap,
        ref int aq,
        ref string ar,
        ref string @as,
        ref string at,
        ref string au,
        ref ValueTuple<int,int> av,
        ref DefaultInterpolatedStringHandler aw,
        ref string ax,
        ref string ay,
        ref XDocument az,
        ref IEnumerator<string> ba,
        ref string bb,
        ref string bc,
        ref IEnumerator<ValueTuple<string,string>> bd,
        ref ValueTuple<string,string> be,
        ref string bf,
        ref System.Exception bg,
        ref ScriptOptions bh,
        ref Script<object> bi,
        ref Compilation bj,
        ref IEnumerable<Diagnostic> bk,
        ref string bl,
        ref System.Threading.CancellationToken bm,
        ref ScriptState<object> bn,
        ref MethodInfo bo,
        ref System.Exception bp,
        CodeIDECSharpComponent bq)
        {
            // List<T>.Enumerator is a struct, and passing it by ref means the caller's instance is
            // disposed, not a local copy.
            m.Dispose();

            b = 3;
        }

        /// <summary>
        /// Advances the string enumerator j and picks the step. Another element gives 1 * -4 + 441
        /// = 437 and the end gives 441; m is not touched and the returned bool is false.
        /// </summary>
        private static bool HResultExceptionMarshalerFixupHolder(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref string e,
        ref object f,
        ref HashSet<string> g,
        ref AddPathListCurrentEncoding.setHeadersIMethodMessage i,
        ref IEnumerator<string> j,
        ref string k,
        ref string l,
        ref bool m,
        CodeIDECSharpComponent n)
        {
            a = (int)(j.MoveNext()
            ? (byte)1
            : (byte)0) * -4 + 441;



            return default;



        }

        /// <summary>
        /// Adds the element under enumerator r to the HashSet i, then advances r and picks the step
        /// from the result.
        /// </summary>
        private static string HasInfoAdjustmentRule(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref GetEventTokenCheckSubTreePermission e,
        ref object f,
        ref string g,
        ref HashSet<string> i,
        ref List<string> j,
        ref List<string>.Enumerator k,
        ref List<string> l,
        ref List<string> m,
        ref string[] n,
        ref int o,
        ref string p,
        ref string q,
        ref List<string>.Enumerator r,
        ref string s,
        ref List<string> t,
        ref List<string> u,
        ref string v,
        ref string w,
        ref string x,
        ref List<string> y,
        string z)
        {


            // Current is read before MoveNext, so r must already sit on an element from an earlier
            // MoveNext that returned true. Copying it into s keeps the value in the shared slot
            // for later steps.
            s = r.Current;
            // HashSet.Add ignores a value already in the set, so a string that appears twice in
            // the source list ends up in i only once.
            i.Add(s);
            // Another element yields 1 * -2 + 287 = 285 and the end yields 287.
            a = (int)(r.MoveNext()
              ? (byte)1
                 : (byte)0) * -2 + 287;

            return default;

        }

        /// <summary>
        /// Picks the step from whether the list e already holds the string l: a match gives 1 * 1 +
        /// 95 = 96, no match gives 95. e and l are the slots that
        /// IServerFormatterSinkProviderManifestRunner and UnregisterChannelSameProcess fill.
        /// </summary>
        private static List<string> UTFByteArrayCallingConvention(
         ref int a,
         ref int b,
         ref int c,
         System.Exception d,
         ref List<string> e,
         ref object f,
         ref System.Threading.CancellationToken g,
         ref XDocument i,
         ref IEnumerator<KeyValuePair<string,string>> j,
         ref KeyValuePair<string,string> k,
         ref string l,
         ref string m,
         ref DefaultInterpolatedStringHandler n,
         ref IEnumerator<ValueTuple<string,string>> o,
         ref ValueTuple<string,string> p,
         ref string q,
         ref System.Exception r,
         string s,

         CodeIDECSharpComponent t)
        {
            


            // List<string>.Contains uses ordinal string equality, so a path that differs only in
            // letter case counts as absent.
            a = (e.Contains(l) ? 1 : 0) * 1 + 95;
            return default;
        }

        /// <summary>
        /// Follows the same pattern as HasInfoAdjustmentRule but on enumerator k and slot x: the
        /// current element goes into i, then k advances.
        /// </summary>
        private static string SEPTimeLIBFLAGFRESTRICTED(
           ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref GetEventTokenCheckSubTreePermission e,
          ref object f,
          ref string g,
          ref HashSet<string> i,
          ref List<string> j,
          ref List<string>.Enumerator k,
          ref List<string> l,
          ref List<string> m,
          ref string[] n,
          ref int o,
          ref string p,
          ref string q,
          ref List<string>.Enumerator r,
          ref string s,
          ref List<string> t,
          ref List<string> u,
          ref string v,
          ref string w,
          ref string x,
          ref List<string> y,
          string z)
        {


            x = k.Current;
            i.Add(x);
            // Another element gives 303 and the end gives 305. k is a List<string>.Enumerator
            // struct, so the ref parameter is what lets the advance reach the caller.
            a = (int)(k.MoveNext()
              ? (byte)1
                 : (byte)0) * -2 + 305;

            return default;

        }

        /// <summary>
        /// Picks the step from n.ScriptFolderPathExist(): true gives 1 * 1 + 434 = 435 and false
        /// gives 434. The returned bool is always false.
        /// </summary>
        private static bool PermissionSetXmlSegmentFailDebug(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref string e,
          ref object f,
          ref HashSet<string> g,
          ref AddPathListCurrentEncoding.setHeadersIMethodMessage i,
          ref IEnumerator<string> j,
          ref string k,
          ref string l,
          ref bool m,
          CodeIDECSharpComponent n)
        {
            a = (n.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;







            return default;






        }

        /// <summary>
        /// Always returns false and resets b to 0; d, e and f are not read, and a is left
        /// unchanged.
        /// </summary>
        private static bool DateTimeParseDESCKINDTYPECOMP(
    ref int a,
    ref int b,
    ref int c,
    ref MethodInfo d,
    Type e,
    string f)
        {
            var g = new bool();


            g = false;

            b = 0;


            return g;
        }

        /// <summary>
        /// Clears the string slot u to null and sets step 118; the returned bool is false and the
        /// other slots are untouched.
        /// </summary>
        private static bool ICompatibleFrameworksMetadataEntryProvideAssemblyEvidence(
        ref int a,
        ref int b,
        ref int c,
        System.Exception d,
        ref object e,
        ref System.Threading.CancellationToken f,
        ref SyntaxTree g,
        ref Microsoft.CodeAnalysis.SyntaxNode i,
        ref MetadataReferenceProperties j,
        ref Microsoft.CodeAnalysis.SemanticModel k,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol l,
        ref bool m,
        ref bool n,
        ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol r,
        ref bool s,
        ref System.Exception t,
        ref string u,
        string v)
        {
            u = null;


            a = 118;

            return default;
        }

        /// <summary>
        /// Chooses step 196 when d2.GetArrayMethodNoCustomMarshal is null or empty and 195
        /// otherwise; no other slot changes.
        /// </summary>
        private static void ObjectCloneHelperLookForMe(
    ref int a, ref int b, ref int c,
      ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> comp,
    ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> comp1,
      ref int x1, ref int y, ref Type z1,
      ref IGH_Param t1, ref object bb, ref IGH_Param c1, ref int d1, ref int e,
       ref Type c2, ref IGH_Param c3, ref IGH_Param c4, CodeIDECSharpComponent d2)
        {
            a = (int)((string.IsNullOrEmpty(d2.GetArrayMethodNoCustomMarshal)
            ? (byte)1
             : (byte)0) * 1 + 195);
        }



        /// <summary>
        /// Sets the access slot x to GH_ParamAccess.item, Grasshopper's one-value-per-solve access
        /// mode, and moves to step 160 with a null return.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>getParameterTypesetBinder(
        ref int a,
        ref int b,
        ref int c,
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d,
        ref string e,
        ref string[] f,
        ref object g,
        ref System.Threading.CancellationToken i,
        ref SyntaxTree j,
        ref Microsoft.CodeAnalysis.SyntaxNode k,
        ref MetadataReferenceProperties l,
        ref Microsoft.CodeAnalysis.SemanticModel m,
        ref MethodDeclarationSyntax n,
        ref Dictionary<string,string> o,
        ref string p,
        ref XDocument q,
        ref SeparatedSyntaxList<ParameterSyntax> r,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
        ref ParameterSyntax t,
        ref SyntaxToken u,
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
            x = GH_ParamAccess.item;
            a = 160;

            return default;

        }




        /// <summary>
        /// Sets flag s to true, b to 4 and c to 141, and returns false. Unlike most of its siblings
        /// it does not write a; the local w only carries the constant true into s.
        /// </summary>
        private static bool getManifestHashUnspecified(
         ref int a,
         ref int b,
         ref int c,
         System.Exception d,

         ref object e,
         ref System.Threading.CancellationToken f,
         ref SyntaxTree g,
         ref Microsoft.CodeAnalysis.SyntaxNode i,
         ref MetadataReferenceProperties j,
         ref Microsoft.CodeAnalysis.SemanticModel k,
         ref Microsoft.CodeAnalysis.INamedTypeSymbol l,
         ref bool m,
         ref bool n,
         ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,
         ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,
         ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
         ref Microsoft.CodeAnalysis.INamedTypeSymbol r,
         ref bool s,
         ref System.Exception t,
         ref string u,
         string v)
        {



            var w = true;
            s = w;
            b = 4;
            c = 141;
            return default;

        }

        /// <summary>
        /// Disposes the key-value enumerator j through the ref parameter and sets b to 4; a is
        /// unchanged and the return is null.
        /// </summary>
        private static List<string> SetTypeGetSwitch(
             ref int a,
             ref int b,
             ref int c,
             System.Exception d,
             ref List<string> e,
             ref object f,
             ref System.Threading.CancellationToken g,
             ref XDocument i,
             ref IEnumerator<KeyValuePair<string,string>> j,
             ref KeyValuePair<string,string> k,
             ref string l,
             ref string m,
             ref DefaultInterpolatedStringHandler n,
             ref IEnumerator<ValueTuple<string,string>> o,
             ref ValueTuple<string,string> p,
             ref string q,
             ref System.Exception r,
             string s,
             CodeIDECSharpComponent t)
        {

            j.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Advances k without reading its element, unlike SEPTimeLIBFLAGFRESTRICTED, which copies
        /// Current into i first. The return is null.
        /// </summary>
        private static string EnhancedKeyUsageFromBaseTransform(
    ref int a,
    ref int b,
    ref int c,
          System.Exception d,
    ref GetEventTokenCheckSubTreePermission e,
    ref object f,
    ref string g,
    ref HashSet<string> i,
    ref List<string> j,
    ref List<string>.Enumerator k,
    ref List<string> l,
    ref List<string> m,
    ref string[] n,
    ref int o,
    ref string p,
    ref string q,
    ref List<string>.Enumerator r,
    ref string s,
    ref List<string> t,
    ref List<string> u,
    ref string v,
    ref string w,
    ref string x,
    ref List<string> y,
    string z)
        {

            // Another element gives 1 * -16 + 292 = 276 and the end gives 292.
            a = (int)(k.MoveNext()
            ? (byte)1
             : (byte)0) * -16 + 292;

            return default;
        }
    }
}
