/*
 * Each static method here is one step of a longer routine: it does a small piece of work on
 * variables that the steps share by ref, then writes the number of the next step into state. Steps
 * from several routines sit side by side, and their parameter lists tell them apart. One routine
 * splits user code into lines and walks parameters to build source text. Others check which files
 * of a project folder exist, read Grasshopper inputs by reflection and write outputs, or walk
 * class declarations with Roslyn. A few steps set exitState and resumeState as well as, or instead
 * of, state.
 */
using System;
using System.IO;
using System.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test for the line-by-line scan of the user code. While lineIndex still points
        /// inside lines, control goes to step 354 to handle that line. Once every line has been
        /// consumed, control goes to step 361. An empty lines array goes straight to 361 without
        /// visiting any line.
        /// </summary>
        private static void idDebuggerStepThroughAttribute(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            // Worked example: with three lines, lineIndex values 0, 1 and 2 each lead to 354, and
            // the value 3 leads to 361. This holds only if a later step raises lineIndex by one
            // before it comes back to this test.
            state = (lineIndex < lines.Length) switch { false => 361, _ => 354 };
        }
        /// <summary>
        /// Adds the current line to usingLines and not to bodyLines, then continues at 359. Which
        /// lines reach this step is decided by the step that branches here.
        /// </summary>
        private static void MultiDomainFileSecurity(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            // The raw line is stored, not trimmedLine, so any leading or trailing whitespace in
            // the original text stays in usingLines.
            usingLines.Add(line);
            state = 359;
        }
        /// <summary>
        /// Null guard before a method is looked up on a type. A null type goes to step 237 and a
        /// non-null type goes to 238. The returned default (false) carries no decision, because the
        /// branch is made only through state.
        /// </summary>
        private static bool getWebNametdescAlias(ref int state, ref int exitState, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string methodName)
        {
            state = (type != null) switch { false => 237, _ => 238 };
            return default;
        }
        /// <summary>
        /// Copies the enumerator's current string into item and itemText and tests whether it
        /// begins with a two-character prefix. Items that match go to step 366 and all other items
        /// go to 367.
        /// </summary>
        private static void StfldgetIsTypeDef(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
			// Current is read here without a MoveNext call, so itemEnumerator must already have
			// been advanced to a valid element before this step runs.
			var current = itemEnumerator.Current;
            item = current;
			var itemCopy = item;
            itemText = itemCopy;
			var text = itemText;
			// The prefix is built at runtime into a char array from XORed constant pairs, and
			// scratch keeps a reference to that array. Changing either constant pair changes which
			// items take the 366 branch.
			var prefix = new char[2];
            scratch = prefix;
            prefix[0] = (char)(0xEE ^ 0xC0);
            prefix[1] = (char)(0xCA ^ 0xE4);
			// StartsWith(string) with no comparison argument compares using the current culture.
			// An item that is exactly the two characters also matches. A null item makes this call
			// throw NullReferenceException.
			var startsWithPrefix = text.StartsWith(new string(prefix));
            state = startsWithPrefix switch { false => 367, _ => 366 };
        }
        /// <summary>
        /// Final step of the class search. It hands back the shared result flag as the routine's
        /// return value and sets exitState to 0.
        /// </summary>
        private static bool IEnumConnectionPointsEnumHelper(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            var value = result;
            exitState = 0;
            return value;
        }
        /// <summary>
        /// Existence check for the project's references file. A missing file goes to step 42 and an
        /// existing one goes to 43. The settings and code file checks below follow the same
        /// pattern, each with its own pair of target steps.
        /// </summary>
        private static void LockRegionBuiltIn(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string baseFolder, ref string componentFolder, ref string projectFolder, ref string sourceFolder, ref string binFolder, ref string objFolder, ref string projectName, ref string projectFile, ref string codeFile, ref string solutionFile, ref string settingsFile, ref string referencesFile, ref string launchFile, ref string workspaceFile, ref string codeText, ref string projectText, ref string settingsText, ref string referencesText, ref string launchText, ref string workspaceText, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string componentId, ref System.Guid guid, ref string solutionText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler solutionBuilder, ref string editorPath, ref string editorArguments, ref string folderName, string documentName, string code, CodeIDECSharpComponent component)
        {
            state = (File.Exists(referencesFile)) switch { false => 42, _ => 43 };
        }
        /// <summary>
        /// Unconditional jump to step 77 in the routine that walks packageEnumerator. This step
        /// reads and writes no other shared variable.
        /// </summary>
        private static void ResourceManagerMediatorTaskFactory(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string packageFolder, ref object scratch, ref string configPath, ref string sourceUrl, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packagePath, ref string packageSource, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            state = 77;
        }
        /// <summary>
        /// Opening step of the routine that takes source. It sets succeeded to false, so succeeded
        /// stays false until a later step sets it true. It also records exitState 4 and resumeState
        /// 21.
        /// </summary>
        private static bool PreLoadEntrygetGenericTypeArguments(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref string header, ref string body, ref bool succeeded, ref string errorMessage, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            var initial = false;
            succeeded = initial;
            // This step leaves state untouched, so the next step is chosen from the exitState and
            // resumeState pair written here rather than from state.
            exitState = 4;
            resumeState = 21;
            return default;
        }
        /// <summary>
        /// Closing step of a restore sequence. It reloads the saved file content, then the
        /// dependencies, then raises RevertDenyILegacyEvidenceAdapter and ends with exitState 0.
        /// </summary>
        private static void DeclaringMethodCryptDeriveKey(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            // File content is restored before dependencies. The flag is set only after both calls
            // have returned, so if either call throws, this step never sets it.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.RevertDenyILegacyEvidenceAdapter = true;
            exitState = 0;
        }
        /// <summary>
        /// Chooses how the parameter at paramIndex is handled while data moves between Grasshopper
        /// and the user code. An output parameter goes to step 199 and an input parameter goes to
        /// 190.
        /// </summary>
        private static void FrameworkDisplayNameCancellationCallbackInfo(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object item, ref System.Type itemType, ref object itemValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // paramIndex must be a valid index into NonCanonicalDataGetSystemTimeZones here. The
            // advancing steps below check it against Count before they come back to 189.
            var isOutput = component.NonCanonicalDataGetSystemTimeZones[paramIndex].IsOutput;
            state = isOutput switch { false => 190, _ => 199 };
        }
        /// <summary>
        /// Existence check for the settings file. A missing file goes to step 40 and an existing
        /// one goes to 41.
        /// </summary>
        private static void LeaseLifeTimeServicePropertySelfAffectingProcessMgmt(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string baseFolder, ref string componentFolder, ref string projectFolder, ref string sourceFolder, ref string binFolder, ref string objFolder, ref string projectName, ref string projectFile, ref string codeFile, ref string solutionFile, ref string settingsFile, ref string referencesFile, ref string launchFile, ref string workspaceFile, ref string codeText, ref string projectText, ref string settingsText, ref string referencesText, ref string launchText, ref string workspaceText, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string componentId, ref System.Guid guid, ref string solutionText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler solutionBuilder, ref string editorPath, ref string editorArguments, ref string folderName, string documentName, string code, CodeIDECSharpComponent component)
        {
            state = (File.Exists(settingsFile)) switch { false => 40, _ => 41 };
        }
        /// <summary>
        /// Advances past the parameter just handled: inputIndex and paramIndex both move up by one.
        /// Control then loops to step 189 while parameters remain, or goes to 201 after the last
        /// one.
        /// </summary>
        private static void getLanguageVendorGetNextArgType(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object item, ref System.Type itemType, ref object itemValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            var nextInput = inputIndex + 1;
            inputIndex = nextInput;
			var nextParam = paramIndex + 1;
            paramIndex = nextParam;
			// Worked example with four parameters: once paramIndex becomes 3, the test 3 < 4 sends
			// control to 189. Once it becomes 4, the test fails and control goes to 201. With no
			// parameters at all, this step would go to 201 on its first run.
			var hasMore = paramIndex < component.NonCanonicalDataGetSystemTimeZones.Count;
            state = hasMore switch { false => 201, _ => 189 };
        }
        /// <summary>
        /// Keeps the symbol that was declared for the current class declaration as classSymbol,
        /// then moves to step 141. The returned default (false) does not decide anything; state
        /// does.
        /// </summary>
        private static bool ParallelLoopEndgetIsHeld(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            classSymbol = declaredSymbol;
            state = 141;
            return default;
        }
        /// <summary>
        /// Writes the value computed for outputIndex to the data access with item-style SetData,
        /// then moves to step 214. outputValues must hold at least outputIndex + 1 entries.
        /// </summary>
        private static void NoPrincipalEnvironmentVariableTarget(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object item, ref System.Type itemType, ref object itemValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
            state = 214;
        }
        /// <summary>
        /// Moves paramEnumerator to the next parameter. If one exists, control goes to step 311;
        /// once the list is exhausted, it goes to 313.
        /// </summary>
        private static void tickNowgetOutputEncoding(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it is passed by ref and MoveNext advances the
            // shared enumerator. A by-value copy would be advanced and then dropped, and the
            // caller's enumerator would stay where it was.
            var hasNext = paramEnumerator.MoveNext();
            state = hasNext switch { false => 313, _ => 311 };
        }
        /// <summary>
        /// Branches on whether any class declarations were collected from the syntax tree. None
        /// goes to step 151 and at least one goes to 152.
        /// </summary>
        private static bool CreateComInstanceFromgetTitle(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            state = (hasClasses) switch { false => 151, _ => 152 };
            return default;
        }
        /// <summary>
        /// Null test on itemEnumerator. A non-null enumerator goes to step 374 and a null one goes
        /// to 375, so the two cases are handled by different steps.
        /// </summary>
        private static void GetElementIntBitsToDouble(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            state = (itemEnumerator is null) switch { false => 374, _ => 375 };
        }
        /// <summary>
        /// Existence check for the code file. A missing file goes to step 31 and an existing one
        /// goes to 37.
        /// </summary>
        private static void MinorRevisiongetEventHandlerType(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string baseFolder, ref string componentFolder, ref string projectFolder, ref string sourceFolder, ref string binFolder, ref string objFolder, ref string projectName, ref string projectFile, ref string codeFile, ref string solutionFile, ref string settingsFile, ref string referencesFile, ref string launchFile, ref string workspaceFile, ref string codeText, ref string projectText, ref string settingsText, ref string referencesText, ref string launchText, ref string workspaceText, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string componentId, ref System.Guid guid, ref string solutionText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler solutionBuilder, ref string editorPath, ref string editorArguments, ref string folderName, string documentName, string code, CodeIDECSharpComponent component)
        {
            state = (File.Exists(codeFile)) switch { false => 31, _ => 37 };
        }
        /// <summary>
        /// Unconditional jump to step 15. The returned default (false) is not used to choose the
        /// next step.
        /// </summary>
        private static bool ConditionalAttributeExpired(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref string header, ref string body, ref bool succeeded, ref string errorMessage, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            state = 15;
            return default;
        }
        /// <summary>
        /// Reads one tree-access input by reflection. It resolves a type for the parameter, creates
        /// an empty GH_Structure of that type, and finds a generic IGH_DataAccess method with the
        /// shared predicate. It closes that method over the type, invokes it for inputIndex, and
        /// stores the filled structure in inputValues.
        /// </summary>
        private static void StringHandleOnStackGetStringComparer(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object item, ref System.Type itemType, ref object itemValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The parameter's Type is passed through FindTypesActivationData, and the result
            // becomes the generic argument for both the structure and the data-access method. Both
            // must agree on that argument, or Invoke rejects the tree argument.
            var foundType = GhostWriter.src.eventMessageControlCHooker.OverflowICOMServerEntry.FindTypesActivationData(component.NonCanonicalDataGetSystemTimeZones[paramIndex].Type);
            treeType = foundType;
			// MakeGenericType builds GH_Structure<T> for the resolved T. Activator.CreateInstance
			// then calls that type's parameterless constructor, giving an empty structure to pass
			// in.
			var newTree = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(treeType));
            tree = newTree;
			// The first IGH_DataAccess method that satisfies the predicate is closed over
			// treeType. If no method matches, FirstOrDefault yields null and the MakeGenericMethod
			// call throws.
			var treeMethod = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault((method) => CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.ApplicationgetKeysNormalized(method)).MakeGenericMethod(treeType);
            getTreeMethod = treeMethod;
			// The argument array is kept in getTreeArgs because reflection writes the new value of
			// an out or ref argument back into its array slot. That is why slot 1 is read after
			// the call instead of the local tree.
			var treeArgs = new object[] { inputIndex, tree };
            getTreeArgs = treeArgs;
			// The bool returned by the data-access method is discarded. Either way, inputValues
			// receives whatever slot 1 holds once the call returns.
			_ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);
			inputValues[inputIndex] = getTreeArgs[1];
			// Both counters advance together, and the loop test then matches the one in
			// getLanguageVendorGetNextArgType: step 189 while parameters remain, step 201 after
			// the last.
			var nextInput = inputIndex + 1;
            inputIndex = nextInput;
			var nextParam = paramIndex + 1;
            paramIndex = nextParam;

			var hasMore = paramIndex < component.NonCanonicalDataGetSystemTimeZones.Count;
            state = hasMore switch { false => 201, _ => 189 };
        }
        /// <summary>
        /// Checks whether entryName appears in the IsInvalidTimeDriveType collection. A listed name
        /// goes to step 382 and any other name goes to 380.
        /// </summary>
        private static void setExceptionMessageTrySetCanceled(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception compileException, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper parameter, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper currentParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string inputDeclaration, ref string outputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string setterLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string getterLine, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputLine, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string assignmentLine, ref int lineCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string errorMessage, ref string projectText, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> itemEnumerator, ref string item, ref string itemText, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string entryName, ref System.Exception packageException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            state = (component.IsInvalidTimeDriveType.Contains(entryName)) switch { false => 380, _ => 382 };
        }
    }
}
