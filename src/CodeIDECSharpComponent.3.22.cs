/*
 * Static step methods of the C# script component each carry out one step of larger routines:
 * reading Grasshopper inputs and writing outputs around a script run, assembling source and
 * compiling it, parsing the script signature, collecting assembly references, and drawing
 * previews. All working values live in the caller and are passed in by reference, so each step
 * reads and updates the same shared locals that the previous step left behind. A step picks what
 * runs next by writing a number into state, usually computed as a 0-or-1 flag times an offset plus
 * a base number. Other steps set exitKind, sometimes with resumeState, instead of a next state,
 * and return the routine's value at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Data;
using GH_IO;
using GH_IO.Serialization;
using System.Threading;

using System.Windows.Forms;
using System.Reflection;
using System.Reflection.Emit;
using CustomComponentEditing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using System.Xml.Serialization;
using System.Xml.Linq;
using CSScriptEditor;
using static Grasshopper.Plugin.PersistentSettings;
using Grasshopper.Plugin;
using Microsoft.CodeAnalysis.Text;
using System.Reflection.Metadata;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using GhostWriter.Properties;
using System.Collections;
using static System.Net.Mime.MediaTypeNames;
using GhostWriter.src;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles an exception caught while the script runs. It keeps it as the invocation error
        /// and branches on whether it wraps an inner exception.
        /// </summary>
        private static void SolveCatchInvocationStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The cast assumes the caught exception is a TargetInvocationException; any other
            // exception type makes the cast itself throw InvalidCastException.
            TargetInvocationException caughtInvocation = (TargetInvocationException)caught;
            invocationError = caughtInvocation;
            int noInner;
            // The flag is inverted relative to its test: it is 0 when an inner exception exists
            // and 1 when it is missing.
            if (invocationError.InnerException != null) noInner = 0; else { noInner = 1; };
            // With an inner exception next is 0 * 1 + 205 = 205; without one it is 1 * 1 + 205 =
            // 206.
            int next = noInner * 1 + 205;
            state = next;
        }
        /// <summary>
        /// Chooses the next serialization step from ContainsNonScriptFiles and returns false;
        /// callers get the branch only through state.
        /// </summary>
        private static bool WriteCheckFilesStep(ref int state, ref int exitKind, ref int resumeState, ref object lockTarget, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // A true result gives 1 * 2 + 403 = 405, a false one 0 * 2 + 403 = 403, so the two
            // paths are two states apart.
            int next = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 403;
            state = next;


            return default;
        }
        /// <summary>
        /// Unconditional jump inside the compile routine that reads none of its many shared locals
        /// and always moves to 299.
        /// </summary>
        private static void CompileJumpStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string code, ref System.Exception compileError, ref object lockTarget, ref bool lockTaken, ref List<GhostWriter.src.ScriptSignature.Parameter> parameters, ref List<GhostWriter.src.ScriptSignature.Parameter> parsedParameters, ref string header, ref List<GhostWriter.src.ScriptSignature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.src.ScriptSignature.Parameter parameter, ref GhostWriter.src.ScriptSignature.Parameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string outputCode, ref string inputCode, ref int outputIndex, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string fullSource, ref ValueTuple<int, int> range, ref string scriptPath, ref string documentText, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception resolveError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 299;
        }
        /// <summary>
        /// Branches on the access kind of the parameter at parameterIndex. Item access leads to
        /// 309, and list or tree access leads to 310.
        /// </summary>
        private static void CompileCheckAccessStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string code, ref System.Exception compileError, ref object lockTarget, ref bool lockTaken, ref List<GhostWriter.src.ScriptSignature.Parameter> parameters, ref List<GhostWriter.src.ScriptSignature.Parameter> parsedParameters, ref string header, ref List<GhostWriter.src.ScriptSignature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.src.ScriptSignature.Parameter parameter, ref GhostWriter.src.ScriptSignature.Parameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string outputCode, ref string inputCode, ref int outputIndex, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string fullSource, ref ValueTuple<int, int> range, ref string scriptPath, ref string documentText, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception resolveError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int notItem;
            // parameterIndex must be a valid index into parameters; an index equal to or above
            // Count throws ArgumentOutOfRangeException from the list indexer.
            if (parameters[parameterIndex].Access == GH_ParamAccess.item) notItem = 0; else { notItem = 1; };
            int next = notItem * 1 + 309;
            state = next;
        }
        /// <summary>
        /// Ends a pass of the source composer with exit kind 3 and resume state 267, leaving state
        /// itself unchanged. The string it returns is null.
        /// </summary>
        private static string ComposeSourceExitStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref SourceComposer composer, ref object lockTarget, ref string result, ref HashSet<string> seenUsings, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> memberLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator memberEnumerator, ref string member, ref List<string> headerLines, ref List<string> footerLines, ref string header, ref string body, ref string footer, ref List<string> outputLines, string source)
        {
            exitKind = 3;



            resumeState = 267;
            return default;
        }
        /// <summary>
        /// Tests whether the found method is declared directly on CodeIDEScriptBase, meaning the
        /// script type did not provide its own version. It returns false, and the answer travels
        /// only through state.
        /// </summary>
        private static bool IsOverrideCheckStep(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type scriptType, string methodName)
        {
            int declaredInBase;
            // method must be non-null here, or reading DeclaringType throws
            // NullReferenceException.
            if (method.DeclaringType != typeof(CodeIDEScriptBase)) declaredInBase = 0; else { declaredInBase = 1; };
            // Declared on the base class gives 1 * 1 + 227 = 228; declared anywhere else, such as
            // on the script type, gives 227.
            int next = declaredInBase * 1 + 227;
            state = next;


            return default;
        }
        /// <summary>
        /// Final step of reference collection, returning the accumulated list instance itself
        /// rather than a copy.
        /// </summary>
        private static List<string> ReferencesReturnStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> references, ref object marker, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string entryPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            List<string> result = references;
            // exitKind 0 accompanies the real return value here, as it does in the other returning
            // steps below.
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Writes one output tree to Grasshopper and advances the output loop. outputParameterIndex
        /// and outputIndex move together, so both must start equal for each output to land on its
        /// matching slot.
        /// </summary>
        private static void SolveSetOutputStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The stored value must be an IGH_DataTree or null; any other object makes the cast
            // throw InvalidCastException.
            dataAccess.SetDataTree(outputIndex, (IGH_DataTree)outputValues[outputIndex]);
            int nextParameterIndex = outputParameterIndex + 1;
            outputParameterIndex = nextParameterIndex;
            int nextOutputIndex = outputIndex + 1;
            outputIndex = nextOutputIndex;
            // The multiplier is negative, so the continuing case has the lower state: with Count =
            // 2 and the index moving from 0 to 1, 1 * -8 + 203 = 195 loops again; moving from 1 to
            // 2 gives 0 * -8 + 203 = 203 and leaves the loop.
            int next = (outputParameterIndex < outputParameters.Count ? 1 : 0) * -8 + 203;
            state = next;
        }
        /// <summary>
        /// Disposes the pair enumerator before leaving reference collection with exit kind 3, so
        /// its resources are released on this path. It returns null as the list.
        /// </summary>
        private static List<string> ReferencesDisposeStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> references, ref object marker, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string entryPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            pairEnumerator.Dispose();
            exitKind = 3;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Calls the reflected diagnostics method on the compilation with no arguments and returns
        /// its result directly with exit kind 0.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> DiagnosticsInvokeStep(ref int state, ref int exitKind, ref int resumeState, ref Type compilationType, ref object target, ref MethodInfo getDiagnosticsMethod, ref MethodInfo fallbackMethod, Compilation compilation)
        {
            // MethodInfo.Invoke wraps anything the target throws in a TargetInvocationException.
            // The cast requires the result to be an IEnumerable<Diagnostic>.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, null);
            exitKind = 0;
            return diagnostics;
        }
        /// <summary>
        /// Leaves the usings routine by setting exit kind 4. It does not touch state, resumeState
        /// or result.
        /// </summary>
        private static void UsingsExitStep(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref object lockTarget, ref string usingLine, ref string namespaceName, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> aliasEnumerator, ref KeyValuePair<string, string> alias, ref string aliasName, ref string aliasTarget, ref string line, ref string result, CodeIDECSharpComponent component)
        {

            exitKind = 4;
        }
        /// <summary>
        /// Checks that a RunScriptMethod has been found before the script is invoked.
        /// </summary>
        private static void SolveCheckMethodStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int hasMethod;
            // The flag is 0 when the method is null and 1 when present, giving state 193 for a
            // missing method and 194 for a present one.
            if (component.RunScriptMethod == null) hasMethod = 0; else { hasMethod = 1; };
            int next = hasMethod * 1 + 193;
            state = next;
        }
        /// <summary>
        /// Records the file location of the assembly that defines GH_ISerializable as a reference
        /// candidate, then moves to 93. That step is not the location check, which branches to 95
        /// or 99.
        /// </summary>
        private static List<string> ReferencesLocateIoStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> references, ref object marker, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string entryPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_ISerializable).Assembly.Location;
            assemblyLocation = location;
            state = 93;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Advances the alias enumerator one entry. Another entry gives 1 * -18 + 73 = 55, the body
        /// of the loop; an exhausted enumerator gives 73.
        /// </summary>
        private static void UsingsMoveNextStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string source, ref object lockTarget, ref string usingLine, ref string namespaceName, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> aliasEnumerator, ref KeyValuePair<string, string> alias, ref string aliasName, ref string aliasTarget, ref string line, ref string result, CodeIDECSharpComponent component)
        {
            int next = (aliasEnumerator.MoveNext() ? 1 : 0) * -18 + 73;
            state = next;
        }
        /// <summary>
        /// Resolves the current name and value pair to a reference path. Current is only meaningful
        /// after MoveNext has returned true, so this step has to follow a successful advance.
        /// </summary>
        private static List<string> ReferencesResolveStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> references, ref object marker, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string entryPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            ValueTuple<string, string> current = pairEnumerator.Current;
            pair = current;
            string path = ReferenceLocator.Lookup.FindReferencePath(pair.Item1, pair.Item2);
            resolvedPath = path;
            int notFound;
            // A null path sets the not-found flag to 1.
            if (resolvedPath != null) notFound = 0; else { notFound = 1; };
            // A found path leads to 108 and a missing one to 1 * 2 + 108 = 110, so lookups that
            // fail take a separate path.
            int next = notFound * 2 + 108;
            state = next;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Leaves the compile routine with exit kind 5 and records 363 as the state to resume at.
        /// </summary>
        private static void CompileExitStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string code, ref System.Exception compileError, ref object lockTarget, ref bool lockTaken, ref List<GhostWriter.src.ScriptSignature.Parameter> parameters, ref List<GhostWriter.src.ScriptSignature.Parameter> parsedParameters, ref string header, ref List<GhostWriter.src.ScriptSignature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.src.ScriptSignature.Parameter parameter, ref GhostWriter.src.ScriptSignature.Parameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string outputCode, ref string inputCode, ref int outputIndex, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string fullSource, ref ValueTuple<int, int> range, ref string scriptPath, ref string documentText, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception resolveError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 5;


            resumeState = 363;
        }
        /// <summary>
        /// Entry test of the output loop, with the same condition SolveSetOutputStep uses at its
        /// end. With no output parameters, 0 &lt; 0 is false and control goes straight to 203
        /// without writing anything.
        /// </summary>
        private static void SolveLoopOutputsStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int next = (outputParameterIndex < outputParameters.Count ? 1 : 0) * -8 + 203;
            state = next;
        }
        /// <summary>
        /// Guards signature parsing on the component's script source. A null or empty source leads
        /// to 169, and any non-empty text leads to 168. The returned list is null.
        /// </summary>
        private static List<ScriptSignature.Parameter> ParseCheckSourceStep(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptSignature.Parameter> parameters, ref string source, ref string[] referencePaths, ref object lockTarget, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> defaults, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterSyntaxes, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
        {
            int next = (string.IsNullOrEmpty(component.ScriptSource) ? 1 : 0) * 1 + 168;
            state = next;
            return default;


        }
        /// <summary>
        /// Sizes the input and output value arrays from the component's script parameters and
        /// resets both loop counters before the input loop at 187 begins.
        /// </summary>
        private static void SolvePrepareArraysStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The filter delegates are created once and cached in LambdaCache fields through
            // ??=-style assignment, so later solves reuse them.
            List<ScriptSignature.Parameter> inputParameters = component.ScriptParameters.Where(LambdaCache.InputFilter ?? (LambdaCache.InputFilter = new Func<ScriptSignature.Parameter, bool>(LambdaCache.Instance.IsInput))).ToList();
            // The output list is built only to take its count. outputValues gets one slot per
            // output parameter in ScriptParameters order.
            object[] outputArray = new object[component.ScriptParameters.Where(LambdaCache.OutputFilter ?? (LambdaCache.OutputFilter = new Func<ScriptSignature.Parameter, bool>(LambdaCache.Instance.IsOutput))).ToList().Count];
            outputValues = outputArray;
            object[] inputArray = new object[inputParameters.Count];
            inputValues = inputArray;
            // parameterIndex walks the full ScriptParameters list, while inputIndex addresses the
            // Grasshopper input slots and inputValues.
            int firstParameter = 0;
            parameterIndex = firstParameter;
            int firstInput = 0;
            inputIndex = firstInput;
            state = 187;
        }
        /// <summary>
        /// Forwards wire preview drawing to the running script object and reports success. script
        /// must be non-null, or the call throws NullReferenceException.
        /// </summary>
        private static bool PreviewDrawWiresStep(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            exitKind = 0;
            return true;
        }
        /// <summary>
        /// Checks the recorded assembly location before it is used, and also keeps the zero-length
        /// char array in marker.
        /// </summary>
        private static List<string> ReferencesCheckLocationStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> references, ref object marker, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string entryPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            string location = assemblyLocation;

            char[] empty = new char[0];


            var emptyChars = empty;
            marker = emptyChars;
            int isEmpty;
            // The comparison is against a string built from the zero-length array. A match sets
            // the flag to 1.
            if (location != new string(empty)) isEmpty = 0; else { isEmpty = 1; };
            // No match gives 0 * 4 + 95 = 95; a match gives 1 * 4 + 95 = 99.
            int next = isEmpty * 4 + 95;
            state = next;


            return default;
        }
        /// <summary>
        /// Compile-time counterpart of ReferencesResolveStep with the same lookup on the current
        /// pair. A found path leads to 366 and a null one to 368.
        /// </summary>
        private static void CompileResolveReferenceStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string code, ref System.Exception compileError, ref object lockTarget, ref bool lockTaken, ref List<GhostWriter.src.ScriptSignature.Parameter> parameters, ref List<GhostWriter.src.ScriptSignature.Parameter> parsedParameters, ref string header, ref List<GhostWriter.src.ScriptSignature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.src.ScriptSignature.Parameter parameter, ref GhostWriter.src.ScriptSignature.Parameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string outputCode, ref string inputCode, ref int outputIndex, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string fullSource, ref ValueTuple<int, int> range, ref string scriptPath, ref string documentText, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolvedPath, ref Exception resolveError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            ValueTuple<string, string> current = pairEnumerator.Current;
            pair = current;
            string path = ReferenceLocator.Lookup.FindReferencePath(pair.Item1, pair.Item2);
            resolvedPath = path;
            int notFound;
            if (resolvedPath != null) notFound = 0; else { notFound = 1; };
            int next = notFound * 2 + 366;
            state = next;
        }
        /// <summary>
        /// Stores one input read by item access, unwrapped from its Grasshopper goo wrapper, into
        /// the current input slot. It then moves to 185 without advancing either counter, so those
        /// must move in a later step.
        /// </summary>
        private static void SolveStoreItemStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            inputValues[inputIndex] = GooConversion.Converter.UnwrapGoo(itemValue);

            state = 185;
        }
        /// <summary>
        /// Final step of signature parsing, returning the list of parsed parameters with exit kind
        /// 0.
        /// </summary>
        private static List<ScriptSignature.Parameter> ParseReturnStep(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptSignature.Parameter> parameters, ref string source, ref string[] referencePaths, ref object lockTarget, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> defaults, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterSyntaxes, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
        {
            List<ScriptSignature.Parameter> result = parameters;
            exitKind = 0;
            return result;


        }
        /// <summary>
        /// Reads one tree-access input through reflection. It maps the parameter's declared type to
        /// a goo type T, builds an empty GH_Structure&lt;T&gt;, closes the first IGH_DataAccess
        /// method matching the GetDataTree filter over T, and calls it for the current input slot.
        /// </summary>
        private static void SolveReadTreeStep(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object result, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref System.Type itemType, ref object itemTarget, ref System.Reflection.MethodInfo getItemMethod, ref object[] getItemArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref List<ScriptSignature.Parameter> outputParameters, ref int outputParameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            System.Type gooType = GhostWriter.src.GooConversion.Converter.GetGooType(component.ScriptParameters[parameterIndex].Type);
            treeType = gooType;
            object tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            treeValue = tree;
            // If no method passes the filter, FirstOrDefault yields null and MakeGenericMethod
            // throws NullReferenceException.
            System.Reflection.MethodInfo treeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(LambdaCache.GetDataTreeFilter ?? (LambdaCache.GetDataTreeFilter = new Func<MethodInfo, bool>(LambdaCache.Instance.IsGetDataTreeMethod))).MakeGenericMethod(treeType);
            getTreeMethod = treeMethod;
            object[] treeArgs = new object[] { inputIndex, treeValue };
            getTreeArgs = treeArgs;
            // The boolean success result is discarded. The value stored afterwards is whatever the
            // argument array holds at index 1.
            _ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);
            // MethodInfo.Invoke copies out and ref results back into the argument array, so the
            // filled tree is read from getTreeArgs[1] rather than from treeValue.
            inputValues[inputIndex] = getTreeArgs[1];
            // Both counters advance together here, matching the one-to-one walk over parameters
            // and input slots on this path.
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            int nextParameter = parameterIndex + 1;
            parameterIndex = nextParameter;
            // With Count = 3 and parameterIndex now 2, 1 * -12 + 188 = 176 continues the input
            // loop; at 3 the result is 188 and the loop ends.
            int next = (parameterIndex < component.ScriptParameters.Count ? 1 : 0) * -12 + 188;
            state = next;
        }
    }
}
