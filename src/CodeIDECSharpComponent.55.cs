/*
 * Holds single steps of the component's state machines for building, compiling, running and wiring
 * up a C# script, each written as a static method that takes the machine's locals by reference,
 * does one small piece of work and writes the next step's number into state. The steps do not call
 * one another, so the state value each one writes is the only link to the step that follows.
 * Branching steps turn a boolean into 0 or 1 and scale and offset it, so a single test picks
 * between two fixed state numbers. Steps that finish a path set mode to 0, and others set it to 3,
 * 4 or 5. They read and write shared component fields such as compiledResult, entryPoint,
 * compileErrorMessage, scriptParameters and the Params input and output lists, so the order of
 * steps decides what those fields hold.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Converts the current input value into the form the script expects and stores it in the
        /// argument slot at argumentIndex. The caller must have sized arguments so that
        /// argumentIndex is in range, or the store throws IndexOutOfRangeException. Afterwards the
        /// machine moves to state 212.
        /// </summary>
        private static void ConvertInputValue(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref object[] values, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo runMethod, ref object result, ref Type resultType, ref object boxed, ref MethodInfo getter, ref object[] getterArguments, ref object[] outputValues, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The converter is reached through its shared Instance, so each slot is converted by
            // the same object, one slot per visit of this step.
            arguments[argumentIndex] = InputConverter.Instance.ToScriptValue(value);
            state = 212;
        }
        /// <summary>
        /// Steps the candidate list's enumerator and picks the next state from the result; the
        /// returned string is only a default placeholder for the method's signature.
        /// </summary>
        private static string AdvanceCandidateEnumerator(ref int state, ref int mode, ref int resumeState, Exception caught, ref ReferenceSearchScope scope, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> directories, ref List<string> references, ref string[] parts, ref int partIndex, ref string part, ref string candidate, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> resolved, ref List<string> missing, ref string fileName, ref string fullPath, ref string assemblyName, ref List<string> result, string source)
        {
            // When MoveNext finds another candidate this gives 1 * -16 + 262 = 246, which handles
            // that candidate; when the list is exhausted it gives 0 * -16 + 262 = 262, which
            // leaves the loop. The enumerator is a struct passed by ref, so advancing it here
            // advances the caller's copy too.
            state = (candidateEnumerator.MoveNext() ? 1 : 0) * -16 + 262;
            string value = default;
            return value;
        }
        /// <summary>
        /// Records a failed compilation on the component and stops the machine, so later runs do
        /// not use the results of an earlier successful compile.
        /// </summary>
        private static void ReportCompileError(ref int state, ref int mode, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
            // The message is kept on the component as well as posted, so it stays readable after
            // the runtime messages shown on the canvas have been cleared.
            component.compileErrorMessage = message;
            // compiledResult and entryPoint are cleared together, so that neither is left pointing
            // at a compilation that no longer matches the source.
            component.compiledResult = null;
            component.entryPoint = null;
            // Posting at Error level makes Grasshopper mark the component as failed with this
            // text.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            mode = 0;
        }
        /// <summary>
        /// Ends the state machine without touching any other local or component field.
        /// </summary>
        private static void ExitStateMachine(ref int state, ref int mode, ref int resumeState)
        {
            mode = 0;
        }
        /// <summary>
        /// Ends a file check that did not succeed, returning false to the caller and stopping the
        /// machine.
        /// </summary>
        private static bool FinishFileCheck(ref int state, ref int mode, ref int resumeState, Exception caught, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            bool result = false;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Builds the lazily evaluated sequence of input names and hands it back as the machine's
        /// final result.
        /// </summary>
        private static IEnumerable<string> CreateInputNamesIterator(ref int state, ref int mode, ref int resumeState, CodeIDECSharpComponent component)
        {
            // The value -2 is passed into the iterator's constructor as it stands.
            InputNamesIterator iterator = new InputNamesIterator(-2);
            // Owner ties the iterator to this component instance, so the names it yields are read
            // from the component only when the sequence is enumerated, not when it is created.
            iterator.Owner = component;
            mode = 0;
            return iterator;
        }
        /// <summary>
        /// Jumps straight to state 274, skipping the candidate scan. The returned string is only a
        /// default placeholder.
        /// </summary>
        private static string SkipToReferenceLookup(ref int state, ref int mode, ref int resumeState, Exception caught, ref ReferenceSearchScope scope, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> directories, ref List<string> references, ref string[] parts, ref int partIndex, ref string part, ref string candidate, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> resolved, ref List<string> missing, ref string fileName, ref string fullPath, ref string assemblyName, ref List<string> result, string source)
        {
            state = 274;
            string value = default;
            return value;
        }
        /// <summary>
        /// Steps through the XML nodes of the settings document one node per visit.
        /// </summary>
        private static void AdvanceSettingsNodes(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref string settingsPath, ref string directory, ref string key, ref string value, ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement settings, ref XmlElement child, ref string message, ref Exception error, CodeIDECSharpComponent component)
        {
            // With another node available the next state is 1 * -6 + 459 = 453; when the nodes run
            // out it is 459. nodeEnumerator is the non-generic IEnumerator, so Current yields
            // object and needs a cast to XmlNode.
            state = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 459;
        }
        /// <summary>
        /// Marks the checked file as absent and hands control to mode 5 with resumeState set to 22,
        /// so the machine can continue from step 22 afterwards.
        /// </summary>
        private static bool FailFileCheck(ref int state, ref int mode, ref int resumeState, Exception caught, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            // exists is explicitly reset to false here, so it does not keep a value written by an
            // earlier check.
            bool notFound = false;
            exists = notFound;
            mode = 5;
            resumeState = 22;
            // The returned bool is only the default false; the result the caller acts on is
            // carried in exists.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Walks the placeholder-to-text replacement pairs that are applied to the template.
        /// </summary>
        private static void AdvanceReplacements(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref object scratch, ref string template, ref string code, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> replacementEnumerator, ref KeyValuePair<string, string> replacement, ref string placeholder, ref string text, ref string before, ref string after, CodeIDECSharpComponent component)
        {
            // If another pair exists the next state is 1 * -18 + 71 = 53, which applies it;
            // otherwise it is 71, which moves past the replacements.
            state = (replacementEnumerator.MoveNext() ? 1 : 0) * -18 + 71;
        }
        /// <summary>
        /// Tests whether a replacement sequence is present before the machine starts iterating it.
        /// </summary>
        private static void CheckReplacementEnumerator(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> inputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previous, ref string typeName, ref int count, ref string name, ref string description, ref string accessText, ref string declaration, ref string signature, ref string wrapper, ref int inputIndex, ref GH_ParamAccess access, ref string prefix, ref int prefixLength, ref string suffix, ref int suffixLength, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string namespaceName, ref string usingBlock, ref ValueTuple<int, int> lineMap, ref string fullSource, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> namespaceEnumerator, ref string importName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string message, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 0 * 1 + 369 = 369; a null one gives 370, so the
            // iteration steps are skipped instead of dereferencing null.
            state = (replacementEnumerator != null ? 0 : 1) * 1 + 369;
        }
        /// <summary>
        /// Routes the input at inputIndex to the step that declares it according to its Grasshopper
        /// access kind.
        /// </summary>
        private static void DispatchOnInputAccess(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> inputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previous, ref string typeName, ref int count, ref string name, ref string description, ref string accessText, ref string declaration, ref string signature, ref string wrapper, ref int inputIndex, ref GH_ParamAccess access, ref string prefix, ref int prefixLength, ref string suffix, ref int suffixLength, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string namespaceName, ref string usingBlock, ref ValueTuple<int, int> lineMap, ref string fullSource, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> namespaceEnumerator, ref string importName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string message, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Reading inputs[inputIndex] throws ArgumentOutOfRangeException if inputIndex is past
            // the end, so the index must be checked against inputs.Count before this step.
            GH_ParamAccess inputAccess = inputs[inputIndex].Access;
            access = inputAccess;
            // item goes to 381, list to 382 and tree to 383. Any other value of the enum,
            // including one cast from an undefined integer, falls to 384.
            switch (access)
            {
                case GH_ParamAccess.item:
                    state = 381;
                    break;
                case GH_ParamAccess.list:
                    state = 382;
                    break;
                case GH_ParamAccess.tree:
                    state = 383;
                    break;
                default:
                    state = 384;
                    break;
            }
        }
        /// <summary>
        /// Releases the namespace enumerator once the namespace loop ends, then switches to mode 3.
        /// </summary>
        private static void DisposeNamespaceEnumerator(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> inputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previous, ref string typeName, ref int count, ref string name, ref string description, ref string accessText, ref string declaration, ref string signature, ref string wrapper, ref int inputIndex, ref GH_ParamAccess access, ref string prefix, ref int prefixLength, ref string suffix, ref int suffixLength, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string namespaceName, ref string usingBlock, ref ValueTuple<int, int> lineMap, ref string fullSource, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> namespaceEnumerator, ref string importName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string message, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Dispose must come before the mode change, and the enumerator must not be advanced
            // again after this call.
            namespaceEnumerator.Dispose();
            mode = 3;
        }
        /// <summary>
        /// Finds the file location of the assembly that holds CodeIDEScriptBase, so the script can
        /// be compiled against the same base type the component loads.
        /// </summary>
        private static List<string> ResolveBaseAssemblyPath(ref int state, ref int mode, ref int resumeState, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument settings, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string baseAssemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string name, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Assembly.Location reads the path of the assembly already loaded in this process, not
            // of a copy somewhere else on disk.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            baseAssemblyPath = location;
            // A null path gives 1 * 5 + 92 = 97; any other path gives 92. The returned list is
            // only the default null.
            state = (baseAssemblyPath == null ? 1 : 0) * 5 + 92;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Decides whether an existing output parameter can be kept or must be replaced by one of
        /// the wanted type.
        /// </summary>
        private static void CheckOutputType(ref int state, ref int mode, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int definitionOffset, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // GetType is compared by exact identity, so an output whose class derives from
            // outputType still counts as different. A mismatch gives 0 * 1 + 188 = 188; an exact
            // match gives 189.
            state = (((object)component.Params.Output[outputIndex]).GetType() != outputType ? 0 : 1) * 1 + 188;
        }
        /// <summary>
        /// Returns the collected parameter list as the parser's result and stops the machine. The
        /// list returned is the caller's own object, so later changes to it show up in what was
        /// returned.
        /// </summary>
        private static List<ScriptParameter> ReturnParameters(ref int state, ref int mode, ref int resumeState, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> aliases, ref string settingsPath, ref XDocument settings, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOut, CodeIDECSharpComponent component)
        {
            List<ScriptParameter> result = parameters;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Moves to the next parameter and the next output slot together, keeping the two indices
        /// in step.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref object[] values, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo runMethod, ref object result, ref Type resultType, ref object boxed, ref MethodInfo getter, ref object[] getterArguments, ref object[] outputValues, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both counters rise by one on every visit, so their difference stays whatever it was
            // when the loop began.
            int nextParameter = parameterIndex + 1;
            parameterIndex = nextParameter;
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            // While parameterIndex is still below parameters.Count the next state is 1 * -8 + 230
            // = 222, which processes that parameter; once it reaches Count the loop ends at 230.
            // For three parameters starting at 0, the loop handles indices 0, 1 and 2 and then
            // exits.
            state = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 230;
        }
        /// <summary>
        /// Checks whether the component has more input parameters than the script declares, so the
        /// extra ones can be dealt with.
        /// </summary>
        private static void CheckExtraInputs(ref int state, ref int mode, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int definitionOffset, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // If Params.Input.Count exceeds inputs.Count the next state is 1 * -2 + 171 = 169; if
            // the counts are equal or the script declares more inputs, it is 171.
            state = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 171;
        }
        /// <summary>
        /// Checks that parameter definitions exist before they are used to read inputs and write
        /// outputs.
        /// </summary>
        private static void CheckParameterDefinitions(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref object[] values, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo runMethod, ref object result, ref Type resultType, ref object boxed, ref MethodInfo getter, ref object[] getterArguments, ref object[] outputValues, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Null scriptParameters gives 0 * 3 + 199 = 199; a present list, even an empty one,
            // gives 202.
            state = (component.scriptParameters == null ? 0 : 1) * 3 + 199;
        }
        /// <summary>
        /// Sets the suffix to an empty string with a length of 0 before the next step fills it in,
        /// so no text from an earlier build is carried over.
        /// </summary>
        private static void ResetSuffix(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> inputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previous, ref string typeName, ref int count, ref string name, ref string description, ref string accessText, ref string declaration, ref string signature, ref string wrapper, ref int inputIndex, ref GH_ParamAccess access, ref string prefix, ref int prefixLength, ref string suffix, ref int suffixLength, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string namespaceName, ref string usingBlock, ref ValueTuple<int, int> lineMap, ref string fullSource, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> namespaceEnumerator, ref string importName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string message, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // The empty array is also kept in scratch, and the string made from it has length 0,
            // which matches the suffixLength of 0 written below.
            char[] empty = new char[0];
            object boxed = empty;
            scratch = boxed;
            string emptyText = new string(empty);
            suffix = emptyText;
            int zero = 0;
            suffixLength = zero;
            state = 334;
        }
        /// <summary>
        /// Runs the compiled script and keeps the value it returns as the component's compiled
        /// result.
        /// </summary>
        private static bool RunRestoredScript(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string message, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Script<object> current = script;
            // A default token cannot be cancelled, so the run goes on until the script finishes or
            // throws.
            cancellation = default(CancellationToken);
            // Reading Result blocks the calling thread until the script completes; any exception
            // the script throws comes out wrapped in an AggregateException.
            ScriptState<object> runState = current.RunAsync((object)null, (Func<Exception, bool>)null, cancellation).Result;
            scriptState = runState;
            // ReturnValue is the value of the script's final expression, and storing it here
            // replaces any earlier compiled result.
            component.compiledResult = scriptState.ReturnValue;
            // A non-null result gives 0 * 2 + 393 = 393; a null one gives 395. The bool this
            // method returns is only the default false.
            state = (component.compiledResult != null ? 0 : 1) * 2 + 393;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Ends the settings-write path and stops the machine.
        /// </summary>
        private static void EndSettingsWrite(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref string settingsPath, ref string directory, ref string key, ref string value, ref Exception error, CodeIDECSharpComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Ends the settings-read path by handing control to mode 4.
        /// </summary>
        private static void EndSettingsRead(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref string settingsPath, ref string directory, ref string key, ref string value, ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement settings, ref XmlElement child, ref string message, ref Exception error, CodeIDECSharpComponent component)
        {
            mode = 4;
        }
        /// <summary>
        /// Copies one script parameter definition onto an existing output parameter and notifies
        /// Grasshopper that the parameters changed. outputIndex and definitionIndex must already
        /// point at the matching pair.
        /// </summary>
        private static void ApplyOutputDefinition(ref int state, ref int mode, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int definitionOffset, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.scriptParameters[definitionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.scriptParameters[definitionIndex].Name;
            // The output is fetched once into target, so the Description assignment below goes to
            // the same parameter whose names were just set.
            IGH_Param target = component.Params.Output[outputIndex];
            string description;
            // A null description is replaced by an empty string, so the output never takes a null
            // Description.
            if (component.scriptParameters[definitionIndex].Description == null)
            {
                char[] empty = new char[0];
                object boxed = empty;
                scratch = boxed;
                description = new string(empty);
            }
            else
            {
                description = component.scriptParameters[definitionIndex].Description;
            }
            ((IGH_InstanceDescription)target).Description = description;
            // Access decides whether the output delivers items, lists or trees, and it has to
            // match the definition so that the values the script returns are placed correctly.
            component.Params.Output[outputIndex].Access = component.scriptParameters[definitionIndex].Access;
            // OnParametersChanged runs once for each output updated, so the component's layout is
            // refreshed after each change, not only after the last one.
            component.Params.OnParametersChanged();
            // Moves on to step 191.
            state = 191;
        }
        /// <summary>
        /// Climbs one level up the base-type chain of a class symbol while looking for the script
        /// base type.
        /// </summary>
        private static bool MoveToBaseType(ref int state, ref int mode, ref int resumeState, Exception caught, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool matches, ref Exception error, ref string message, string source)
        {
            // BaseType is null for System.Object and for interfaces, which is what ends the climb.
            INamedTypeSymbol nextBase = ((ITypeSymbol)baseType).BaseType;
            baseType = nextBase;
            // A null base gives 0 * -5 + 127 = 127, which means no match was found; otherwise the
            // state is 122, which tests the new base type. The returned bool is only the default
            // false.
            state = (baseType == null ? 0 : 1) * -5 + 127;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the output slot and the definition index together while output definitions
        /// remain.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int mode, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int definitionOffset, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Both counters rise by one on every visit, so each output slot stays paired with the
            // same definition offset.
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            int nextDefinition = definitionIndex + 1;
            definitionIndex = nextDefinition;
            // While definitionIndex is below scriptParameters.Count the next state is 1 * -9 + 194
            // = 185, which handles that definition; otherwise the loop ends at 194.
            // scriptParameters must not be null at this point, or reading Count throws.
            state = (definitionIndex < component.scriptParameters.Count ? 1 : 0) * -9 + 194;
        }
        /// <summary>
        /// Checks whether a referenced assembly file is on disk before it is added to the
        /// compilation.
        /// </summary>
        private static void CheckReferenceFile(ref int state, ref int mode, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> inputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previous, ref string typeName, ref int count, ref string name, ref string description, ref string accessText, ref string declaration, ref string signature, ref string wrapper, ref int inputIndex, ref GH_ParamAccess access, ref string prefix, ref int prefixLength, ref string suffix, ref int suffixLength, ref List<string> lines, ref List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string namespaceName, ref string usingBlock, ref ValueTuple<int, int> lineMap, ref string fullSource, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> namespaceEnumerator, ref string importName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string message, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for null, empty or malformed paths,
            // so every such path goes the missing-file way. An existing file gives 0 * 2 + 352 =
            // 352; a missing one gives 354.
            state = (File.Exists(referencePath) ? 0 : 1) * 2 + 352;
        }
    }
}
