/*
 * Splits longer routines of a Grasshopper scripting component into small static steps of a state
 * machine. Each step receives every local of its routine by reference, does one action or one
 * test, and writes the number of the next step into state. Branch steps turn a condition into 0 or
 * 1 and compute the next state arithmetically from that flag. Some steps set exitKind, and
 * sometimes resumeState, instead of state. Steps sharing one parameter list belong to one routine:
 * merging files from a script folder, building and compiling script code, inspecting syntax and
 * semantic models, or moving values in and out through IGH_DataAccess.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Routes on whether value has any characters, after BranchOnValueNull has already sent a
        /// null value to state 75. String inequality compares contents, so any zero-length value
        /// counts as empty no matter which instance it is. A non-empty value gives branch 0 and
        /// state 73. An empty value gives branch 1 and state 75, so null and empty values end at
        /// the same state.
        /// </summary>
        private static void BranchOnEmptyValue(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object lockObject, ref string folder, ref string path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string content, ref string target, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            string current = value;
			char[] empty = new char[0];
			object emptyMarker = empty;
		// The shared lockObject slot is overwritten with the zero-length array, and later steps of
		// this routine see that array there instead of whatever it held before.
		lockObject = emptyMarker;
		int branch;
			if (current != new string(empty))
			{ branch = 0; }
			else
			{
				branch = 1;
			}
			// Branch 0 gives 0 * 2 + 73 = 73 and branch 1 gives 1 * 2 + 73 = 75.
			int next = branch * 2 + 73;
			state = next;
        }

        /// <summary>
        /// Records exit kind 4 and nothing else. State and resumeState keep their previous values,
        /// so what happens next depends on how the caller acts on exitKind. Every other parameter
        /// is passed through untouched.
        /// </summary>
        private static void EnterFinallyExit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 4;
        }

        /// <summary>
        /// Two-way test on found. True gives 1 * 1 + 143 = 144 and false gives 143. The bool result
        /// is always default, which is false, and carries no information; only state matters.
        /// </summary>
        private static bool BranchOnFound(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentType, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool derives, ref Exception error, ref string className, string code)
        {
            int next = (found ? 1 : 0) * 1 + 143;
			state = next;
		return default;
        }

        private static void SetOutputData(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castResult, ref Type listType, ref object list, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<ReplacementCulturesEmitCalli> bindings, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The same outputIndex addresses both outputValues and the component's output
            // parameters, so the caller must keep it below both lengths. The value is written as a
            // single item, and the step then continues at 206.
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
			state = 206;
        }

        /// <summary>
        /// Chooses how input inputIndex is read based on its declared access. GH_ParamAccess.item
        /// gives branch 0 and state 183. Any other access, such as list or tree, gives branch 1 and
        /// 1 * 3 + 183 = 186. FileSourceNameLocked is indexed by inputIndex, so it must hold an
        /// entry for every input position this step reaches.
        /// </summary>
        private static void BranchOnInputAccess(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castResult, ref Type listType, ref object list, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<ReplacementCulturesEmitCalli> bindings, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
			if(component.FileSourceNameLocked[inputIndex].Access == GH_ParamAccess.item)
			{ branch = 0; }
			else
			{
			branch = 1;
			}
			int next = branch * 3 + 183;
			state = next;
        }

        /// <summary>
        /// Seeds baseType with the class symbol itself rather than its BaseType, so whatever runs
        /// at 133 starts from the declared class. The returned bool is always default false; only
        /// state matters.
        /// </summary>
        private static bool StoreBaseType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentType, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool derives, ref Exception error, ref string className, string code)
        {
            INamedTypeSymbol symbol = classSymbol;
			baseType = symbol;
			state = 133;
		return default;
        }

        /// <summary>
        /// Looks up the type hint through ArgCountScope and keeps the resulting name in
        /// resolvedTypeName, where the following steps read it. A non-null name gives 0 * 1 + 321 =
        /// 321 and a null name gives 322, so the two cases continue on separate paths.
        /// </summary>
        private static void ResolveTypeName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A null object from ArgCountScope gives a null name. Only the name is checked for
            // null below.
            string name = GhostWriter.getCanReuseTransformgetImplementedInterfaces.TopTokenElevationType.ArgCountScope(typeHint)?.Name;
			resolvedTypeName = name;
		int branch;
			if(resolvedTypeName != null)
			{ branch = 0; }
			else
			{
			branch = 1;
			}
			int next = branch * 1 + 321;
			state = next;
        }

        private static void ApplyCodeAndLeave(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref string path, ref string content, ref string code, ref string target, ref Exception error, CodeIDECSharpComponent component)
        {
            // Hands the current code to the component through DSASegmentSeparator before leaving.
            component.DSASegmentSeparator(code);
			// Instead of setting state, the step records exit kind 5 and keeps 436 in resumeState
			// for the step after the exit.
			exitKind = 5;
			resumeState = 436;
        }

        /// <summary>
        /// First of the two value tests. A non-null value gives branch 0 and state 72, and a null
        /// value gives 1 * 3 + 72 = 75. State 75 is also where BranchOnEmptyValue sends an empty
        /// value, so null and empty values share one path. Only value is read; every other
        /// parameter is passed through unchanged.
        /// </summary>
        private static void BranchOnValueNull(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object lockObject, ref string folder, ref string path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string content, ref string target, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            int branch;
			if(value != null)
			{ branch = 0; }
			else
			{
			branch = 1;
			}
			int next = branch * 3 + 72;
			state = next;
        }

        /// <summary>
        /// Resets className to null before continuing at 125. Whatever runs there sees null unless
        /// a later step assigns a name. The returned bool is always default false.
        /// </summary>
        private static bool ClearClassName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentType, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool derives, ref Exception error, ref string className, string code)
        {
            className = null;
			state = 125;
		return default;
        }

        /// <summary>
        /// Starts work on the file the enumerator currently points to. File.ReadAllLines loads
        /// every line into memory and throws if the file cannot be read. The returned string is
        /// always null; only state matters.
        /// </summary>
        private static string ReadCurrentFile(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref setProcessorArchitectureWdiDiagnostic closure, ref object lockObject, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string fileName, ref string otherFile, ref List<string> mergedUsings, ref List<string> mergedBody, ref string header, ref string body, ref string currentFileName, ref List<string> result, string root)
        {
            string[] fileLines = System.IO.File.ReadAllLines(fileEnumerator.Current);
			// Fresh usingLines and bodyLines lists replace the previous ones, so the lines of each
			// file are gathered separately and the lists from an earlier file are not appended to.
			List<string> newUsingLines = new List<string>();
			usingLines = newUsingLines;
			List<string> newBodyLines = new List<string>();
			bodyLines = newBodyLines;
			string[] allLines = fileLines;
			lines = allLines;
			// lineIndex restarts at 0 for the new file before control continues at 260.
			int start = 0;
			lineIndex = start;
			state = 260;
		return default;
        }

        private static string AddCurrentFileName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref setProcessorArchitectureWdiDiagnostic closure, ref object lockObject, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string fileName, ref string otherFile, ref List<string> mergedUsings, ref List<string> mergedBody, ref string header, ref string body, ref string currentFileName, ref List<string> result, string root)
        {
            // Current must be read before MoveNext is called. Afterwards it would refer to the
            // following file, or to nothing once the list is used up.
            string current = fileEnumerator.Current;
			currentFileName = current;
			// HashSet.Add ignores a name that is already present, so a file name that appears
			// twice in the list leaves one entry and throws nothing.
			seenFiles.Add(currentFileName);
		// MoveNext both advances the enumerator and picks the branch. True gives 1 * -2 + 283 =
		// 281 and false gives 0 * -2 + 283 = 283.
		int next = (fileEnumerator.MoveNext() ? 1 : 0) * -2 + 283;
			state = next;
		return default;
        }

        private static void BranchOnOutputIndex(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Loop test over outputs. While outputLoopIndex < outputs.Count the flag is 1 and the
            // state is 1 * -2 + 337 = 335. Once the index reaches Count the flag is 0 and the
            // state is 337. With two outputs, indices 0 and 1 go to 335 and index 2 goes to 337.
            // With no outputs, the first test already goes to 337.
            int next = (outputLoopIndex < outputs.Count ? 1 : 0) * -2 + 337;
			state = next;
        }

        private static void JumpToCompilation(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Unconditional jump to 298; no value is read or changed.
            state = 298;
        }

        private static string AddUsingLine(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref setProcessorArchitectureWdiDiagnostic closure, ref object lockObject, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string fileName, ref string otherFile, ref List<string> mergedUsings, ref List<string> mergedBody, ref string header, ref string body, ref string currentFileName, ref List<string> result, string root)
        {
            // Adds line as it was read, not trimmed, to this file's usingLines, then continues at
            // 259. The returned string is always null.
            usingLines.Add(line);
			state = 259;
		return default;
        }

        private static void ReportErrorAndLeave(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Passes errorMessage to the component through
            // RunContinuationsAsynchronouslyIDictionary before leaving.
            component.RunContinuationsAsynchronouslyIDictionary(errorMessage);
			// Records exit kind 3 and keeps 388 in resumeState, leaving state itself unchanged.
			exitKind = 3;
			resumeState = 388;
        }

        private static bool CheckScriptFolder(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string folder, ref string path, ref string content, ref bool exists, ref string fileName, ref object lockObject, CodeIDECSharpComponent component, string name)
        {
            // The script folder path comes from the component and is stored in folder for the
            // later steps of this routine.
            string scriptFolder = component.GetScriptFolderPath();
			folder = scriptFolder;
		// An existing folder gives 1 * 1 + 13 = 14 and a missing one gives 13. Directory.Exists
		// also returns false for a null or invalid path, or for one the process may not access, so
		// those cases follow the missing-folder path too.
		int next = (System.IO.Directory.Exists(folder) ? 1 : 0) * 1 + 13;
			state = next;
		return default;
        }

        private static void ResumeAfterAwait(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string header, ref List<ReplacementCulturesEmitCalli>.Enumerator bindingEnumerator, ref ReplacementCulturesEmitCalli binding, ref ReplacementCulturesEmitCalli currentBinding, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string accessText, ref string typeHint, ref string parameterName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputLoopIndex, ref DefaultInterpolatedStringHandler builder10, ref string returnLine, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string wrappedCode, ref string scriptPath, ref ValueTuple<int, int> lineOffset, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectDirectory, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Unconditional jump to 374; no value is read or changed.
            state = 374;
        }
    }
}
