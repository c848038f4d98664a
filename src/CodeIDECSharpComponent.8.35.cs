/*
 * Holds single steps of several state machines on the C# scripting component. The steps cover
 * extracting using lines, running a Roslyn script and walking its outputs, writing output data,
 * building reference paths, finding a script class in a syntax tree, filtering files by extension,
 * parsing a package spec and checking for a project file. Most steps take every local of their
 * machine by ref, so a value one step writes, such as a split result or an enumerator, is seen by
 * the step that runs after it. A step names its successor by writing a state number to nextState,
 * or leaves by setting exitKind and, for some kinds, exitTarget. Two-way branches turn a condition
 * into 0 or 1 and then scale and offset it into one of two state numbers, and the enumerators kept
 * in the shared locals are disposed by steps of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using GH_IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using File = System.IO.File;
using System.Windows.Forms;
namespace GhostWriter {
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {
        /// <summary>
        /// Leaves the using-extraction machine without touching nextState: it sets exitKind to 4
        /// with exitTarget 282. The returned string is the default null, so this path carries no
        /// result through the return value.
        /// </summary>
        private static string ExtractUsingsLeaveLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) {
            exitKind = 4;
            exitTarget = 282;
            string result = default;
            return result;
        }
        /// <summary>
        /// Runs the compiled script held in the shared script local, stores its return value on the
        /// component and branches on whether that value is null.
        /// </summary>
        private static void SolveRunScript(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component) {
            Microsoft.CodeAnalysis.Scripting.Script<object> runnable = script;
            // A default token can never be cancelled, so once started the run cannot be stopped
            // through this token.
            cancellationToken = default(System.Threading.CancellationToken);
            // Blocks on Result until the script completes. Passing no globals exposes no host
            // object to the script. A null catchException lets any exception thrown by the script
            // propagate, and Result wraps it in an AggregateException, so the later steps are not
            // reached.
            ScriptState<object> result = runnable.RunAsync(globals: null, catchException: null, cancellationToken: cancellationToken).Result;
            scriptState = result;
            // Copies the script's final expression value onto the component under this name, so
            // later steps read it from the component rather than from the ScriptState. A script
            // that ends without a trailing expression yields null here.
            component.FileGroupErrorMessage = scriptState.ReturnValue;
            int isNull;
            if (component.FileGroupErrorMessage != null) isNull = 0; else {
                isNull = 1;
            }
            // A non-null value gives isNull 0 and state 0*2+381 = 381. A null value gives 1 and
            // state 1*2+381 = 383.
            int target = isNull * 2 + 381;
            nextState = target;
        }
        private static void SolveDisposeReferenceEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> referenceEnumerator, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) {
            // Releases the enumerator over reference strings that earlier steps kept in the shared
            // locals, then leaves with exitKind 3.
            referenceEnumerator.Dispose();
            exitKind = 3;
        }
        private static void SetOutputsCheckIsOutput(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac) {
            // Looks up the parameter at paramIndex in the component's list, so that index must be
            // in range or the indexer throws. An output parameter gives 1*9+204 = 213, and any
            // other gives 204.
            int target = (component.InvokeMethodgetTotalDays[paramIndex].IsOutput ? 1 : 0) * 9 + 204;
            nextState = target;
        }
        private static string ExtractUsingsCheckLineIndex(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) {
            // While lineIndex is inside the array the state is 1*-6+258 = 252. Past the end it is
            // 258. For example, with three lines, indexes 0, 1 and 2 go to 252 and index 3 goes to
            // 258.
            int target = (lineIndex < lines.Length ? 1 : 0) * -6 + 258;
            nextState = target;
            string result = default;
            return result;
        }
        private static bool FindScriptClassDisposeEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u) {
            // Disposes the class-declaration enumerator, then sets exitKind 3 and returns the
            // default false.
            classEnumerator.Dispose();
            exitKind = 3;
            bool result = default;
            return result;
        }
        private static void CopyScriptToClipboard(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component) {
            // Copies ScriptCode exactly as stored. Clipboard.SetText throws for null or empty text
            // and needs an STA thread, so this step only succeeds when there is script text and it
            // runs on such a thread.
            Clipboard.SetText(text: component.ScriptCode);
            exitKind = 0;
        }
        private static List<string> BuildReferencesAddGrasshopper(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string grasshopperPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r) {
            // GH_Component is defined in the Grasshopper library, so its assembly Location gives
            // that library's file path. The path goes into grasshopperPath, and the machine moves
            // on to state 91.
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            nextState = 91;
            List<string> result = default;
            return result;
        }
        private static void SolveFinishHandler(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) {
            // Carries no work of its own and only sets exitKind 3.
            exitKind = 3;
        }
        private static void ParsePackageLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p) {
            // Leaves the package-parsing machine with exitKind 5 and exitTarget 448, without
            // changing nextState.
            exitKind = 5;
            exitTarget = 448;
        }
        private static List<string> BuildReferencesContinue(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r) {
            // Moves unconditionally to state 98 and returns the default null.
            nextState = 98;
            List<string> result = default;
            return result;
        }
        private static bool FilterFileCheckExtension(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref IEnumerator<string> i, ref string filePath, ref string extension, ref bool l, CodeIDECSharpComponent m) {
            // GetExtension keeps the leading dot and takes only the part after the last dot.
            // "b.cs" gives ".cs" and "x.tar.gz" gives ".gz", while a name with no dot gives an
            // empty string that matches only if the set holds one.
            string ext = Path.GetExtension(path: filePath);
            extension = ext;
            // The lookup uses whatever comparer the set was built with, so whether ".CS" matches
            // ".cs" depends on how the caller built it. A hit goes to 1*1+414 = 415 and a miss
            // goes to 414.
            int target = (extensions.Contains(item: extension) ? 1 : 0) * 1 + 414;
            nextState = target;
            bool result = default;
            return result;
        }
        private static bool FilterFileReturnFalse(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m) {
            // Ends the filter with false and exitKind 0, which is the rejecting outcome.
            bool result = false;
            exitKind = 0;
            return result;
        }
        private static void SolveCheckOutputIndex(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int outputIndex, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) {
            // Bounds the walk over outputs. An index inside the list gives 1*-2+334 = 332, and one
            // at or past the end gives 334. For example, with two outputs, indexes 0 and 1 go to
            // 332 and index 2 goes to 334.
            int target = (outputIndex < outputs.Count ? 1 : 0) * -2 + 334;
            nextState = target;
        }
        private static void ResolvePathsAddGhIo(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string ghIoPath, ref string n, ref string o, CodeIDECSharpComponent p) {
            // GH_ISerializable is defined in the GH_IO library, so this records that library's
            // file path in ghIoPath before moving to state 65.
            var location = typeof(GH_ISerializable).Assembly.Location;
            ghIoPath = location;
            nextState = 65;
        }
        private static void SolveLeaveBlock(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) {
            // Leaves the solve machine with exitKind 4 and exitTarget 365, without changing
            // nextState.
            exitKind = 4;
            exitTarget = 365;
        }
        private static List<string> BuildReferencesLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r) {
            // Leaves reference building with exitKind 4 and exitTarget 103, returning the default
            // null list.
            exitKind = 4;
            exitTarget = 103;
            List<string> result = default;
            return result;
        }
        private static void EditProjectDisposeEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable nodeEnumerator, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y) {
            // The XML node enumerator is kept only as IDisposable, and this step releases it
            // before leaving with exitKind 4.
            nodeEnumerator.Dispose();
            exitKind = 4;
        }
        private static bool FindScriptClassNext(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u) {
            // Moves unconditionally to state 132 and returns the default false.
            nextState = 132;
            bool result = default;
            return result;
        }
        private static void SyncOutputsRemoveLast(ref int nextState, ref int exitKind, ref int exitTarget, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component) {
            // Removes exactly one parameter, the last output, and the count check below picks what
            // follows. This needs at least one output to exist, because the index is Count - 1 and
            // would be -1 for an empty list.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Compares the count after removal. For example, with 5 parameters and 3 outputs, the
            // first removal leaves 4 > 3 and gives 1*-2+174 = 172. A second removal leaves 3,
            // which fails the test and gives 174.
            int target = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;
            nextState = target;
        }
        private static void ParsePackageSplitVersion(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref string packageSpec, ref string g, ref string h, ref string packageName, ref string j, ref string[] parts, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p) {
            string[] split = packageSpec.Split(new char[] {'@'});
            parts = split;
            string name = parts[0];
            packageName = name;
            // A spec with an '@' has more than one part and goes to state 438. One without an '@'
            // goes to 437, leaving only the name set.
            int target = (parts.Length > 1 ? 1 : 0) * 1 + 437;
            nextState = target;
        }
        private static void SetOutputsAssignTree(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref object[] results, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int listIndex, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess dataAccess) {
            // Casts the stored result to IGH_DataTree, so results[outputIndex] must hold a tree or
            // null, or the cast throws InvalidCastException. The same index picks both the
            // Grasshopper output slot and the results slot.
            dataAccess.SetDataTree(outputIndex, (IGH_DataTree) results[outputIndex]);
            // listIndex and outputIndex both advance by one on each pass, and they must stay in
            // step. The loop test reads listIndex, but the data is written through outputIndex.
            int nextListIndex = listIndex + 1;
            listIndex = nextListIndex;
            int nextOutputIndex = outputIndex + 1;
            outputIndex = nextOutputIndex;
            // While more outputs remain the state is 1*-8+230 = 222, and after the last one it is
            // 230.
            int target = (listIndex < outputs.Count ? 1 : 0) * -8 + 230;
            nextState = target;
        }
        private static void SolveEndFinally(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) {
            // Carries no work of its own and only sets exitKind 3.
            exitKind = 3;
        }
        private static string ExtractUsingsAddLine(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> usings, ref List<string> l, ref string[] m, ref int n, ref string line, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) {
            // Appends the current line unchanged, duplicates included, then moves to state 256.
            usings.Add(item: line);
            nextState = 256;
            string result = default;
            return result;
        }
        private static bool FindScriptClassCheckMethods(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u) {
            // Considers only MethodDeclarationSyntax members, so constructors, properties and
            // fields are never tested. The predicate delegate is built on first use and cached in
            // a static field through ??, and later calls reuse it. Any stops at the first method
            // the predicate accepts.
            bool found = ((TypeDeclarationSyntax) classDeclaration).Members.OfType<MethodDeclarationSyntax>().Any(predicate: CodeIDECSharpComponent.GetComObjectDataObjectWithMapTyped.RaiseDeserializationEventSoap ?? (CodeIDECSharpComponent.GetComObjectDataObjectWithMapTyped.RaiseDeserializationEventSoap = new System.Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.GetComObjectDataObjectWithMapTyped.ExceptionResourceEnterprisePolicyLevel.ReleaseComObjectNAME)));
            hasMethods = found;
            // A class with a matching method goes to 1*1+132 = 133, and one without goes to 132.
            int target = (hasMethods ? 1 : 0) * 1 + 132;
            nextState = target;
            bool result = default;
            return result;
        }
        private static bool FindScriptClassCheckBaseType(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol baseType, ref bool r, ref Exception s, ref string t, string u) {
            int isNull;
            // isNull becomes 0 when baseType is null, which gives state 127. A non-null baseType
            // makes it 1 and gives 1*-5+127 = 122.
            if (baseType == null) isNull = 0; else {
                isNull = 1;
            }
            int target = isNull * -5 + 127;
            nextState = target;
            bool result = default;
            return result;
        }
        private static void ResolvePathsCompareCached(ref int nextState, ref int exitKind, ref int exitTarget, Exception d, ref string e, ref object f, ref string g, ref string path, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent component) {
            int differs;
            // Compares the stored value on the component with the path just produced. Equality
            // gives differs 0 and state 50, and any difference gives 51.
            if (component.getActionLoaderMaximum == path) differs = 0; else {
                differs = 1;
            }
            int target = differs * 1 + 50;
            nextState = target;
        }
        private static void WriteProjectCheckFile(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string projectFile, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah) {
            // File.Exists returns false rather than throwing for a null, empty, malformed or
            // inaccessible path. An existing file gives 1*1+36 = 37, and anything else gives 36.
            int target = (File.Exists(path: projectFile) ? 1 : 0) * 1 + 36;
            nextState = target;
        }
    }
}
