/*
 * Holds individual steps of the component's script workflow as static methods that share all their
 * working values through ref parameters. Each step reads or updates those values, then usually
 * writes the number of the next step into state. Branches are computed arithmetically: a 0-or-1
 * flag times a stride, plus a base, picks one of two step numbers. The steps trim surplus input
 * parameters, parse parameter definitions and read the script file, test the script path and
 * folder, run a compiled Roslyn script and keep its return value, walk parameter and name
 * enumerators, and post runtime errors. A few steps set scope and resume together instead of
 * choosing a new state.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using ParamInfo = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor;
using NameSettings = GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Removes the component's last input parameter. It then compares the remaining input count
        /// with the parsed parameter list inputs to choose the next step. Only component, inputs
        /// and state are used; every other ref argument passes through unchanged.
        /// </summary>
        private static void RemoveLastInput(ref int state, ref int scope, ref int resume, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param inputParam, ref object instance, ref IGH_Param newInput, ref int inputIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Always takes the final entry, so surplus inputs are trimmed from the end and earlier
            // inputs keep their positions. The true argument is Grasshopper's isolate flag for the
            // removed parameter. At least one input must exist, or the index Count - 1 becomes -1
            // and the indexer throws.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // If inputs still outnumber parsed entries, the result is 1 * -2 + 171 = 169;
            // otherwise it is 171. For example, with 5 inputs and 3 entries, this removal leaves 4
            // and gives 169. With 3 inputs and 3 entries, it gives 171.
            int next = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 171;
            state = next;
        }

        /// <summary>
        /// Branches on whether scriptPath is already held in the component's
        /// GetKeyAlgorithmIntBitsToDouble collection. It takes the same long parameter list as the
        /// other script-loading steps, so values can pass between them unchanged.
        /// </summary>
        private static void CheckScriptPathKnown(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A contained path gives 1 * 2 + 383 = 385; an unknown one gives 383.
            // ContinueAfterCompile also jumps straight to 385, so both reach the same step.
            int next = (component.GetKeyAlgorithmIntBitsToDouble.Contains(scriptPath) ? 1 : 0) * 2 + 383;
            state = next;
        }

        /// <summary>
        /// Runs the compiled script synchronously and keeps its ScriptState in scriptState. It
        /// stores the script's return value on the component, then branches on whether that value
        /// is null. Always returns false; the outcome is carried only by state and the ref values.
        /// </summary>
        private static bool RunScriptForOutput(ref int state, ref int scope, ref int resume, Exception caught, ref object output, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool result, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Script<object> current = script;
            // The default token can never be cancelled, so nothing here can stop the run once it
            // starts.
            cancellation = default(CancellationToken);
            // Reading Result blocks the calling thread until the script finishes. Null globals
            // give the script no host object. A null catchException lets exceptions thrown by the
            // script propagate, and Result wraps them in an AggregateException.
            ScriptState<object> ran = current.RunAsync(null, null, cancellation).Result;
            scriptState = ran;
            // ReturnValue is the value the script produced, or null when it produced none.
            // StatusArrayListDebugView keeps it on the component beyond this step.
            component.StatusArrayListDebugView = scriptState.ReturnValue;
            int flag;
            if (component.StatusArrayListDebugView != null) flag = 0; else {
                flag = 1;
            }
            // A non-null return value gives 0 * 2 + 423 = 423; a null one gives 425.
            int next = flag * 2 + 423;
            state = next;
            return false;
        }

        /// <summary>
        /// Clears scope to 0 and does not write state, so the step number stays as the previous
        /// step left it.
        /// </summary>
        private static void ResetScope(ref int state, ref int scope, ref int resume, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param inputParam, ref object instance, ref IGH_Param newInput, ref int inputIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            scope = 0;
        }

        /// <summary>
        /// Branches on whether the component's CopyFromELEMDESC member currently holds a value.
        /// </summary>
        private static void CheckRunMethod(ref int state, ref int scope, ref int resume, Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo setMethod, ref object[] setArgs, ref object[] getArgs, ref List<ParamInfo> parameters, ref int paramIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int flag;
            if (component.CopyFromELEMDESC == null) flag = 0; else {
                flag = 1;
            }
            // A null member gives 0 * 1 + 220 = 220; any value gives 221.
            int next = flag * 1 + 220;
            state = next;
        }

        /// <summary>
        /// Turns the found flag from the class search into the next step number. Of its many syntax
        /// and semantic arguments, only found is read.
        /// </summary>
        private static bool CheckClassFound(ref int state, ref int scope, ref int resume, Exception caught, ref object output, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool matches, ref Exception error, ref string message, string code)
        {
            // found true gives 1 * 2 + 128 = 130; false gives 128.
            int next = (found ? 1 : 0) * 2 + 128;
            state = next;
            // Always false; the branch is carried by state alone.
            return false;
        }

        /// <summary>
        /// Branches on ScriptFolderPathExist for the name-collecting steps, which share knownNames,
        /// settings and nameEnumerator with MoveToNextName.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int scope, ref int resume, Exception caught, ref string folder, ref object output, ref HashSet<string> knownNames, ref NameSettings settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool exists, CodeIDECSharpComponent component)
        {
            // An existing folder gives 1 * 1 + 434 = 435; an absent one gives 434.
            int next = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;
            state = next;
            return false;
        }

        /// <summary>
        /// Sets scope to 4 and resume to 403 and leaves state alone. ParseParamsAndReadScript
        /// writes the same scope with resume 313, so the resume value is what tells the two apart.
        /// </summary>
        private static void EnterScriptTry(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            scope = 4;
            resume = 403;
        }

        /// <summary>
        /// Checks whether a type was resolved. The method reference and methodName are carried
        /// along, but only type is read.
        /// </summary>
        private static bool CheckTypeResolved(ref int state, ref int scope, ref int resume, ref MethodInfo method, Type type, string methodName)
        {
            int flag;
            if (type == null) flag = 0; else {
                flag = 1;
            }
            // A null type gives 0 * 1 + 251 = 251; a resolved type gives 252.
            int next = flag * 1 + 251;
            state = next;
            return false;
        }

        /// <summary>
        /// Posts an error-level runtime message on the component, using the text held in
        /// ToIntPtrSpacingCombiningMark, so Grasshopper shows the component in its error state. It
        /// then sets scope to 1 and resume to 236 without writing state.
        /// </summary>
        private static void ReportRunError(ref int state, ref int scope, ref int resume, Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo setMethod, ref object[] setArgs, ref object[] getArgs, ref List<ParamInfo> parameters, ref int paramIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ToIntPtrSpacingCombiningMark);
            scope = 1;
            resume = 236;
        }

        private static void ParseParamsAndReadScript(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Stores the parsed parameter definitions in setWindowTopBr. AdvanceParamIndex later
            // reads that list's Count as its loop bound, so the list must be set before that loop
            // runs.
            component.setWindowTopBr = component.ParseScriptParams();
            // GetScriptFilePath supplies the path. The string returned by
            // TypeLibVarAttributeCheckOpenSubKeyWithWritablePermission becomes scriptText for the
            // steps after it.
            string text = component.TypeLibVarAttributeCheckOpenSubKeyWithWritablePermission(component.GetScriptFilePath());
            scriptText = text;
            // Uses the same scope value as EnterScriptTry but a different resume target, 313.
            scope = 4;
            resume = 313;
        }

        /// <summary>
        /// Reads the access mode of the parameter at paramIndex and branches on item access versus
        /// list or tree access.
        /// </summary>
        private static void CheckInputAccess(ref int state, ref int scope, ref int resume, Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo setMethod, ref object[] setArgs, ref object[] getArgs, ref List<ParamInfo> parameters, ref int paramIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // paramIndex must lie inside parameters, or the list indexer throws
            // ArgumentOutOfRangeException.
            GH_ParamAccess paramAccess = parameters[paramIndex].Access;
            access = paramAccess;
            int flag;
            if (access == GH_ParamAccess.item) flag = 0; else {
                flag = 1;
            }
            // Item access gives 0 * 1 + 223 = 223; list or tree access gives 224.
            int next = flag * 1 + 223;
            state = next;
        }

        /// <summary>
        /// Tests whether the script file is present on disk and branches on the answer.
        /// </summary>
        private static void CheckScriptFileExists(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int flag;
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // or one the process cannot access. All of these take the absent-file branch.
            if (File.Exists(scriptPath)) flag = 0; else {
                flag = 1;
            }
            // An existing file gives 0 * 2 + 382 = 382; an absent file gives 384.
            int next = flag * 2 + 382;
            state = next;
        }

        /// <summary>
        /// Disposes the key/value entry enumerator and sets scope to 4. It returns null; the names
        /// list is reached through the ref names argument instead.
        /// </summary>
        private static List<string> DisposeEntryEnumerator(ref int state, ref int scope, ref int resume, Exception caught, ref List<string> names, ref object output, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string item, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            entryEnumerator.Dispose();
            scope = 4;
            return null;
        }

        /// <summary>
        /// Asks NotSupportedExceptionUCOMITypeComp to resolve name, which writes its result into
        /// resolved, and branches on whether it succeeded.
        /// </summary>
        private static void TryResolveName(ref int state, ref int scope, ref int resume, Exception caught, ref object output, ref string source, ref string name, ref string resolved, ref string message, ref Exception error, CodeIDECSharpComponent component)
        {
            // Success gives 1 * 1 + 453 = 454; failure gives 453. resolved is assigned on both
            // paths, because an out argument must be set by the callee.
            int next = (component.NotSupportedExceptionUCOMITypeComp(name, out resolved) ? 1 : 0) * 1 + 453;
            state = next;
        }

        /// <summary>
        /// Records the file path of the Grasshopper assembly, then moves on to step 65
        /// unconditionally.
        /// </summary>
        private static void GetGrasshopperLocation(ref int state, ref int scope, ref int resume, Exception caught, ref string code, ref object output, ref string folder, ref string fileName, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string grasshopperPath, ref string rhinoPath, ref string value, CodeIDECSharpComponent component)
        {
            // typeof(GH_Component).Assembly is the assembly that defines GH_Component, and
            // Location is the file it was loaded from. Location is an empty string if that
            // assembly was loaded from bytes rather than from a file.
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            state = 65;
        }

        /// <summary>
        /// Advances the loop index over the parsed parameter list in setWindowTopBr and decides
        /// whether to go round again.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The index moves forward before the bound check, so the comparison sees the new
            // value.
            int nextIndex = index + 1;
            index = nextIndex;
            // With 3 parsed entries and index now 2, 2 < 3 gives 1 * -5 + 365 = 360 to continue.
            // When index reaches 3, the result is 365. An empty list also gives 365 on the first
            // call.
            int next = (index < component.setWindowTopBr.Count ? 1 : 0) * -5 + 365;
            state = next;
        }

        /// <summary>
        /// Advances the name enumerator and branches on whether another name is available.
        /// </summary>
        private static bool MoveToNextName(ref int state, ref int scope, ref int resume, Exception caught, ref string folder, ref object output, ref HashSet<string> knownNames, ref NameSettings settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool exists, CodeIDECSharpComponent component)
        {
            // Another name gives 1 * -4 + 441 = 437; an exhausted enumerator gives 441. After
            // MoveNext returns false, Current must not be relied on.
            int next = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 441;
            state = next;
            // Always false; only state carries the branch.
            return false;
        }

        /// <summary>
        /// Moves to step 354 unconditionally, without reading any of its arguments.
        /// </summary>
        private static void ContinueAfterLoad(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 354;
        }

        /// <summary>
        /// Advances the enumerator over the run method's parameter syntax list and branches on
        /// whether another parameter remains. It returns null; the collected parameters live in the
        /// ref arguments.
        /// </summary>
        private static List<ParamInfo> MoveToNextParameter(ref int state, ref int scope, ref int resume, ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object output, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component)
        {
            // Another parameter gives 1 * -13 + 165 = 152; the end of the list gives 165.
            int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
            state = next;
            return null;
        }

        /// <summary>
        /// Checks whether the component's ReceiveHandledsetDefaultThreadCurrentCulture string holds
        /// any text.
        /// </summary>
        private static bool CheckScriptCode(ref int state, ref int scope, ref int resume, Exception caught, ref object output, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool result, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Null or empty gives 1 * 2 + 417 = 419; anything else gives 417. Whitespace-only text
            // therefore counts as non-empty.
            int next = (string.IsNullOrEmpty(component.ReceiveHandledsetDefaultThreadCurrentCulture) ? 1 : 0) * 2 + 417;
            state = next;
            // Always false; the choice travels through state.
            return false;
        }

        private static void ContinueAfterCompile(ref int state, ref int scope, ref int resume, Exception caught, ref string scriptText, ref Exception error, ref object output, ref bool success,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputInfo, ref ParamInfo outputInfo,
            ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string hintName, ref string line,
            ref int lineIndex, ref GH_ParamAccess access, ref string accessName, ref int position, ref string word, ref int index,
            ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string wrapped,
            ref ValueTuple<int, int> range, ref string folder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string scriptPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Jumps to step 385, the same step CheckScriptPathKnown picks when the path is already
            // known.
            state = 385;
        }
    }
}
