/*
 * Each method is one step of a state machine on the Grasshopper component: it reads and writes
 * shared working values passed by reference, then stores the number of the next step in state. The
 * steps cover invoking a member through Invoke with two argument arrays and then filtering the
 * component's parameter list, matching file extensions against a set, and compiling the
 * component's script text with Roslyn to collect diagnostic text. Other steps walk parameter
 * lists, string arrays, split parts and list enumerators, and set tree access from a generic
 * type's first type argument. Branches become arithmetic: a 0/1 flag is multiplied by a step and
 * added to a base, so each step yields one of two state numbers. Methods that return a value
 * always return its default; the outcome travels only through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar;
using Grasshopper.Kernel;
using Rhino.Geometry;


using System.Text.Json;
using System.Text.Json.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Calls Invoke on the component's member with RefusedSetgetWritableType as the first
        /// argument and a two-element array, so the invoked target receives firstArgument and then
        /// secondArgument, each an object array. Only after that call does it filter
        /// IsGrantedsetKeySpec with ParameterFilter into a new list and reset both counters to
        /// zero, so the next step (215) begins counting from the start of the filtered list. If
        /// Invoke throws, none of the later assignments happen and state keeps its previous value.
        /// </summary>
        private static void OpenNamespaceWarning(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] secondArgument, ref object[] firstArgument, ref int paramIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] invokeArguments, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> filteredParameters, ref int firstCounter, ref int secondCounter, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            invokeArguments = new object[]
            {
                firstArgument,
                secondArgument
            };
            component.getDisallowCodeDownloadQueryInterface.Invoke(component.RefusedSetgetWritableType, invokeArguments);
            List<MSILAppDomainManager.getPercentSymbolGetCallType> list = component.IsGrantedsetKeySpec.FindAll(ParameterFilter);
            filteredParameters = list;
            int num = 0;
            firstCounter = num;
            int num2 = 0;
            secondCounter = num2;
            state = 215;
        }
        /// <summary>
        /// Path.GetExtension includes the leading dot (for "a/b.cs" it yields ".cs") and yields an
        /// empty string when there is no extension, so the set must hold dotted entries to match.
        /// The next state is 425 plus the match flag: 426 when the extension is in the set, 425
        /// when it is not. The returned bool is always false; only extension and state carry the
        /// result.
        /// </summary>
        private static bool EraInfoExpandPrime(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref ReadIntPtrsetGenerated h, ref IEnumerator<string> pathEnumerator, ref string path, ref string extension, ref bool l, CodeIDECSharpComponent component)
        {
            string fileExtension = Path.GetExtension(path);
            extension = fileExtension;
            int num = (extensions.Contains(extension)) ? 1 : 0;
            int num2 = num * 1;
            int num3 = 425;
            int num4 = num2 + num3;
            state = num4;
            return default(bool);
        }
        private static void lpvardescCallConvWinapi(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // References come from the component's string collection, so each entry is resolved as
            // an assembly name or path by ScriptOptions. The script is created with no globals
            // type and no custom assembly loader, and GetCompilation only builds the compilation
            // without running the code. The component's own methods then pick the diagnostics and
            // turn them into text. State becomes 391 when that text is null or empty and 390 when
            // it holds anything, so any reported text sends the machine down the 390 path.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.getScopeCommonAdminTools);
            currentOptions = scriptOptions;
            Script<object> script = CSharpScript.Create<object>(component.SubstringEqualsIMPLTYPEFLAGFSOURCE, currentOptions, null, null);
            currentScript = script;
            Compilation compilation = currentScript.GetCompilation();
            currentCompilation = compilation;
            IEnumerable<Diagnostic> diagnostics = component.GetAssembliesgetIsPrimitive(currentCompilation);
            currentDiagnostics = diagnostics;
            string text = component.AutoClassSecurityState(currentDiagnostics);
            diagnosticText = text;
            int num = (string.IsNullOrEmpty(diagnosticText)) ? 1 : 0;
            int num2 = num * 1;
            int num3 = 390;
            int num4 = num2 + num3;
            state = num4;
        }
        private static void ComponentContinueWith(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // The bound check runs against the component's full IsGrantedsetKeySpec list, not the
            // local parameters list. A true check adds -5 to 351: with paramIndex 2 and a count of
            // 4 the next state is 346, while paramIndex 4 with a count of 4 gives 351, the step
            // taken once every index has been visited.
            int num = ((paramIndex < component.IsGrantedsetKeySpec.Count) ? 1 : 0) * -5;
            int num2 = 351;
            int num3 = num + num2;
            state = num3;
        }
        private static void MdSigCallingConventionsetReturnValue(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // Indexes the local parameters list with parameterIndex, so the index must already be
            // in range or the list indexer throws ArgumentOutOfRangeException. Item access gives
            // state 322; list, tree or any other access gives 323.
            int num = (parameters[parameterIndex].Access != GH_ParamAccess.item) ? 1 : 0;
            int num2 = num * 1;
            int num3 = 322;
            int num4 = num2 + num3;
            state = num4;
        }
        private static bool PtrToStringBSTRSuppressFlow(ref int state, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool success, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // success is set to true just before the test, so the inverted flag is 0 and the next
            // state is 146. The string argument u is not read, and the returned bool is always
            // false.
            bool flag = true;
            success = flag;
            int num = (success) ? 0 : 1;
            int num2 = num * 1;
            int num3 = 146;
            int num4 = num2 + num3;
            state = num4;
            return default(bool);
        }
        private static void EventManifestOptionsgetIsPinvokeImpl(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // Builds the pair sequence from the parsed document through a static helper and keeps
            // only its enumerator. Storing it through the ref parameter lets the step at 377 and
            // later steps call MoveNext on it across separate calls without rebuilding the
            // sequence.
            IEnumerator<ValueTuple<string, string>> enumerator = FieldInfoIExpando.CompleteDeserializationReturnValueInline.LaunchMailNameSpaceExtractor(document).GetEnumerator();
            pairEnumerator = enumerator;
            state = 377;
        }
        private static string mlockWasTakenHideBySig(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator listEnumerator, ref List<string> k, ref List<string> l, ref string[] parts, ref int partIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // parts must be non-null or reading Length throws NullReferenceException. While
            // partIndex is still inside the array the step of -6 gives state 281; once partIndex
            // reaches parts.Length, including when the array is empty, the state is 287. The
            // returned string is always null.
            int num = (partIndex < parts.Length) ? 1 : 0;
            int num2 = num * -6;
            int num3 = 287;
            int num4 = num2 + num3;
            state = num4;
            return default(string);
        }
        private static void PrecannedResourcegetRFCPattern(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // The index is advanced before the bound check, so this step both moves to the next
            // item and tests it. For an array of 3 items, itemIndex 1 becomes 2 and the state is
            // 361 - 7 = 354; itemIndex 2 becomes 3 and the state is 361, which ends the walk. The
            // index is never reset here, so it must be set before the first pass.
            int num = itemIndex + 1;
            itemIndex = num;
            int num2 = ((itemIndex < items.Length) ? 1 : 0) * -7;
            int num3 = 361;
            int num4 = num2 + num3;
            state = num4;
        }
        private static string TripleDESCryptoServiceProviderSequencePointCount(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator listEnumerator, ref List<string> k, ref List<string> l, ref string[] parts, ref int partIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // List<string>.Enumerator is a struct, so it is passed by ref; calling MoveNext on a
            // copy would leave the caller's enumerator where it was and the loop would not
            // advance. MoveNext throws InvalidOperationException if the list was changed since the
            // enumerator was taken. Another element gives state 289 (291 - 2); the end of the list
            // gives 291.
            int num = (listEnumerator.MoveNext()) ? 1 : 0;
            int num2 = num * -2;
            int num3 = 291;
            int num4 = num2 + num3;
            state = num4;
            return default(string);
        }
        private static void ManifestBasedResourceGrovelerGetEnumeratord(ref int state, ref int resumeState, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref MSILAppDomainManager.getPercentSymbolGetCallType m, ref MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int paramIndex, ref List<string> am, ref List<string> an, ref string[] items, ref int itemIndex, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions currentOptions, ref Script<object> currentScript, ref Compilation currentCompilation, ref IEnumerable<Diagnostic> currentDiagnostics, ref string diagnosticText, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // Writes only the second counter, setting it to 3, and leaves state as the caller set
            // it.
            resumeState = 3;
        }
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> MarshalCustomAttribute(ref int state, ref int b, ref int c, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> arguments, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            // Requires namedType to be a generic type with at least one type argument; an empty
            // TypeArguments array makes the indexer throw. The first type argument becomes the
            // element type, and tree access is chosen for it regardless of how many type arguments
            // there are. The next state is 175, and the returned list is always null.
            ImmutableArray<ITypeSymbol> typeArguments = namedType.TypeArguments;
            arguments = typeArguments;
            ITypeSymbol firstType = arguments[0];
            elementType = firstType;
            GH_ParamAccess paramAccess = GH_ParamAccess.tree;
            access = paramAccess;
            state = 175;
            return default(List<MSILAppDomainManager.getPercentSymbolGetCallType>);
        }
        private static void getSortIdArraySubType(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] secondArgument, ref object[] firstArgument, ref int paramIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] invokeArguments, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> filteredParameters, ref int firstCounter, ref int secondCounter, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Reads the entry at paramIndex from the component's full parameter list, not from the
            // filtered list. The flag minus one is 0 for tree access and -1 otherwise; negating
            // gives 0 or 1, so tree access leads to state 197 and item or list access to 198. The
            // index must lie inside the list or the indexer throws.
            int num = ((component.IsGrantedsetKeySpec[paramIndex].Access == GH_ParamAccess.tree) ? 1 : 0) + -1;
            int num2 = num * -1;
            int num3 = num2 * 1;
            int num4 = 197;
            int num5 = num3 + num4;
            state = num5;
        }
        private static bool PolicyStatementConcurrentDictionaryAcquiringAllLocks(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref ReadIntPtrsetGenerated h, ref IEnumerator<string> pathEnumerator, ref string path, ref string extension, ref bool l, CodeIDECSharpComponent component)
        {
            // Checks only whether the enumerator exists and does not advance it: a null enumerator
            // gives state 430, and a present one gives 429, where the path walk can go on.
            int num = (pathEnumerator == null) ? 1 : 0;
            int num2 = num * 1;
            int num3 = 429;
            int num4 = num2 + num3;
            state = num4;
            return default(bool);
        }
    }
}
