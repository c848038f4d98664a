/*
 * Holds single-step routines that a state-driven driver in the component calls one at a time.
 * Together they resolve script and project paths, gather reference assembly locations, check
 * compiled classes against an expected base type and walk the script's input parameters. Every
 * routine takes the driver's locals by ref, so all steps share one set of variables, and the
 * caller must pass the same variables on each call for an index, enumerator or path to carry over.
 * Each step does one small piece of work and then either writes the next step number into state or
 * sets exitKind, and sometimes resumeState, for the driver to act on. The order of steps is set
 * only by these numbers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Xml.Linq;

using System.Collections.Generic;


using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.GUI;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from the parameter's access kind: list access gives 225, and every
        /// other kind, item or tree, gives 226. Only access is read; the other by-ref arguments
        /// pass through untouched so the caller's locals keep their values.
        /// </summary>
        static void SelectStateForParamAccess(
            ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g,
            ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r,
            ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y,
            ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab,
            CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The conditional turns the access test into an offset of 0 or 1 from 225.
            state = (int)(225 + (access == GH_ParamAccess.list ? 0 : 1));
        }

        /// <summary>
        /// Records where the assembly that defines Rhino.Geometry.Curve was loaded from, then moves
        /// to step 65 unconditionally.
        /// </summary>
        static void StoreRhinoCommonLocation(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i,
            ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l,
            ref string m, ref string rhinoCommonPath, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Assembly.Location is the file path on disk; for an assembly loaded from bytes it is
            // an empty string, so later steps may receive an empty path here.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            state = 65;
        }

        /// <summary>
        /// Advances the string-list enumerator by one item and branches on the outcome: 251 when
        /// another item is available in enumerator.Current, 267 when the list is exhausted. The
        /// returned string is always null; the driver reads state instead.
        /// </summary>
        static string AdvanceReferenceEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i,
            ref List<string> j, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o,
            ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v,
            ref string w, ref string x, ref List<string> y, string z)
        {
            // Worked example: MoveNext true gives 267 - 1 * 16 = 251, false gives 267 - 0 = 267.
            // List<string>.Enumerator is a struct, and because it is passed by ref the advance
            // lands in the caller's variable; a by-value copy would be advanced and then lost.
            state = (int)(267 - (enumerator.MoveNext() ? 1 : 0) * 16);
            string result = default;
            return result;
        }

        /// <summary>
        /// Fetches the script's file, folder and project paths from the component and branches on
        /// whether a project file path came back. Only the component and the two path locals are
        /// touched; the long tail of by-ref locals is threaded through so the driver's variables
        /// survive the call.
        /// </summary>
        static void ResolveScriptPaths(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o,
            ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s,
            ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y,
            ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac,
            ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak,
            ref string al, ref int am, ref List<string> an, ref List<string> ao,
            ref string[] ap, ref int aq, ref string ar, ref string empty, ref string at, ref string au, ref ValueTuple<int, int> av,
            ref DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb,
            ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf,
            ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            scriptFolderPath = component.GetScriptFolderPath();
            csprojFilePath = component.GetCsprojFilePath();

            // A non-empty csprojFilePath gives 352 + 0 = 352, an empty one gives 352 + 24 = 376. A
            // null path would throw NullReferenceException at Length, so this step needs
            // GetCsprojFilePath to return a string.
            state = (int)(352 + (csprojFilePath.Length > 0 ? 0 : 1) * 24);
        }

        /// <summary>
        /// Tests firstPath on disk: 35 when the file exists, 34 when it does not. File.Exists
        /// returns false rather than throwing for null, empty or malformed paths, so any such path
        /// simply takes step 34.
        /// </summary>
        static void CheckFirstFile(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g,
    ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string firstPath, ref string q, ref string r, ref string s, ref string t,
    ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj,
    CodeIDECSharpComponent ak)
        {
            state = (File.Exists(firstPath) ? 1 : 0) + 34;
        }

        /// <summary>
        /// Same test as CheckFirstFile, but on secondPath and offset from 36: 37 when the file
        /// exists, 36 otherwise. Both checks share one parameter layout, so the driver can hand
        /// them the same locals while each reads its path from its own slot.
        /// </summary>
        static void CheckSecondFile(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g,
    ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string secondPath, ref string r, ref string s, ref string t,
    ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj,
    CodeIDECSharpComponent ak)
        {
            state = (File.Exists(secondPath) ? 1 : 0) + 36;
        }

        /// <summary>
        /// Calls a diagnostics method found by reflection on the compilation with no arguments and
        /// returns its result as the routine's final value. If getDiagnosticsMethod expects
        /// parameters, Invoke throws TargetParameterCountException; an exception thrown inside the
        /// target arrives wrapped in TargetInvocationException.
        /// </summary>
        static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitKind, ref int resumeState, ref Type d, ref object e, ref MethodInfo getDiagnosticsMethod, ref MethodInfo g, Compilation compilation)
        {
            // The cast requires the invoked method to return something assignable to
            // IEnumerable<Diagnostic>, otherwise InvalidCastException is thrown; a null result
            // passes the cast and is returned as null.
            var reference = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, null);
            // exitKind 0 marks a normal return carrying a value, as opposed to a move to another
            // state.
            exitKind = 0;
            return reference;
        }

        /// <summary>
        /// Compares the declared base type of the current class symbol with the expected base type:
        /// 124 when they are the same symbol, 125 otherwise. The bool result is always false and is
        /// not the answer; the match is carried by state.
        /// </summary>
        static bool CompareBaseType(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f,
            ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol expectedBaseType,
            ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
            ref INamedTypeSymbol q, ref INamedTypeSymbol classSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            // SymbolEqualityComparer.Default ignores nullable annotations. BaseType is null for
            // interfaces and for System.Object, so such symbols compare unequal to any non-null
            // expected type and go to 125.
            state = SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, expectedBaseType) ? 124 : 125;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Ends the class check by returning whatever earlier steps left in matched, with exitKind
        /// 0 for a normal return.
        /// </summary>
        static bool ReturnMatchResult(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f,
    ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l,
    ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
    ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool matched, ref Exception t, ref string u, string v)
        {
            var num = matched;
            exitKind = 0;
            return num;
        }

        /// <summary>
        /// Moves to the next input parameter and loops while any remain. index is incremented first
        /// and then compared with parameters.Count: 307 means another parameter is left, 323 means
        /// the loop is done.
        /// </summary>
        static void AdvanceParameterIndex(
    ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i,
    ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> parameters, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m,
    ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int index, ref string s,
    ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y,
    ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac,
    ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak,
    ref string al, ref int am, ref List<string> an, ref List<string> ao,
    ref string[] ap, ref int aq, ref string ar, ref string empty, ref string at, ref string au, ref ValueTuple<int, int> av,
    ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb,
    ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf,
    ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq
)
        {
            index++;
            // Example with three parameters: index 1 becomes 2, and 2 < 3 gives 323 - 16 = 307;
            // index 2 becomes 3, and 3 < 3 fails, giving 323. Incrementing before the test means
            // the parameter just handled is never revisited.
            state = (int)(323 - (index < parameters.Count ? 1 : 0) * 16);
        }

        /// <summary>
        /// Stores the location of the assembly that defines Rhino.Geometry.Curve in rhinoCommonPath
        /// and moves to step 91 unconditionally. The returned list is always null; the driver reads
        /// state.
        /// </summary>
        static List<string> StoreRhinoCommonReference(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
    ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k,
    ref string rhinoCommonPath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p,
    ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            state = 91;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the syntax check without choosing a new state. It sets exitKind to 5 and
        /// resumeState to 135 for the driver to act on, leaves state as it was, and returns a false
        /// that has no meaning of its own.
        /// </summary>
        static bool LeaveSyntaxCheck(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f,
    ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l,
    ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
    ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            exitKind = 5;
            resumeState = 135;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Cleans a path and checks it on disk. The text is trimmed, one character is stripped
        /// wherever it occurs, and the result is tested with File.Exists, giving 427 if the file
        /// exists and 426 otherwise. rawPath must not be null, since Trim is called on it.
        /// </summary>
        static void NormalizeQuotedPath(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object scratch, ref string rawPath, ref string path,
            ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            path = rawPath.Trim();
            // scratch first serves as a one-element char array holding the character to remove,
            // then as a zero-length array used to build the replacement.
            scratch = new char[1];
            ((char[])scratch)[0] = (char)(90u ^ 120u);
            string quote = new string((char[])scratch);
            scratch = new char[0];
            // String.Replace removes every occurrence of the character, not only those at the ends
            // of the path.
            path = path.Replace(quote, new string((char[])scratch));
            // Example: if the cleaned path names an existing file, 426 + 1 = 427; if it does not,
            // or if nothing is left after cleaning, 426.
            state = (int)(426 + (File.Exists(path) ? 1 : 0));
        }
        
        /// <summary>
        /// Records the location of the assembly that defines CodeIDEScriptBase and branches on it:
        /// 92 when a location is present, 97 when it is null. The returned list is always null.
        /// </summary>
        static List<string> StoreScriptBaseReference(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
    ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k,
    ref string scriptBasePath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p,
    ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            // Example: a non-null path gives 92 + 0 * 5 = 92, and a null one gives 92 + 5 = 97. An
            // empty location is not null and still goes to 92.
            state = (int)(92 + (scriptBasePath is null ? 1 : 0) * 5);
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the path held in the component's AssemblyRequestEntryFieldIdHMACRIPEMD
        /// names an existing file: 393 if it does, 394 if not. The reader, script and compilation
        /// arguments are not touched in this step, and the bool result is always false.
        /// </summary>
        static bool CheckAssemblyFile(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, 
            ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, 
            ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader q)
        {
            state = (int)(393 + (File.Exists(component.AssemblyRequestEntryFieldIdHMACRIPEMD) ? 0 : 1));
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on the component's AssemblyFlagsTKINDALIAS flag: true leads to step 47, false
        /// to step 46.
        /// </summary>
        static void SelectStateForFlag(ref int state, ref int exitKind, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            state = (int)(46 + (component.AssemblyFlagsTKINDALIAS ? 1 : 0));
        }

        /// <summary>
        /// Prepares a line-by-line walk of source. text loses its last two characters, firstList
        /// and secondList are replaced by empty lists, source is split into lines, and lineIndex is
        /// reset to 0 before the driver moves to step 349.
        /// </summary>
        static void SplitSourceLines(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string source, ref Exception f, ref object g, ref bool i,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o,
            ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s,
            ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y,
            ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac,
            ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak,
            ref string text, ref int am, ref List<string> firstList, ref List<string> secondList,
            ref string[] lines, ref int lineIndex, ref string ar, ref string empty, ref string at, ref string au, ref ValueTuple<int, int> av,
            ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb,
            ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf,
            ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // text must be at least two characters long, or Substring throws
            // ArgumentOutOfRangeException. Example: a 10-character text keeps its first 8.
            text = text.Substring(0, text.Length - 2);
            firstList = new List<string>();
            secondList = new List<string>();
            // source is split on two separators, a two-character one and a one-character one.
            // Split scans left to right and, at each position, uses the first listed separator
            // that matches, so where the two-character one fits it is consumed whole.
            // StringSplitOptions.None keeps empty entries, so blank lines keep their place in
            // lines.
            string[] obj = source.Split(new string[2]
            {
new string(new char[2]{(char)(252u ^ 241u),(char)(42u ^ 32u)}),new string(new char[1]{(char)(62u ^ 52u)})
            }, StringSplitOptions.None);
            lines = obj;
            lineIndex = 0;
            state = 349;
        }

        /// <summary>
        /// Same as InvokeGetDiagnostics, but for a method taking one CancellationToken.
        /// CancellationToken.None is passed, so the call cannot be cancelled from here, and the
        /// one-element argument array must match the method's parameters or Invoke throws.
        /// </summary>
        static IEnumerable<Diagnostic> InvokeGetDiagnosticsWithToken(ref int state, ref int exitKind, ref int resumeState, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo getDiagnosticsMethod, Compilation compilation)
        {
            var result = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke((object)compilation, new object[] { System.Threading.CancellationToken.None });
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Reads the access kind of the parameter at the current index: list access goes to 313,
        /// item and tree access go to 316. index must lie within parameters, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        static void SelectStateForInputAccess(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> parameters, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o,
            ref DefaultInterpolatedStringHandler p, ref string q, ref int index, ref string s,
            ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y,
            ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac,
            ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak,
            ref string al, ref int am, ref List<string> an, ref List<string> ao,
            ref string[] ap, ref int aq, ref string ar, ref string empty, ref string at, ref string au, ref ValueTuple<int, int> av,
            ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb,
            ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf,
            ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Example: list gives 0 * 3 + 313 = 313, and any other kind gives 1 * 3 + 313 = 316.
            state = (parameters[index].Access == GH_ParamAccess.list ? 0 : 1) * 3 + 313;
        }

        /// <summary>
        /// Resets errorMessage to null, discarding any message set before this point, then
        /// continues at step 118 unconditionally. The bool result is always false.
        /// </summary>
        static bool ClearErrorMessage(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g,
            ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string errorMessage, string v)
        {
            errorMessage = null;
            state = 118;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Leaves the reference collection by setting exitKind 4 and resumeState 269 for the
        /// driver. state is not changed here, and the returned string is always null.
        /// </summary>
        static string LeaveReferenceCollection(ref int state, ref int exitKind, ref int resumeState, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i,
            ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o,
            ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v,
            ref string w, ref string x, ref List<string> y, string z)
        {
            exitKind = 4;
            resumeState = 269;
            string result = default;
            return result;
        }

        /// <summary>
        /// Trims the last two characters from text, resets buffer to an empty string built from a
        /// zero-length char array, sets index back to 0 and moves to step 322.
        /// </summary>
        static void TrimAndResetIndex(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string text,
            ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o,
            ref DefaultInterpolatedStringHandler p, ref string buffer, ref int index, ref string s,
            ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y,
            ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac,
            ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak,
            ref string al, ref int am, ref List<string> an, ref List<string> ao,
            ref string[] ap, ref int aq, ref string ar, ref string empty, ref string at, ref string au, ref ValueTuple<int, int> av,
            ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb,
            ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf,
            ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl,
            ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // As in SplitSourceLines, text must hold at least two characters or Substring throws.
            // Example: a 5-character text keeps its first 3.
            text = text.Substring(0, text.Length - 2);
            scratch = new char[0];
            buffer = new string((char[])scratch);
            index = 0;
            state = 322;
        }
    }
}
