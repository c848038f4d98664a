/*
 * These static methods are single steps of one larger routine, and that routine's locals are
 * passed to every step by reference. Each step does one small piece of work, then writes the
 * number of the next step into `line`, or sets `switchCase` and `tryCatchLine` for the caller that
 * dispatches on them. Three parameter shapes appear. The widest carries XML, section-node,
 * script-line and Roslyn scripting state plus the component instance. A narrower one carries file
 * and line lists with a `message` string, and a third carries a syntax tree, semantic model and
 * parameter declarations. Loop steps advance a counter or enumerator and then pick either the
 * loop-body state or the exit state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using SectionNode = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next state from whether `filePath` names an existing file: 368 when it does,
        /// 370 when it does not. `File.Exists` returns false rather than throwing for a null, empty
        /// or malformed path, or when the file cannot be accessed, so all of those cases also take
        /// the 370 branch. Only `line` changes; `filePath` itself is read, not modified.
        /// </summary>
        private static void SinkProviderEntryTrimEnd(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            // Example: a path to a file that is present on disk yields 368, and a path to a
            // deleted file yields 370.
            line = ((!File.Exists(filePath)) ? 370 : 368);
        }
        /// <summary>
        /// Resets three fields on the shared component instance to null and then moves to state
        /// 303. The step does not branch, so re-entering at 303 always finds all three fields null,
        /// whatever they held before. The fields belong to `component`, not to the routine's
        /// locals, so the reset outlasts the current run of the routine.
        /// </summary>
        private static void SerializationEventHandlerRsaKeyValue(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            // The three assignments are independent of each other, but all three finish before
            // `line` is set, so no state is chosen while only some are cleared.
            component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile = null;
            component.ChoiceEscapedCodeBase = null;
            component.getIsClassStelemI = null;
            line = 303;
        }
        /// <summary>
        /// Picks the next state from whether `lineEnum` has been assigned: null goes to 375, and
        /// any enumerator, even an exhausted one, goes to 374. This step never calls into the
        /// enumerator, so a null value here cannot throw.
        /// </summary>
        private static void CursorTopAbandonedMutexException(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            line = ((lineEnum == null) ? 375 : 374);
        }
        /// <summary>
        /// Advances `codeEnum` by one element and branches on the result. When another `(code, id)`
        /// pair is available, `codeEnum.Current` now holds it and the routine goes to 378. When the
        /// sequence is exhausted, it goes to 383. `codeEnum` must be non-null before this step,
        /// because calling `MoveNext` on a null reference throws. Each call consumes one element,
        /// so running this step twice without visiting 378 in between skips a pair.
        /// </summary>
        private static void setCreateNop(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            // Example: with two pairs, the first two calls lead to 378 and the third leads to 383.
            line = ((!codeEnum.MoveNext()) ? 383 : 378);
        }
        /// <summary>
        /// Ends use of the file enumerator and hands control back through `switchCase = 2`, with
        /// null as the return value. `fileEnum` is a struct enumerator passed by ref, so `Dispose`
        /// acts on the caller's own copy rather than on a local duplicate. `message` and the
        /// remaining parameters are not read.
        /// </summary>
        private static string ResourceManagerStreamNotFoundGenericMethodInfo(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref ElementRank ranked, ref object obj, ref string value, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnum, ref List<string> keptLines, ref List<string> removedLines, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref List<string>.Enumerator itemEnum, ref string item, ref List<string> list1, ref List<string> list2, ref string text3, ref string text4, ref string text5, ref List<string> list3, string message)
        {
            // Disposal happens before `switchCase` is set, so the enumerator is already released
            // by the time the dispatcher acts on the new case.
            fileEnum.Dispose();
            switchCase = 2;
            return null;
        }
        /// <summary>
        /// Loads the file that `fileEnum` currently points at and prepares a fresh per-file pass
        /// over its lines. This step requires the enumerator to sit on a valid element, which means
        /// a preceding `MoveNext` returned true. It then moves to state 268 with `lineIndex` at 0.
        /// </summary>
        private static string getTargetWindowsPrincipal(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref ElementRank ranked, ref object obj, ref string value, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnum, ref List<string> keptLines, ref List<string> removedLines, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref List<string>.Enumerator itemEnum, ref string item, ref List<string> list1, ref List<string> list2, ref string text3, ref string text4, ref string text5, ref List<string> list3, string message)
        {
            // `File.ReadAllLines` throws when the file is missing or unreadable. Because the read
            // happens first, a failure leaves `keptLines`, `removedLines`, `lines` and `lineIndex`
            // holding their previous values.
            string[] array = File.ReadAllLines(fileEnum.Current);
            // New lists are created for every file, so kept and removed lines from one file never
            // carry into the next one.
            List<string> kept = new List<string>();
            keptLines = kept;
            List<string> removedItems = new List<string>();
            removedLines = removedItems;
            lines = array;
            // Example: a three-line file gives `lines.Length` 3 and starts the pass at index 0.
            lineIndex = 0;
            line = 268;
            return null;
        }
        /// <summary>
        /// Passes the current `workspace` value to a method on the component, then sets
        /// `switchCase` to 5 and `tryCatchLine` to 396. `line` is left untouched; the next move
        /// comes from those two values instead. If the call throws, neither of them is updated, so
        /// the dispatcher still sees the values from before this step.
        /// </summary>
        private static void OfflinegetCurrentValue(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            component.PARSEDISPLAYNAMEgetTitle(workspace);
            switchCase = 5;
            tryCatchLine = 396;
        }
        /// <summary>
        /// Loop-advance step for the per-file line pass that starts at 45. It increments
        /// `lineIndex` and goes to 263 while the new index is still inside `lines`, or to 269 once
        /// it reaches the end. The index is stored back before the bound check, so state 269 sees
        /// `lineIndex == lines.Length`.
        /// </summary>
        private static string IsDefaultAppDomainIEvidenceFactory(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref ElementRank ranked, ref object obj, ref string value, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnum, ref List<string> keptLines, ref List<string> removedLines, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref List<string>.Enumerator itemEnum, ref string item, ref List<string> list1, ref List<string> list2, ref string text3, ref string text4, ref string text5, ref List<string> list3, string message)
        {
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // Example: with three lines and `lineIndex` at 1, the index becomes 2 and the step
            // goes to 263. From 2 it becomes 3, which equals the length, so the step goes to 269.
            line = ((nextIndex < lines.Length) ? 263 : 269);
            return null;
        }
        /// <summary>
        /// Final step of the syntax-analysis shape. It sets `switchCase` to 0 and returns the list
        /// held in `result`. This is the same list instance, not a copy, so any later change made
        /// through `result` is visible to whoever received the return value. A null `result` is
        /// returned as null.
        /// </summary>
        private static List<SectionNode> YearSpaceDefault(ref int line, ref int switchCase, ref int tryCatchLine, ref List<SectionNode> result, ref string xmlFilePath, ref string[] lines, ref object node, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDecl, ref Dictionary<string, string> elementXml, ref string paramType, ref XDocument xmlDoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator paramEnum, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramTypeName, ref ITypeSymbol paramSymbol, ref GH_ParamAccess elementAccess, ref INamedTypeSymbol baseType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool hasNsAttr, ref string nsValue, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            List<SectionNode> nodes = result;
            switchCase = 0;
            return nodes;
        }
        /// <summary>
        /// Records whether two string fields on the component differ, storing the answer in
        /// `changesWritten`, and then moves to 302. `string.Equals` with `StringComparison.Ordinal`
        /// compares character codes exactly, so case and culture matter.
        /// </summary>
        private static void setMemberAccessSetTarget(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            // Examples: "abc" against "ABC" counts as changed, and so does a null against "". Two
            // nulls count as equal, so the flag becomes false.
            bool changed = !string.Equals(component.ManifestHashInlineSig, component.TYPEFLAGFNONEXTENSIBLEPCData, StringComparison.Ordinal);
            changesWritten = changed;
            line = 302;
        }
        /// <summary>
        /// Loop-advance step over a collection held on the component. It increments `itemIndex` and
        /// goes to 346 while the new index is below that collection's `Count`, or to 351 otherwise.
        /// `Count` is read fresh on every call, so items added or removed during the loop move the
        /// exit point.
        /// </summary>
        private static void getInvariantCultureIgnoreCasegetContext(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref string xmlFilePath, ref Exception xmlLoadEx, ref object xmlDoc, ref bool changesWritten, ref List<SectionNode> nodes, ref List<SectionNode> removed, ref string id, ref List<SectionNode>.Enumerator nodeEnum, ref SectionNode tempNode, ref SectionNode targetNode, ref DefaultInterpolatedStringHandler handler1, ref string file, ref int fileIndex, ref string itemXml, ref string itemText, ref string previewText, ref string classText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string tag, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string fullPath, ref int dirIndex, ref GH_ParamAccess elementAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string errorMsg, ref int lineEndIdx, ref DefaultInterpolatedStringHandler handler10, ref string scriptHash, ref int itemIndex, ref List<string> scriptLines, ref List<string> resultLines, ref string[] rawLines, ref int rawIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string found, ref string errorMsg2, ref XDocument xmlScript, ref IEnumerator<string> lineEnum, ref string previewWorkspaceName, ref string filePath, ref IEnumerator<(string code, string id)> codeEnum, ref (string code, string id) snippet, ref string snippetText, ref Exception innerEx, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string workspace, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent component)
        {
            int nextIndex = itemIndex + 1;
            itemIndex = nextIndex;
            // Example: with `Count` at 4 and `itemIndex` at 3, the index becomes 4, which fails
            // the check, so the step goes to 351. An empty collection exits at the first advance
            // from index 0.
            line = ((nextIndex < component.EmitWriteLineRuntimeReflectionExtensions.Count) ? 346 : 351);
        }
        /// <summary>
        /// Branches on whether `interfaceType` has been resolved: null goes to 142 and any symbol
        /// goes to 137. The step always returns false, so its return value tells the caller nothing
        /// about which branch was taken. Only `line` carries that decision. `message` and the other
        /// ref parameters are not read or changed.
        /// </summary>
        private static bool EnumBuilderRemoveAccess(ref int line, ref int switchCase, ref int tryCatchLine, Exception tryCatchEx, ref object node, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol classSymbol, ref bool alreadyExists, ref bool nodeAssigned, ref List<ClassDeclarationSyntax>.Enumerator classEnum, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol baseType, ref INamedTypeSymbol interfaceType, ref bool alreadyExists2, ref Exception ex, ref string xmlFilePath, string message)
        {
            line = ((interfaceType == null) ? 142 : 137);
            return false;
        }
    }
}
