/*
 * Holds single steps of several state machines for a Grasshopper component that edits, compiles
 * and runs C# scripts: resolving reference pairs, syncing files into a script folder, searching
 * project XML, checking syntax trees for a base class, wiring input and output parameters, and
 * collecting source lines. Each static step gets its machine's locals by ref, does one small piece
 * of work, and then writes nextState to pick the following step. Some steps instead set action and
 * actionTarget to hand control to a numbered target, and some set action to 0 while returning a
 * final value. All steps of one machine share an identical parameter list, so any of them can be
 * called with the same set of locals. The component instance supplies shared state such as stored
 * code, parameter lists and path settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization; 
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using System.Linq.Expressions;
using System.Collections.Immutable;
using System.Collections;
using System.Xml.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis.Emit;
using System.Windows.Forms;
using System.Xml;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the current pair from pairEnumerator without checking it, so that enumerator must
        /// already have been advanced by a MoveNext that returned true. Both items of the pair go
        /// to a static helper, and the result decides the next state.
        /// </summary>
        private static void ResolveNextReference(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string scriptCode, ref Exception storedException, ref object scratch, ref bool isCompiled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref string specName, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator specEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType inputSpec, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType outputSpec, ref string typeName, ref int lineNumber, ref string header, ref string body, ref string footer, ref string usings, ref string className, ref string methodName, ref int paramIndex, ref GH_ParamAccess access, ref string paramName, ref int outputIndex, ref string outputName, ref int lineOffset, ref List<string> inputLines, ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string assignment, ref string declaration, ref string signature, ref string wrapper, ref ValueTuple<int, int> span, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The pair is written back through ref, so later steps see the same item this step
            // used.
            currentPair = pairEnumerator.Current;
            resolvedReference = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.IsInfinityGetLocalVarSigHelper(currentPair.Item1, currentPair.Item2);
            // Only null counts as unresolved and goes to 365. Any non-null result, including an
            // empty string, goes to 363.
            nextState = resolvedReference != null ? 363 : 365;
        }

        /// <summary>
        /// Unconditional jump to state 65. It ignores caughtException and writes no other local.
        /// </summary>
        private static void ContinueWithFiles(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string folderPath, ref object scratch, ref string fileName, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string text, ref string filePath, ref string extension, CodeIDECSharpComponent component)
        {
            nextState = 65;
        }

        /// <summary>
        /// Sets action 4 with target 360 and leaves nextState as it was. Whatever reads action
        /// decides how control reaches 360.
        /// </summary>
        private static void LeaveToCompile(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string scriptCode, ref Exception storedException, ref object scratch, ref bool isCompiled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref string specName, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator specEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType inputSpec, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType outputSpec, ref string typeName, ref int lineNumber, ref string header, ref string body, ref string footer, ref string usings, ref string className, ref string methodName, ref int paramIndex, ref GH_ParamAccess access, ref string paramName, ref int outputIndex, ref string outputName, ref int lineOffset, ref List<string> inputLines, ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string assignment, ref string declaration, ref string signature, ref string wrapper, ref ValueTuple<int, int> span, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            action = 4;
            actionTarget = 360;
        }

        /// <summary>
        /// Once set here, found stays true for the rest of the machine, because no step shown here
        /// clears it.
        /// </summary>
        private static void MarkFound(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref string projectPath, ref string packageName, ref string version, ref string xmlText, ref XmlDocument document, ref XmlNode rootNode, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string content, ref Exception exception, CodeIDECSharpComponent component)
        {
            found = true;
            // State 459 follows whether or not found was already true.
            nextState = 459;
        }

        /// <summary>
        /// Same shape as LeaveToCompile but with target 293. nextState is left untouched.
        /// </summary>
        private static void LeaveToRun(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string scriptCode, ref Exception storedException, ref object scratch, ref bool isCompiled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputSpecs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputSpecs, ref string specName, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator specEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType inputSpec, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType outputSpec, ref string typeName, ref int lineNumber, ref string header, ref string body, ref string footer, ref string usings, ref string className, ref string methodName, ref int paramIndex, ref GH_ParamAccess access, ref string paramName, ref int outputIndex, ref string outputName, ref int lineOffset, ref List<string> inputLines, ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string assignment, ref string declaration, ref string signature, ref string wrapper, ref ValueTuple<int, int> span, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            action = 4;
            actionTarget = 293;
        }

        /// <summary>
        /// Indexes component.AsyncTaskCachesetOffsetHigh at inputIndex, so the index must be below
        /// that list's Count. CheckInputIndex and AdvanceInput only choose state 203 when that
        /// holds.
        /// </summary>
        private static void CheckInputAccess(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object result, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref object[] outputArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Tree access goes to 211. Item and list access both fall through to 212.
            nextState = component.AsyncTaskCachesetOffsetHigh[inputIndex].Access == GH_ParamAccess.tree ? 211 : 212;
        }

        /// <summary>
        /// Advances pairEnumerator. The null list returned carries no data; only the state write
        /// matters.
        /// </summary>
        private static List<string> MoveToNextPair(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string reference, ref string assignment, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception exception, string code, CodeIDECSharpComponent component)
        {
            // True means another pair is available (105). False means the sequence is exhausted
            // (110), and Current must not be read after that.
            nextState = pairEnumerator.MoveNext() ? 105 : 110;
            return default;
        }

        /// <summary>
        /// Increments first and then tests the bound, which closes the input loop that
        /// CheckInputIndex opens.
        /// </summary>
        private static void AdvanceInput(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object result, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref object[] outputArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            inputIndex++;
            // Example: with 3 entries, index 2 becomes 3, and 3 < 3 is false, so the loop leaves
            // to 215. Index 1 becomes 2 and returns to 203.
            nextState = inputIndex < component.AsyncTaskCachesetOffsetHigh.Count ? 203 : 215;
        }

        /// <summary>
        /// Compares the exact runtime type of the existing input parameter with inputType.
        /// </summary>
        private static void CheckInputType(ref int nextState, ref int action, ref int actionTarget, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            // The test is strict type equality, so a subclass of inputType counts as different and
            // goes to 178. Only an identical type goes to 179. inputIndex must be a valid index
            // into Params.Input.
            nextState = component.Params.Input[inputIndex].GetType() != inputType ? 178 : 179;
        }

        /// <summary>
        /// Null guard for entryEnumerator, so MoveNext or Dispose is never called on a missing
        /// enumerator.
        /// </summary>
        private static List<string> CheckEntryEnumerator(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string reference, ref string assignment, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception exception, string code, CodeIDECSharpComponent component)
        {
            // A non-null enumerator goes to 101 and a null one to 102.
            nextState = entryEnumerator != null ? 101 : 102;
            return default;
        }

        /// <summary>
        /// Produces the final text of the line-grouping machine by joining outputLines.
        /// </summary>
        private static string JoinOutputLines(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string code, ref HashSet<string> seenUsings, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string usingLine, ref List<string> usingBlock, ref List<string> bodyBlock, ref string header, ref string body, ref string result, ref List<string> outputLines, string source)
        {
            // Separators go only between items, so the result has no trailing newline. For
            // example, ["a","b"] becomes "a", NewLine, "b", and an empty list gives an empty
            // string. Null elements are joined as empty text.
            string joined = string.Join(Environment.NewLine, outputLines);
            // Action 0 goes together with returning the joined text as the machine's result.
            action = 0;
            return joined;
        }

        /// <summary>
        /// Turns an entry's value into a concrete path by substituting folderPath for a
        /// two-character token, then branches on whether that file exists.
        /// </summary>
        private static void CheckResolvedFile(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string folderPath, ref object scratch, ref string fileName, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string text, ref string filePath, ref string extension, CodeIDECSharpComponent component)
        {
            // entry is not assigned here, so a previous step must have taken it from
            // entryEnumerator.Current. A null Value would throw on Replace.
            string template = entry.Value;
            char[] placeholder = new char[2];
            // scratch keeps a reference to the token buffer.
            scratch = placeholder;
            placeholder[0] = unchecked((char)(171u ^ 133u));
            placeholder[1] = unchecked((char)(129u ^ 175u));
            // Every occurrence of the token is replaced. If folderPath is null, string.Replace
            // removes the token instead.
            resolvedPath = template.Replace(new string(placeholder), folderPath);
            // File.Exists returns false rather than throwing for null, empty or malformed paths,
            // so bad paths take the missing branch (56). An existing file goes to 70.
            nextState = File.Exists(resolvedPath) ? 70 : 56;
        }

        /// <summary>
        /// Branches on whether the component's stored code differs from a string built from a
        /// zero-length array.
        /// </summary>
        private static string CheckStoredCode(ref int nextState, ref int action, ref int actionTarget, ref object scratch, ref string code, CodeIDECSharpComponent component)
        {
            string storedCode = component.SHAsetCurrentPrincipal;
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // The != here compares string values, so a null stored code also counts as different
            // and goes to 7 along with any non-empty text.
            nextState = storedCode != new string(emptyChars) ? 7 : 8;
            return default;
        }

        /// <summary>
        /// Returns the script folder computed by component.GetScriptFolderPath as the machine's
        /// final value. nextState is not changed.
        /// </summary>
        private static string ReturnScriptFolder(ref int nextState, ref int action, ref int actionTarget, ref object scratch, CodeIDECSharpComponent component)
        {
            string folder = component.GetScriptFolderPath();
            action = 0;
            return folder;
        }

        /// <summary>
        /// Terminal step of the parameter-sync machine. It only sets action to 0.
        /// </summary>
        private static void FinishParameterSync(ref int nextState, ref int action, ref int actionTarget, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Terminal step of the file-sync machine, with no value returned.
        /// </summary>
        private static void FinishFileSync(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string folderPath, ref object scratch, ref string fileName, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string text, ref string filePath, ref string extension, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Advances through the file entries. The next entry is handled at 53, and the end of the
        /// sequence leads to 71.
        /// </summary>
        private static void MoveToNextEntry(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string folderPath, ref object scratch, ref string fileName, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string text, ref string filePath, ref string extension, CodeIDECSharpComponent component)
        {
            nextState = entryEnumerator.MoveNext() ? 53 : 71;
        }

        /// <summary>
        /// Compares the current attribute's value with namespaceUri.
        /// </summary>
        private static void CheckAttributeValue(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref string projectPath, ref string packageName, ref string version, ref string xmlText, ref XmlDocument document, ref XmlNode rootNode, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string content, ref Exception exception, CodeIDECSharpComponent component)
        {
            // The == here is an ordinal, case-sensitive comparison, so values differing only in
            // case go to 458. attribute must be non-null, or reading Value throws.
            nextState = attribute.Value == namespaceUri ? 456 : 458;
        }

        /// <summary>
        /// Entry test of the input loop. It checks the bound without incrementing, so an empty
        /// parameter list goes straight to 215.
        /// </summary>
        private static void CheckInputIndex(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object result, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref object[] outputArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            nextState = inputIndex < component.AsyncTaskCachesetOffsetHigh.Count ? 203 : 215;
        }

        /// <summary>
        /// Null derivedSymbol goes to 127 and a found symbol goes to 122. The bool returned is the
        /// default false and is not a result.
        /// </summary>
        private static bool CheckDerivedSymbol(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBaseClass, ref bool hasEntryPoint, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol derivedSymbol, ref bool isValid, ref Exception exception, ref string errorText, string code)
        {
            nextState = derivedSymbol == null ? 127 : 122;
            return default;
        }

        /// <summary>
        /// Uses action 5 rather than the 4 used by the other hand-off steps, with target 264. The
        /// null return carries no data.
        /// </summary>
        private static string LeaveToCleanup(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string code, ref HashSet<string> seenUsings, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string usingLine, ref List<string> usingBlock, ref List<string> bodyBlock, ref string header, ref string body, ref string result, ref List<string> outputLines, string source)
        {
            action = 5;
            actionTarget = 264;
            return default;
        }

        /// <summary>
        /// Compares how many output parameters the component has with the number of output
        /// definitions.
        /// </summary>
        private static void CheckOutputCount(ref int nextState, ref int action, ref int actionTarget, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            // Only a surplus of existing outputs goes to 172. For example, 5 outputs against 3
            // definitions goes to 172, while 3 against 3 or 2 against 3 both go to 174.
            nextState = component.Params.Output.Count > outputDefinitions.Count ? 172 : 174;
        }

        /// <summary>
        /// Writes one value to output slot outputIndex through dataAccess and then moves to 228.
        /// </summary>
        private static void SetOutputValue(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object result, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref object[] outputArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The value is the inputValues element at outputIndex, so that array needs at least
            // outputIndex + 1 elements or this throws IndexOutOfRangeException.
            dataAccess.SetData(outputIndex, inputValues[outputIndex]);
            nextState = 228;
        }

        /// <summary>
        /// writer is not used in this step. Only the component's path string decides the branch.
        /// </summary>
        private static bool CheckProjectPath(ref int nextState, ref int action, ref int actionTarget, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Null and empty are treated alike and both go to 401. Any other text, even
            // whitespace, goes to 402.
            nextState = string.IsNullOrEmpty(component.EndGetRequestStreamSyncStack) ? 401 : 402;
            return default;
        }

        /// <summary>
        /// An existing code file goes to 39 and a missing one to 38. File.Exists gives false on a
        /// null or invalid codeFile instead of throwing.
        /// </summary>
        private static void CheckCodeFile(ref int nextState, ref int action, ref int actionTarget, ref object scratch, ref string scriptFolder, ref string componentName, ref string code, ref string usings, ref string body, ref string className, ref string fileName, ref string projectName, ref string projectFolder, ref string projectFile, ref string solutionFolder, ref string solutionFile, ref string codeFile, ref string editorPath, ref string arguments, ref string workingFolder, ref string templateText, ref string templateName, ref string outputFolder, ref string binFolder, ref string objFolder, ref Guid projectGuid, ref string projectGuidText, ref string rootNamespace, ref string assemblyName, ref string frameworkVersion, ref string referencesText, string sourceCode, string editorCommand, CodeIDECSharpComponent component)
        {
            nextState = File.Exists(codeFile) ? 39 : 38;
        }

        /// <summary>
        /// Terminal step of the XML search machine. It only sets action to 0.
        /// </summary>
        private static void FinishXmlUpdate(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref string projectPath, ref string packageName, ref string version, ref string xmlText, ref XmlDocument document, ref XmlNode rootNode, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string content, ref Exception exception, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Returns the changed flag as the machine's final value. Other locals such as existing and
        /// path are left as they are.
        /// </summary>
        private static bool ReturnChanged(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref string fileName, ref string content, ref string existing, ref bool changed, ref string path, ref object scratch, CodeIDECSharpComponent component, string code)
        {
            bool result = changed;
            action = 0;
            return result;
        }

        /// <summary>
        /// Branches on hasBaseClass: true goes to 131 and false to 132.
        /// </summary>
        private static bool CheckBaseClass(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBaseClass, ref bool hasEntryPoint, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol derivedSymbol, ref bool isValid, ref Exception exception, ref string errorText, string code)
        {
            nextState = hasBaseClass ? 131 : 132;
            return default;
        }

        /// <summary>
        /// Matches the child node's text against packageName ignoring case, unlike the
        /// case-sensitive attribute test in CheckAttributeValue.
        /// </summary>
        private static void CheckNodeText(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref string projectPath, ref string packageName, ref string version, ref string xmlText, ref XmlDocument document, ref XmlNode rootNode, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement versionElement, ref string content, ref Exception exception, CodeIDECSharpComponent component)
        {
            // The static string.Equals accepts nulls: two nulls match and go to 457, and a single
            // null goes to 458.
            nextState = string.Equals(childNode.InnerText, packageName, StringComparison.OrdinalIgnoreCase) ? 457 : 458;
        }

        /// <summary>
        /// Looks reference up in references to avoid adding a duplicate.
        /// </summary>
        private static List<string> CheckReferenceListed(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string reference, ref string assignment, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedReference, ref Exception exception, string code, CodeIDECSharpComponent component)
        {
            // List.Contains scans linearly with default string equality, which is case-sensitive.
            // An entry already present goes to 96 and a new one to 95. references must not be
            // null.
            nextState = references.Contains(reference) ? 96 : 95;
            return default;
        }

        /// <summary>
        /// The same flag as CheckBaseClass with a different pair of targets. Here true goes to the
        /// higher number, 137, and false to 136.
        /// </summary>
        private static bool CheckBaseClassFound(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBaseClass, ref bool hasEntryPoint, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol derivedSymbol, ref bool isValid, ref Exception exception, ref string errorText, string code)
        {
            nextState = hasBaseClass ? 137 : 136;
            return default;
        }

        /// <summary>
        /// Hands off to target 236 with action 4 once the input loop is done. nextState is not
        /// written.
        /// </summary>
        private static void LeaveToOutputLoop(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object result, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref object[] outputArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            action = 4;
            actionTarget = 236;
        }

        /// <summary>
        /// Adds a line that no other category claimed to otherLines, then advances the line cursor.
        /// </summary>
        private static string CollectLine(ref int nextState, ref int action, ref int actionTarget, Exception caughtException, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string code, ref HashSet<string> seenUsings, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string usingLine, ref List<string> usingBlock, ref List<string> bodyBlock, ref string header, ref string body, ref string result, ref List<string> outputLines, string source)
        {
            // Lines are added in source order, so otherLines keeps their original order.
            otherLines.Add(line);
            lineIndex++;
            // For example, with 2 lines, index 0 becomes 1 and goes back to 247 for the next line,
            // while index 1 becomes 2 and goes to 253 to end the scan.
            nextState = lineIndex < lines.Length ? 247 : 253;
            return default;
        }
    }
}
