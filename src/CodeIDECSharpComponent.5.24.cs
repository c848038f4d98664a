/*
 * Carries out single steps of a larger state machine in the C# code component: splitting the
 * component's entry list into inputs and outputs, walking those lists by index, checking a cached
 * reference set, resolving declared class symbols through a Roslyn semantic model, testing whether
 * files exist, and reading string pairs from an XDocument. Each step is a static method that
 * receives the machine's locals by ref, so what one step writes is what the next step reads. Most
 * steps choose their successor by writing state, often as a 0/1 flag times an offset plus a base.
 * The rest write exitState, and sometimes resumeState, to leave the machine. Enumerators, lists
 * and indexes in those locals must be set up by an earlier step before any step that advances or
 * reads them.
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
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Opens the entry-walking phase. It builds the input and output lists, resets sync and
        /// pattern, creates the enumerator over the inputs, and hands control to state 291. Besides
        /// component, it writes only delayTokens, hashPatterns, sync, pattern, delayTokenEnumerator
        /// and state. The other ref parameters pass through unchanged.
        /// </summary>
        private static void CollectTokenPatterns(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The entries are split into two lists by their IsOutput flag: inputs first, then
            // outputs.
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> list8 = component.getHasFlushedFinalBlockViewAcl.FindAll((Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD entry) => !entry.IsOutput);
            // FindAll returns a new list, so delayTokens is a snapshot: entries added to
            // getHasFlushedFinalBlockViewAcl later do not show up in it. If no entry has IsOutput
            // false, the result is an empty list, not null. A null getHasFlushedFinalBlockViewAcl
            // throws before anything is assigned.
            delayTokens = list8;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> list9 = component.getHasFlushedFinalBlockViewAcl.FindAll((Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD entry) => entry.IsOutput);
            // The source is scanned a second time with the opposite predicate, so each entry lands
            // in exactly one of the two lists. Their counts add up to the source count.
            hashPatterns = list9;
            // sync gets a fresh object on every pass, so it is never null after this step and is
            // never shared with an earlier pass.
            sync = new char[0] as object;
            // pattern is overwritten here, so text left from an earlier pass does not leak into
            // this one.
            pattern = new string(new char[0] { });
            // List<T>.Enumerator is a struct. Because it is stored through a ref parameter, later
            // steps that call MoveNext on delayTokenEnumerator advance this same copy rather than
            // a new one. It starts before the first element. Changing delayTokens while it is live
            // makes the next MoveNext throw InvalidOperationException.
            delayTokenEnumerator = delayTokens.GetEnumerator();
            // The state is written last, so step 291 finds both lists and the enumerator ready.
            state = 291;
        }

        /// <summary>
        /// Ends an enumeration over a List&lt;string&gt;. It disposes itemEnumerator and sets
        /// exitState 1, so the caller stops stepping. It returns null and does not read code or the
        /// other ref arguments.
        /// </summary>
        private static string FinishReferenceScan(ref int state, ref int exitState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType kind, ref object sync, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> found, ref List<string> missing, ref string name, ref string path, ref string version, ref List<string> result, string code)
        {
            itemEnumerator.Dispose();
            exitState = 1;
            return null;
        }

        /// <summary>
        /// Passes path to component.HEBREWAnonymousSid, then sets exitState 3 and records 431 in
        /// resumeState. source, target, label and error are left as they are.
        /// </summary>
        private static void ReportPath(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object sync, ref string source, ref string target, ref string path, ref string label, ref Exception error, CodeIDECSharpComponent component)
        {
            // The call comes before exitState and resumeState are written. If it throws, both keep
            // their old values when the exception leaves this step.
            component.HEBREWAnonymousSid(path);
            exitState = 3;
            resumeState = 431;
        }

        /// <summary>
        /// Tests whether reference is already present in component.SetCachePathNetCore and branches
        /// on the answer.
        /// </summary>
        private static void CheckCachedReference(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The Contains result becomes 0 or 1, so the next state can be computed by arithmetic
            // instead of an if.
            var num2 = component.SetCachePathNetCore.Contains(reference) ? 1 : 0;
            // Found: 1 * 2 + 356 = 358. Not found: 0 * 2 + 356 = 356. Example: if reference is
            // already in the set, control goes to 358.
            state = (int)((uint)num2 * 2U) + 356;
        }

        /// <summary>
        /// Last step of the parameter-reading machine. It hands back result and sets exitState 0.
        /// The list is returned by reference, not copied, so the caller gets the same instance the
        /// earlier steps filled. If no step assigned result, null is returned.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ReturnParameters(ref int state, ref int exitState, ref int resumeState, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string code, ref string[] lines, ref object sync, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component)
        {
            var parameterList = result;
            exitState = 0;
            return parameterList;
        }

        /// <summary>
        /// Takes the class declaration the enumerator currently points at, asks the semantic model
        /// for its declared symbol, and branches on whether one came back. classEnumerator must
        /// already have had a successful MoveNext. Otherwise Current is default, and a null node is
        /// passed to GetDeclaredSymbol.
        /// </summary>
        private static bool ResolveClassSymbol(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object sync, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool derives, ref Exception error, ref string message, string code)
        {
            classDeclaration = classEnumerator.Current;
            // default(CancellationToken) is CancellationToken.None, so the lookup below cannot be
            // cancelled. The reset value also stays in the shared local for later steps.
            cancellationToken = default;
            // classSymbol can come back null. It is stored before the test so that later steps can
            // use it without asking the model again.
            classSymbol = model.GetDeclaredSymbol(classDeclaration, cancellationToken);
            var num3 = classSymbol == null ? 1 : 0;
            // Null symbol: 1 * 11 + 123 = 134. Symbol found: 0 * 11 + 123 = 123. The two paths
            // stay apart, so the step at 123 can rely on classSymbol being non-null.
            state = (int)((uint)num3 * 11U) + 123;
            return false;
        }

        /// <summary>
        /// Marks the current parameter as a single item (GH_ParamAccess.item), as opposed to list
        /// or tree, then moves to state 162. It returns null and reads none of the other arguments.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> SetItemAccess(ref int state, ref int exitState, ref int resumeState, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string code, ref string[] lines, ref object sync, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component)
        {
            access = GH_ParamAccess.item;
            state = 162;
            return null;
        }

        /// <summary>
        /// Writes exitState = 0 and nothing else. state keeps whatever an earlier step stored.
        /// </summary>
        private static void ResetExitState(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Branches on whether filePath exists on disk. File.Exists returns false for a null, empty
        /// or invalid path and when access is denied, so all of those take the same branch as a
        /// missing file.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string folder, ref object sync, ref string name, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> fileEnumerator, ref KeyValuePair<string, string> file, ref string fileName, ref string filePath, ref string existing, ref string updated, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            var num7 = !File.Exists(filePath) ? 1 : 0;
            // Missing: 1 * 1 + 70 = 71. Present: 70. The result only describes the disk at the
            // moment of the check, so the file can appear or vanish before the step at 70 or 71
            // runs.
            state = (int)((uint)num7 * 1U) + 70;
        }

        /// <summary>
        /// Advances hashPatternIndex and loops back while the index is still inside hashPatterns.
        /// </summary>
        private static void NextHashPattern(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The increment comes before the bound check, so this step closes one pass and tests
            // the index for the next one. hashPatterns.Count is read again each time, so the bound
            // follows the list's current size.
            int num12 = hashPatternIndex + 1;
            hashPatternIndex = num12;
            int num13 = hashPatternIndex < hashPatterns.Count ? 1 : 0;
            // 4294967289 is 2^32 - 7, and uint arithmetic wraps in the default unchecked context.
            // With the flag at 1, 4294967289 + 329 wraps to 322, so control loops back to 322.
            // With the flag at 0, the state is 329. Example: Count 3, index 2 becomes 3, 3 < 3
            // fails, and the state is 329.
            state = (int)((uint)num13 * 4294967289U) + 329;
        }

        /// <summary>
        /// Sets isCompleted to false, then sets exitState 3 and records 24 in resumeState. path,
        /// existing, content, label and text are not read.
        /// </summary>
        private static bool MarkIncomplete(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string existing, ref string content, ref bool isCompleted, ref string label, ref object sync, CodeIDECSharpComponent component, string text)
        {
            // The flag is written before the exit codes, so by the time the caller sees exitState
            // 3, isCompleted is already false.
            bool completed = false;
            isCompleted = completed;
            exitState = 3;
            resumeState = 24;
            return false;
        }

        /// <summary>
        /// Starts walking the (string, string) pairs produced from document and moves to state 106.
        /// It returns null and reads neither xml nor the file-related arguments.
        /// </summary>
        private static List<string> ReadParameterPairs(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> result, ref object sync, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string line, ref Exception error, string xml, CodeIDECSharpComponent component)
        {
            // Only the enumerator of the sequence is kept, and nothing is read from it yet.
            // document must already be loaded by an earlier step. Because the value is an
            // IEnumerator<T>, it is IDisposable, and a later step has to dispose it.
            IEnumerator<(string, string)> parameterPairs = src.TRACEPROVIDERINSTANCEINFOgetAsUi.CurrentValuesetLocked.ReparsePointRuntimePropertyInfo(document).GetEnumerator();
            pairEnumerator = parameterPairs;
            // Control moves to 106 without calling MoveNext, so pairEnumerator is still positioned
            // before its first pair.
            state = 106;
            return null;
        }

        /// <summary>
        /// Advances delayTokenIndex over the input entries and loops back while the index is still
        /// in range.
        /// </summary>
        private static void NextDelayToken(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // As with the output index, the increment happens before the comparison, and
            // delayTokens.Count is re-read on every pass.
            var num11 = delayTokenIndex + 1;
            delayTokenIndex = num11;
            var num12 = delayTokenIndex < delayTokens.Count ? 1 : 0;
            // 4294967280 is 2^32 - 16. In range: 4294967280 + 321 wraps to 305, so control loops
            // back to 305. Past the end: 321. Example: Count 2, index 0 becomes 1, 1 < 2 holds,
            // and control goes to 305.
            state = (int)((uint)num12 * 4294967280U) + 321;
        }

        /// <summary>
        /// Tests whether filePath is present before it is used. As above, null, empty and
        /// inaccessible paths count as missing.
        /// </summary>
        private static List<string> CheckTargetFileExists(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> result, ref object sync, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string line, ref Exception error, string xml, CodeIDECSharpComponent component)
        {
            var num5 = !File.Exists(filePath) ? 1 : 0;
            // Missing: 1 * 3 + 96 = 99. Present: 96. The method returns null, so the branch is
            // carried only in state.
            state = (int)((uint)num5 * 3U) + 96;
            return null;
        }

        /// <summary>
        /// Compares hashPatternCursor with hashPatterns.Count without changing the cursor. Another
        /// step must advance it, or this check gives the same answer each time.
        /// </summary>
        private static void CheckPatternCursor(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string message, ref Exception caughtError, ref object sync, ref bool handled, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> delayTokens, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> hashPatterns, ref string pattern, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator delayTokenEnumerator, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD delayToken, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD hashPattern, ref DefaultInterpolatedStringHandler tokenMessage, ref string tokenName, ref int delayTokenIndex, ref string tokenValue, ref string tokenType, ref string tokenDescription, ref string tokenDefault, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref DefaultInterpolatedStringHandler warningMessage, ref string patternName, ref DefaultInterpolatedStringHandler typeMessage, ref DefaultInterpolatedStringHandler accessMessage, ref DefaultInterpolatedStringHandler nameMessage, ref string patternValue, ref int hashPatternIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramMessage, ref DefaultInterpolatedStringHandler hintMessage, ref string accessName, ref int hashPatternCursor, ref DefaultInterpolatedStringHandler indexMessage, ref string typeName, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] lineParts, ref int partIndex, ref string line, ref string trimmedLine, ref string usingName, ref string usingAlias, ref (int, int) position, ref DefaultInterpolatedStringHandler lineMessage, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string reference, ref IEnumerator<(string, string)> parameterEnumerator, ref (string, string) parameter, ref string parameterName, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {

            // 4294967294 is 2^32 - 2, so an in-range cursor wraps to 330 and an exhausted one
            // gives 332. With an empty output list, a cursor of 0 fails 0 < 0 and goes straight to
            // 332. A negative cursor also passes the test, since only the upper bound is checked.
            state = (int)((uint)(hashPatternCursor < hashPatterns.Count ? 1 : 0) * 4294967294U) + 332;
        }
    }
}
