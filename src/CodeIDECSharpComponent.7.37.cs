/*
 * Holds single steps of larger state machines in the C# script component: each static step
 * receives the machine's locals by reference, does one small piece of work, and usually writes an
 * integer to nextState to pick the step that runs next. Branches are computed arithmetically, as a
 * 0-or-1 condition times a stride plus a base state number, so the two possible targets of a step
 * sit a fixed distance apart. Some steps set handlerKind and handlerTarget instead of a next
 * state. The work covers included source files, parameter definitions matched to Grasshopper
 * inputs and outputs, reference assembly paths, parameter type names and an external process whose
 * exit code picks the next state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Rhino.Geometry;

using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets the shared found flag to true and moves to state 127. The bool it returns is the
        /// default false and carries no result; the outcome of this step lives in found. Apart from
        /// found and nextState, none of the by-ref arguments are touched.
        /// </summary>
        private static bool FindScriptClassStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isCandidate, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateBase, ref bool matches, ref Exception caughtException, ref string message, string source)
        {
            bool value = true;
            found = value;
            nextState = unchecked(127);
            bool result = default;
            return result;
        }
        /// <summary>
        /// Routes to one of two states depending on whether the parameter definition at
        /// definitionIndex is an output or an input. definitionIndex must be a valid index into
        /// component.ParameterDefinitions, because the indexer is read without a bounds check here.
        /// </summary>
        private static void CheckParameterDirectionStep(ref int nextState, ref int handlerKind, ref int handlerTarget, ref List<ParameterParser.ParameterDefinition> inputs, ref List<ParameterParser.ParameterDefinition> outputs, ref int inputIndex, ref int definitionIndex, ref Type parameterType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingParameter, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // An output definition gives 1 * 6 + 176 = 182 and an input definition gives 0 * 6 +
            // 176 = 176, so inputs and outputs continue on separate paths.
            int state = ((component.ParameterDefinitions[definitionIndex].IsOutput ? 1 : 0) * 6) + 176;
            nextState = state;
        }
        /// <summary>
        /// Starts processing one included file: it loads the file that fileEnumerator currently
        /// points at, prepares empty lists for its directives and body lines, and sets the line
        /// scan to begin at index 0 in state 257. fileEnumerator must already be positioned on an
        /// element, since Current is read directly. The returned string is always null; the work is
        /// done through the by-ref arguments.
        /// </summary>
        private static string ReadIncludedFileStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref IncludeContext context, ref object scratch, ref string includePath, ref HashSet<string> visitedFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> directives, ref List<string> bodyLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator innerEnumerator, ref string innerFile, ref List<string> innerDirectives, ref List<string> innerLines, ref string mergedText, ref string directive, ref string body, ref List<string> result, string rootPath)
        {
            // File.ReadAllLines reads the whole file at once and throws if the path does not exist
            // or cannot be opened, so a missing include surfaces as an exception from this step.
            string[] readLines = File.ReadAllLines(fileEnumerator.Current);
            // New lists are made for each file, so directives and body lines gathered from one
            // included file do not carry over into the next.
            List<string> newDirectives = new();
            directives = newDirectives;
            List<string> newBodyLines = new();
            bodyLines = newBodyLines;
            string[] allLines = readLines;
            fileLines = allLines;
            // The scan in state 257 walks fileLines from this index upward, one line per pass.
            int start = 0;
            lineIndex = start;
            nextState = unchecked(257);
            string text = default;
            return text;
        }
        /// <summary>
        /// Tests whether the current trimmed source line ends with a one-character terminator and
        /// branches on the answer. trimmedLine must not be null here, because EndsWith is called on
        /// it directly. Every other by-ref argument except scratch and nextState is left as it was.
        /// </summary>
        private static void CheckLineTerminatorStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string text, ref Exception caughtException, ref object scratch, ref bool flag, ref List<ParameterParser.ParameterDefinition> parameterList, ref List<ParameterParser.ParameterDefinition> sortedParameters, ref string parameterText, ref List<ParameterParser.ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterParser.ParameterDefinition currentParameter, ref ParameterParser.ParameterDefinition previousParameter, ref DefaultInterpolatedStringHandler handler1, ref string builtText, ref int counter, ref string typeName, ref string typeKey, ref string nameText, ref string descriptionText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string indexText, ref int index, ref DefaultInterpolatedStringHandler handler10, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string rawLine, ref string trimmedLine, ref string statement, ref string usingText, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {

            string line = trimmedLine;

            // The terminator character is built from a one-element char array, which is also kept
            // in scratch.
            char[] terminator = [unchecked((char)(65u ^ 122u))];
            object boxed = terminator;
            scratch = boxed;


            int missing = line.EndsWith(new string(terminator)) ? 0 : 1;
            // A line without the terminator gives 1 * 2 + 345 = 347; a line that ends with it
            // gives 0 * 2 + 345 = 345.
            int state = ((missing * 2) + 345);
            nextState = state;
        }
        /// <summary>
        /// Chooses the next state from the component's ScriptSource: a null or empty source gives 1
        /// + 217 = 218, any other text gives 217. Nothing else is read or changed.
        /// </summary>
        private static void CheckScriptSourceStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int definitionIndex, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] outputValues, ref List<ParameterParser.ParameterDefinition> definitions, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int state = ((string.IsNullOrEmpty(component.ScriptSource) ? 1 : 0) * 1) + 217;
            nextState = state;
        }
        /// <summary>
        /// Records handler kind 3 with target state 298 and leaves nextState unchanged, so the
        /// state that runs next is whatever the caller had already set.
        /// </summary>
        private static void EnterProtectedRegionStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string text, ref Exception caughtException, ref object scratch, ref bool flag, ref List<ParameterParser.ParameterDefinition> parameterList, ref List<ParameterParser.ParameterDefinition> sortedParameters, ref string parameterText, ref List<ParameterParser.ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterParser.ParameterDefinition currentParameter, ref ParameterParser.ParameterDefinition previousParameter, ref DefaultInterpolatedStringHandler handler1, ref string builtText, ref int counter, ref string typeName, ref string typeKey, ref string nameText, ref string descriptionText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string indexText, ref int index, ref DefaultInterpolatedStringHandler handler10, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string rawLine, ref string trimmedLine, ref string statement, ref string usingText, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            handlerKind = 3;
            handlerTarget = 298;

        }
        /// <summary>
        /// Records handler kind 4 without changing handlerTarget or nextState, so both keep the
        /// values they held before this step. The returned list is always null.
        /// </summary>
        private static List<string> EnterPackageHandlerStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            handlerKind = 4;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Finds the file path of the assembly that defines GH_IO.GH_ISerializable, stores it in
        /// assemblyPath and moves to state 65. The RhinoCommon step below also goes to 65, so that
        /// state consumes assemblyPath whichever assembly filled it.
        /// </summary>
        private static void ResolveGhIoAssemblyStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string projectDirectory, ref object scratch, ref string projectPath, ref string projectText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string assemblyPath, ref string referenceText, ref string hintPath, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {

            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            nextState = 65;
        }
        /// <summary>
        /// Copies one parameter definition onto the Grasshopper output at outputIndex: the
        /// definition's Name becomes both Name and NickName, a null Description becomes an empty
        /// string, and Access is carried over. outputIndex and outputDefinitionIndex must both be
        /// valid indexes into their collections.
        /// </summary>
        private static void UpdateOutputParameterStep(ref int nextState, ref int handlerKind, ref int handlerTarget, ref List<ParameterParser.ParameterDefinition> inputs, ref List<ParameterParser.ParameterDefinition> outputs, ref int inputIndex, ref int definitionIndex, ref Type parameterType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingParameter, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.ParameterDefinitions[outputDefinitionIndex].Name; ((IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.ParameterDefinitions[outputDefinitionIndex].Name; IGH_Param output = component.Params.Output[outputIndex]; string description; if (component.ParameterDefinitions[outputDefinitionIndex].Description is null) { char[] empty = []; object boxed = empty; scratch = boxed; description = new string(empty); } else description = component.ParameterDefinitions[outputDefinitionIndex].Description; ((IGH_InstanceDescription)output).Description = description; component.Params.Output[outputIndex].Access = component.ParameterDefinitions[outputDefinitionIndex].Access;
            // Raised after all four properties are set, so listeners see the output parameter in
            // its finished state; then the machine moves to state 191.
            component.Params.OnParametersChanged();
            nextState = 191;
        }
        /// <summary>
        /// Finds the file path of the assembly that defines Rhino.Geometry.Curve, stores it in
        /// assemblyPath and moves to the same state 65 as the GH_IO step.
        /// </summary>
        private static void ResolveRhinoCommonAssemblyStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string projectDirectory, ref object scratch, ref string projectPath, ref string projectText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string assemblyPath, ref string referenceText, ref string hintPath, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {

            string location = typeof(Curve).Assembly.Location;
            assemblyPath = location;
            nextState = 65;
        }
        /// <summary>
        /// Runs an external program with the prepared arguments in workingDirectory, captures its
        /// error stream into errorOutput and branches on its exit code.
        /// </summary>
        private static void RunExternalToolStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref object scratch, ref string projectName, ref string workingDirectory, ref string projectPath, ref string outputPath, ref string sourcePath, ref string[] lines, ref string arguments, ref string errorOutput, ref string assemblyPath, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // FileName comes from a char array that is also kept in scratch. UseShellExecute must
            // be false for standard output and standard error to be redirected, and CreateNoWindow
            // keeps a console from appearing.
            ProcessStartInfo startInfo = new ProcessStartInfo { FileName = (scratch = new char[] { (char)(73u ^ 45u), (char)(233u ^ 134u), (char)(239u ^ 155u), (char)(188u ^ 210u), (char)(254u ^ 155u), (char)(182u ^ 194u) }) is char[] ? new string((char[])scratch) : default, Arguments = arguments, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true, WorkingDirectory = workingDirectory };
            Process process = Process.Start(startInfo);
            // The error stream is drained asynchronously while standard output is read on this
            // thread, so the child cannot stall with one pipe's buffer full while the other is
            // being read.
            var errorTask = process.StandardError.ReadToEndAsync();
            // Standard output is read to the end and discarded; only the error text is kept.
            process.StandardOutput.ReadToEnd();
            errorOutput = errorTask.Result;
            // Waits for the process to finish after both streams have reached their end, so
            // ExitCode can be read next.
            process.WaitForExit();
            // Exit code 0 gives 1 * 1 + 442 = 443; any non-zero exit code gives 0 + 442 = 442.
            int state = ((process.ExitCode != 0 ? 0 : 1) * 1) + 442;
            nextState = state;
        }
        /// <summary>
        /// Looks up typeKey in ParameterParser.TypeMap and keeps the resolved type's Name in
        /// resolvedTypeName, then branches on whether a name was found.
        /// </summary>
        private static void ResolveParameterTypeNameStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string text, ref Exception caughtException, ref object scratch, ref bool flag, ref List<ParameterParser.ParameterDefinition> parameterList, ref List<ParameterParser.ParameterDefinition> sortedParameters, ref string parameterText, ref List<ParameterParser.ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterParser.ParameterDefinition currentParameter, ref ParameterParser.ParameterDefinition previousParameter, ref DefaultInterpolatedStringHandler handler1, ref string builtText, ref int counter, ref string typeName, ref string typeKey, ref string nameText, ref string descriptionText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string indexText, ref int index, ref DefaultInterpolatedStringHandler handler10, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string rawLine, ref string trimmedLine, ref string statement, ref string usingText, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            resolvedTypeName = ParameterParser.TypeMap.Resolve(typeKey)?.Name;
            // A resolved type without a name goes to 319 and a named one to 318. A null result from
            // TypeMap.Resolve gives a null name, because Name is read through ?.
            int state = (((resolvedTypeName is null ? 1 : 0) * 1) + 318);
            nextState = state;

        }
        /// <summary>
        /// Resets the text accumulator before a new build: builtText becomes an empty string,
        /// counter restarts at 0, and the machine moves to state 322.
        /// </summary>
        private static void ResetTextStateStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string text, ref Exception caughtException, ref object scratch, ref bool flag, ref List<ParameterParser.ParameterDefinition> parameterList, ref List<ParameterParser.ParameterDefinition> sortedParameters, ref string parameterText, ref List<ParameterParser.ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterParser.ParameterDefinition currentParameter, ref ParameterParser.ParameterDefinition previousParameter, ref DefaultInterpolatedStringHandler handler1, ref string builtText, ref int counter, ref string typeName, ref string typeKey, ref string nameText, ref string descriptionText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string indexText, ref int index, ref DefaultInterpolatedStringHandler handler10, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string rawLine, ref string trimmedLine, ref string statement, ref string usingText, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {

            char[] empty = [];
            object boxed = empty;
            scratch = boxed;
            string emptyText = new string(empty);
            builtText = emptyText;

            int start = 0;
            counter = start;
            nextState = 322;

        }
        /// <summary>
        /// Records handler kind 3 with target state 282 and leaves nextState unchanged. It uses the
        /// same kind as EnterProtectedRegionStep but a different target. The returned string is
        /// always null.
        /// </summary>
        private static string EnterFileHandlerStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref IncludeContext context, ref object scratch, ref string includePath, ref HashSet<string> visitedFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> directives, ref List<string> bodyLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator innerEnumerator, ref string innerFile, ref List<string> innerDirectives, ref List<string> innerLines, ref string mergedText, ref string directive, ref string body, ref List<string> result, string rootPath)
        {
            handlerKind = 3; 
            handlerTarget = 282;
            string text = default;
            return text;
        }
        /// <summary>
        /// Branches on whether the name enumerator exists: a non-null enumerator goes to 418 and a
        /// null one to 419. The returned bool is always false and carries no result.
        /// </summary>
        private static bool CheckNameEnumeratorStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string packageName, ref object scratch, ref HashSet<string> names, ref PackageReferences.NameCollection collection, ref IEnumerator<string> enumerator, ref string current, ref string key, ref bool added, CodeIDECSharpComponent component)
        {

            int state = ((enumerator != null ? 0 : 1) * 1) + 418;
            nextState = state;

            bool result = default;
            return result;
        }
        /// <summary>
        /// Checks whether the XML node enumerator needs disposing. The non-generic IEnumerator does
        /// not itself implement IDisposable, so the as cast tests the specific enumerator object,
        /// as foreach does.
        /// </summary>
        private static void DisposeXmlEnumeratorStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref object scratch, ref string projectPath, ref string packageName, ref string version, ref string xmlText, ref XmlDocument document, ref System.Xml.XmlNode root, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref XmlAttribute includeAttribute, ref System.Xml.XmlNode itemGroup, ref IDisposable disposable, ref XmlElement referenceElement, ref XmlAttribute versionAttribute, ref XmlElement groupElement, ref System.Xml.XmlElement projectElement, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {

            IDisposable asDisposable = nodeEnumerator as IDisposable;
            disposable = asDisposable;
            
            // A disposable enumerator goes to 466 and a non-disposable one to 467.
            int state = ((disposable != null ? 0 : 1) * 1) + 466;
            nextState = state;

        }
        /// <summary>
        /// Advances the input and definition indexes together by one and loops while definitions
        /// remain.
        /// </summary>
        private static void AdvanceParameterIndexStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int definitionIndex, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] outputValues, ref List<ParameterParser.ParameterDefinition> definitions, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            int nextInput = inputIndex + 1;
            inputIndex = nextInput;


            int nextDefinition = definitionIndex + 1; definitionIndex = nextDefinition;
            // While definitionIndex is still below the count the state is -12 + 215 = 203, which
            // repeats the loop. For example, with 3 definitions, moving from index 2 to 3 makes 3
            // < 3 false, giving 215 and ending the loop.
            int state = (((definitionIndex < component.ParameterDefinitions.Count ? 1 : 0) * -12) + 215);
            nextState = state;
        }
        /// <summary>
        /// Moves to state 329 and changes nothing else.
        /// </summary>
        private static void SkipStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref string text, ref Exception caughtException, ref object scratch, ref bool flag, ref List<ParameterParser.ParameterDefinition> parameterList, ref List<ParameterParser.ParameterDefinition> sortedParameters, ref string parameterText, ref List<ParameterParser.ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterParser.ParameterDefinition currentParameter, ref ParameterParser.ParameterDefinition previousParameter, ref DefaultInterpolatedStringHandler handler1, ref string builtText, ref int counter, ref string typeName, ref string typeKey, ref string nameText, ref string descriptionText, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string resolvedTypeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string indexText, ref int index, ref DefaultInterpolatedStringHandler handler10, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string rawLine, ref string trimmedLine, ref string statement, ref string usingText, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            
            nextState = 329;

        }
        /// <summary>
        /// Branches on the current package name: a null name gives 1 * 5 + 92 = 97 and any other
        /// name gives 92. The returned list is always null.
        /// </summary>
        private static List<string> CheckPackageNameStep(ref int nextState, ref int handlerKind, ref int handlerTarget, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {

            int state = (((packageName is null ? 1 : 0) * 5) + 92);
            nextState = state;
            
            List<string> result = default;
            return result;
        }


    }
}
