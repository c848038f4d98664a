/*
 * Each static method is one step of a larger routine on CodeIDECSharpComponent. Every step
 * receives that routine's locals by ref, does a small piece of work, and then either writes the
 * next step number into state or sets exitKind, sometimes with returnState, to leave the current
 * block. Steps of the same routine take the same parameter list, so a value one step writes, such
 * as outputIndex, scriptBasePath or invocationException, is what the next step reads. Branches use
 * the form (condition ? 1 : 0) * k + b, which yields b when the condition is false and b + k when
 * it is true. The work covers writing script outputs to Grasshopper, drawing preview meshes,
 * locating the RhinoCommon, Grasshopper, GH_IO and script-base assemblies, filtering diagnostics,
 * testing file and directory paths, and resetting the component before a base read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Unconditional jump within the solve routine. It touches none of the shared locals and
        /// only moves state to 385, so the values of every ref parameter reach the target step
        /// unchanged.
        /// </summary>
        private static void SolveContinue(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string errorMessage,
            ref Exception lastException,
            ref object syncRoot,
            ref bool succeeded,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref string parameterName,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator parameterEnumerator,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParameter,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection previousParameter,
            ref string typeName,
            ref int parameterIndex,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string wrapperCode,
            ref string userCode,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref string accessText,
            ref int lineOffset,
            ref string header,
            ref int headerLineCount,
            ref List<string> usingLines,
            ref List<string> referenceLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref string reference,
            ref string referencePath,
            ref (int Line, int Column) position,
            ref string fullCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referenceName,
            ref string packageName,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
        {
            // Fixed target with no condition; changing this number reroutes the step that runs
            // after this point.
            state = 385;
        }
        /// <summary>
        /// Leave step of the reference-reading routine. It returns null rather than a list, so any
        /// result of that routine has to come from the references ref local, not from this return
        /// value.
        /// </summary>
        private static List<string> ReadReferencesLeave(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref List<string> references,
            ref object syncRoot,
            ref CancellationToken cancellationToken,
            ref XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> settingEnumerator,
            ref KeyValuePair<string, string> setting,
            ref string settingKey,
            ref string settingValue,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            string projectPath,
            CodeIDECSharpComponent component)
        {
            // exitKind 4 together with returnState marks a leave that must continue at a given
            // step; both values reach the caller only through the ref parameters.
            exitKind = 4;
            // Step 116 is where the reference-reading routine resumes once the block is exited.
            returnState = 116;
            // The null return is a placeholder required by the List<string> signature, not the
            // routine's real output.
            return null;
        }
        /// <summary>
        /// Loop-head step of the path-resolving routine, which walks pathEnumerator over key/value
        /// string pairs.
        /// </summary>
        private static void ResolvePathsMoveNext(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string result,
            ref object syncRoot,
            ref string directory,
            ref string fileName,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pathEnumerator,
            ref KeyValuePair<string, string> pathEntry,
            ref string key,
            ref string rhinoCommonPath,
            ref string value,
            ref string combinedPath,
            CodeIDECSharpComponent component)
        {
            // A true MoveNext gives 1 * -18 + 71 = 53, the loop body; false gives 71, the step
            // after the loop. pathEnumerator is passed by ref, so the advance persists in the
            // caller's local and the next step sees the new Current.
            state = (pathEnumerator.MoveNext() ? 1 : 0) * -18 + 71;
        }
        /// <summary>
        /// Loop-head step of the parameter-parsing routine, which walks the SeparatedSyntaxList of
        /// ParameterSyntax taken from a method declaration.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ParseParametersMoveNext(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> parameters,
            ref string code,
            ref string[] lines,
            ref object syncRoot,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> descriptions,
            ref string description,
            ref XDocument documentation,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol parameterType,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string typeName,
            ref bool isList,
            ref bool isTree,
            CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList<T>.Enumerator is a struct, so it must come in by ref; advancing
            // a copy would leave the caller's enumerator stuck on the same item. More items gives
            // 1 * -13 + 165 = 152; none left gives 165.
            state = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
            // The null return only satisfies the signature; the parsed list lives in the
            // parameters ref local.
            return null;
        }
        /// <summary>
        /// Preview step taken when there is no script to draw, leaving the viewport untouched.
        /// </summary>
        private static bool DrawMeshesSkip(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // false reports that nothing was drawn for this call.
            var result = false;

            // exitKind 0 is the plain return, paired with the bool result instead of a
            // returnState.
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Step of the script-class validation loop that records the class symbol currently under
        /// test.
        /// </summary>
        private static bool ValidateStoreScriptClass(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool isValid,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol scriptClass,
            ref bool derives,
            ref Exception analysisException,
            ref string message,
            string code)
        {
            // classSymbol is read through a local before being stored, so scriptClass takes the
            // value it held at this step even if classSymbol is reassigned later.
            INamedTypeSymbol currentClass = classSymbol;
            // From here on scriptClass names the class being validated, and later steps can test
            // it against baseType.
            scriptClass = currentClass;
            // After storing the symbol the routine moves on to step 126.
            state = 126;
            // default is false for bool; the real verdict is carried in the isValid and derives
            // ref locals, not in this return value.
            return default;
        }
        /// <summary>
        /// Cleanup step of the project-updating routine, used after walking the XML nodes with
        /// nodeEnumerator.
        /// </summary>
        private static void UpdateProjectDisposeEnumerator(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref string projectPath,
            ref string projectDirectory,
            ref string projectText,
            ref string packageName,
            ref XmlDocument document,
            ref XmlNode root,
            ref string namespaceUri,
            ref bool found,
            ref System.Collections.IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute includeAttribute,
            ref XmlNode itemGroup,
            ref IDisposable disposable,
            ref XmlElement reference,
            ref XmlAttribute versionAttribute,
            ref XmlElement newItemGroup,
            ref XmlElement packageReference,
            ref string version,
            ref Exception xmlException,
            CodeIDECSharpComponent component)
        {
            // disposable must already be set, non-null, by an earlier step; this call releases the
            // enumerator's resources before the routine leaves its block.
            disposable.Dispose();
            // exitKind 1 ends the finally-style cleanup without naming a return step.
            exitKind = 1;
        }
        /// <summary>
        /// Writes one output in item-access form and then rejoins the output loop.
        /// </summary>
        private static void SetOutputItem(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref object[] outputs,
            ref object[] inputs,
            ref int inputIndex,
            ref int inputCount,
            ref object instance,
            ref Type scriptType,
            ref object value,
            ref MethodInfo getDataMethod,
            ref object[] getDataArgs,
            ref MethodInfo runMethod,
            ref object result,
            ref Type listType,
            ref object list,
            ref MethodInfo genericMethod,
            ref object[] methodArgs,
            ref object[] treeArgs,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int outputCount,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref TargetInvocationException invocationException,
            ref Exception runException,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // outputs[outputIndex] is passed as a single value to the Grasshopper output at the
            // same index, so outputs must hold at least outputIndex + 1 entries.
            dataAccess.SetData(outputIndex, outputs[outputIndex]);
            // Step 228 is shared with SetOutputList, so both the item and list forms continue at
            // the same point.
            state = 228;
        }
        /// <summary>
        /// Leave step of the solve routine that exits the current block toward the compile phase.
        /// </summary>
        private static void SolveLeaveToCompile(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string errorMessage,
            ref Exception lastException,
            ref object syncRoot,
            ref bool succeeded,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref string parameterName,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator parameterEnumerator,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParameter,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection previousParameter,
            ref string typeName,
            ref int parameterIndex,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string wrapperCode,
            ref string userCode,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref string accessText,
            ref int lineOffset,
            ref string header,
            ref int headerLineCount,
            ref List<string> usingLines,
            ref List<string> referenceLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref string reference,
            ref string referencePath,
            ref (int Line, int Column) position,
            ref string fullCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referenceName,
            ref string packageName,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
        {
            // exitKind 3 with a returnState means leaving a protected block and resuming at a
            // named step.
            exitKind = 3;
            // The solve routine continues at step 403 after the exit completes.
            returnState = 403;
        }
        /// <summary>
        /// Catch step for an exception thrown while the script runs through reflection.
        /// </summary>
        private static void HandleInvocationException(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref object[] outputs,
            ref object[] inputs,
            ref int inputIndex,
            ref int inputCount,
            ref object instance,
            ref Type scriptType,
            ref object value,
            ref MethodInfo getDataMethod,
            ref object[] getDataArgs,
            ref MethodInfo runMethod,
            ref object result,
            ref Type listType,
            ref object list,
            ref MethodInfo genericMethod,
            ref object[] methodArgs,
            ref object[] treeArgs,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int outputCount,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref TargetInvocationException invocationException,
            ref Exception runException,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // ex must be a TargetInvocationException for this cast to succeed. The cast keeps the
            // wrapper so the next step can reach the script's own exception through
            // InnerException.
            invocationException = (TargetInvocationException)ex;
            // A non-null inner exception gives 0 * 1 + 232 = 232, the step that can report the
            // script's real error; a null inner exception gives 233, which has only the wrapper to
            // work with.
            state = (invocationException.InnerException != null ? 0 : 1) * 1 + 232;
        }
        /// <summary>
        /// Decision step of the project-updating routine, taken after the XML nodes have been
        /// searched for a matching entry.
        /// </summary>
        private static void UpdateProjectCheckFound(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref string projectPath,
            ref string projectDirectory,
            ref string projectText,
            ref string packageName,
            ref XmlDocument document,
            ref XmlNode root,
            ref string namespaceUri,
            ref bool found,
            ref System.Collections.IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute includeAttribute,
            ref XmlNode itemGroup,
            ref IDisposable disposable,
            ref XmlElement reference,
            ref XmlAttribute versionAttribute,
            ref XmlElement newItemGroup,
            ref XmlElement packageReference,
            ref string version,
            ref Exception xmlException,
            CodeIDECSharpComponent component)
        {
            // found true gives 495 and false gives 494, so a match and a miss take separate paths,
            // for example updating an existing entry versus adding a new one.
            state = (found ? 1 : 0) * 1 + 494;
        }
        /// <summary>
        /// Leave step of the path-resolving routine.
        /// </summary>
        private static void ResolvePathsLeave(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string result,
            ref object syncRoot,
            ref string directory,
            ref string fileName,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pathEnumerator,
            ref KeyValuePair<string, string> pathEntry,
            ref string key,
            ref string rhinoCommonPath,
            ref string value,
            ref string combinedPath,
            CodeIDECSharpComponent component)
        {
            // exitKind 4 requests a leave that resumes at returnState.
            exitKind = 4;
            // Resumes at step 75 after leaving the block that held pathEnumerator.
            returnState = 75;
        }
        /// <summary>
        /// Branch step of project creation that depends on whether the csproj file is already on
        /// disk.
        /// </summary>
        private static void CreateProjectCheckFile(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref object syncRoot,
            ref string projectName,
            ref string projectDirectory,
            ref string projectPath,
            ref string scriptPath,
            ref string sourcePath,
            ref string templateText,
            ref string usingText,
            ref string referenceText,
            ref string header,
            ref string footer,
            ref string className,
            ref string baseClassName,
            ref string outputDirectory,
            ref string csprojPath,
            ref string csprojText,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string referencesText,
            ref string packagesText,
            ref Guid projectGuid,
            ref string solutionPath,
            ref string solutionText,
            ref string launchPath,
            ref string launchText,
            ref string settingsPath,
            string code,
            string directory,
            CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path, so
            // those cases take the same branch as a missing file: 40. An existing file gives 41.
            state = (File.Exists(csprojPath) ? 1 : 0) * 1 + 40;
        }
        /// <summary>
        /// Gathers the file locations of the four assemblies a generated project has to reference
        /// and checks the script-base path.
        /// </summary>
        private static void CreateProjectCollectAssemblies(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref object syncRoot,
            ref string projectName,
            ref string projectDirectory,
            ref string projectPath,
            ref string scriptPath,
            ref string sourcePath,
            ref string templateText,
            ref string usingText,
            ref string referenceText,
            ref string header,
            ref string footer,
            ref string className,
            ref string baseClassName,
            ref string outputDirectory,
            ref string csprojPath,
            ref string csprojText,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string referencesText,
            ref string packagesText,
            ref Guid projectGuid,
            ref string solutionPath,
            ref string solutionText,
            ref string launchPath,
            ref string launchText,
            ref string settingsPath,
            string code,
            string directory,
            CodeIDECSharpComponent component)
        {
            // The assembly that defines Rhino.Geometry.Curve provides the RhinoCommon path.
            string rhinoCommonLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = rhinoCommonLocation;
            // GH_Component's assembly provides the Grasshopper path.
            string grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            grasshopperPath = grasshopperLocation;
            // GH_ISerializable's assembly provides the GH_IO path.
            string ghIoLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            ghIoPath = ghIoLocation;
            // The assembly that defines CodeIDEScriptBase supplies the base class for scripts;
            // Assembly.Location is an empty string for an assembly loaded from bytes rather than a
            // file.
            string scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = scriptBaseLocation;
            // Only scriptBasePath is checked; the other three locations are kept exactly as
            // returned.
            string checkedPath = scriptBasePath;
            // A zero-length array is the value stored in syncRoot and also the source of the
            // string that scriptBasePath is compared against.
            char[] emptyChars = new char[0];
            syncRoot = emptyChars;
            // Equality gives 1 * 2 + 27 = 29; any other path gives 27.
            state = (checkedPath == new string(emptyChars) ? 1 : 0) * 2 + 27;
        }
        /// <summary>
        /// Reduces compiler diagnostics to the subset chosen by a predicate and branches on whether
        /// any remain.
        /// </summary>
        private static string FilterErrors(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref List<Diagnostic> errorList,
            ref object syncRoot,
            ref string message,
            IEnumerable<Diagnostic> diagnostics)
        {
            // Only diagnostics the ParseExactExponent predicate accepts are kept. ToList runs the
            // filter once, so the Count check and later reads of errorList do not enumerate
            // diagnostics again.
            var errors = diagnostics.Where(HeadersSwitchWrappers.ComputeICLRSurrogateEntry.ParseExactExponent).ToList();
            // errorList is shared with later steps, which can build the message from it.
            errorList = errors;
            // No remaining diagnostics gives 268; one or more gives 269. An empty diagnostics
            // sequence also gives 268.
            state = (errorList.Count == 0 ? 0 : 1) * 1 + 268;
            // message is not set here; the null return only satisfies the string signature.
            return null;
        }
        /// <summary>
        /// Increment-and-test step of the solve routine's loop over outputParameters.
        /// </summary>
        private static void SolveNextOutput(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string errorMessage,
            ref Exception lastException,
            ref object syncRoot,
            ref bool succeeded,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref string parameterName,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator parameterEnumerator,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParameter,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection previousParameter,
            ref string typeName,
            ref int parameterIndex,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string wrapperCode,
            ref string userCode,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref string accessText,
            ref int lineOffset,
            ref string header,
            ref int headerLineCount,
            ref List<string> usingLines,
            ref List<string> referenceLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref string reference,
            ref string referencePath,
            ref (int Line, int Column) position,
            ref string fullCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referenceName,
            ref string packageName,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
        {
            // Incrementing before the test means index 0 is handled by an earlier step and this
            // step is only reached after an output has been processed.
            outputIndex = outputIndex + 1;
            // With 3 outputs, outputIndex 1 becomes 2, and 2 < 3 gives 1 * -7 + 356 = 349, another
            // pass. outputIndex 2 becomes 3, which fails the test and gives 356, the end of the
            // loop. An empty outputParameters list also gives 356.
            state = (outputIndex < outputParameters.Count ? 1 : 0) * -7 + 356;
        }
        /// <summary>
        /// Preview step taken when a script instance is available.
        /// </summary>
        private static bool DrawMeshesWithScript(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Hands the preview arguments to the script, so the drawing itself is up to the
            // script's DrawViewportMeshes.
            script.DrawViewportMeshes(args);
            // true tells the caller that the script handled the drawing, unlike DrawMeshesSkip's
            // false.
            var result = true;
            // A plain return with no resume step.
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Writes one output in list-access form and then rejoins the output loop.
        /// </summary>
        private static void SetOutputList(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref object[] outputs,
            ref object[] inputs,
            ref int inputIndex,
            ref int inputCount,
            ref object instance,
            ref Type scriptType,
            ref object value,
            ref MethodInfo getDataMethod,
            ref object[] getDataArgs,
            ref MethodInfo runMethod,
            ref object result,
            ref Type listType,
            ref object list,
            ref MethodInfo genericMethod,
            ref object[] methodArgs,
            ref object[] treeArgs,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int outputCount,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref TargetInvocationException invocationException,
            ref Exception runException,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The cast to IEnumerable throws InvalidCastException if the stored value is not
            // enumerable; a null value passes the cast and goes to SetDataList as null.
            dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputs[outputIndex]);
            // Same continuation as SetOutputItem.
            state = 228;
        }
        /// <summary>
        /// Path-resolving step that takes the RhinoCommon location from the loaded assembly.
        /// </summary>
        private static void ResolvePathsRhinoCommon(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string result,
            ref object syncRoot,
            ref string directory,
            ref string fileName,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pathEnumerator,
            ref KeyValuePair<string, string> pathEntry,
            ref string key,
            ref string rhinoCommonPath,
            ref string value,
            ref string combinedPath,
            CodeIDECSharpComponent component)
        {
            // The location comes from the assembly already loaded in the process, not from a
            // configured or searched path.
            string rhinoCommonLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = rhinoCommonLocation;
            // Moves on to step 65 with rhinoCommonPath filled in.
            state = 65;
        }
        /// <summary>
        /// Return step of the reference-reading routine.
        /// </summary>
        private static List<string> ReadReferencesReturn(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref List<string> references,
            ref object syncRoot,
            ref CancellationToken cancellationToken,
            ref XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> settingEnumerator,
            ref KeyValuePair<string, string> setting,
            ref string settingKey,
            ref string settingValue,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            string projectPath,
            CodeIDECSharpComponent component)
        {
            // exitKind 3 without a returnState here; unlike ReadReferencesLeave, this step leaves
            // returnState as it was.
            exitKind = 3;
            // The null return is a placeholder; the gathered references live in the references ref
            // local.
            return null;
        }
        /// <summary>
        /// Loop test of parameter syncing that compares the output index against a list held on the
        /// component, not against outputParameters.
        /// </summary>
        private static void SyncParametersCheckOutput(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int inputCount,
            ref int inputIndex,
            ref Type inputType,
            ref IGH_Param inputParam,
            ref object paramInstance,
            ref IGH_Param existingInput,
            ref int outputCount,
            ref int outputIndex,
            ref Type outputType,
            ref IGH_Param outputParam,
            ref IGH_Param param,
            CodeIDECSharpComponent component)
        {
            // outputIndex below that list's Count gives 1 * -9 + 194 = 185, another pass;
            // otherwise 194. For example, Count 2 with outputIndex 2 ends the loop.
            state = (outputIndex < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 194;
        }
        /// <summary>
        /// Passes the compile message to the component and then leaves the block.
        /// </summary>
        private static void SolveReportMessage(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string errorMessage,
            ref Exception lastException,
            ref object syncRoot,
            ref bool succeeded,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref string parameterName,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator parameterEnumerator,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParameter,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection previousParameter,
            ref string typeName,
            ref int parameterIndex,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string wrapperCode,
            ref string userCode,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref string accessText,
            ref int lineOffset,
            ref string header,
            ref int headerLineCount,
            ref List<string> usingLines,
            ref List<string> referenceLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref string reference,
            ref string referencePath,
            ref (int Line, int Column) position,
            ref string fullCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referenceName,
            ref string packageName,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
        {
            // compileMessage is sent as it stands, including when it is null.
            component.PARAMFLAGFOUTIntegerIds(compileMessage);
            // exitKind 3 with returnState 410 leaves the protected block and resumes there.
            exitKind = 3;
            returnState = 410;
        }
        /// <summary>
        /// Read step that clears the component's compiled state before the base class reads the
        /// saved data.
        /// </summary>
        private static bool ReadResetScript(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref bool readResult,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            CodeIDECSharpComponent component,
            GH_IO.Serialization.GH_IReader reader)
        {
            // The current compileMessage is passed on before anything is cleared.
            component.PARAMFLAGFOUTIntegerIds(compileMessage);
            // These three members are set to null so nothing compiled or cached from earlier code
            // survives into the state being loaded.
            component.GetValueKindGenericTypeParameterBuilder = null;
            // ScriptCode is cleared too, so after the read it holds only what was loaded, if
            // anything.
            component.ScriptCode = null;
            component.CreateDigestDynamicPartitionerForIndexRangeAbstract = null;
            // The base read's result is kept in readResult; this method's own return value is not
            // that result.
            readResult = component.ReadThroughBase(reader);
            // exitKind 4 with returnState 428 leaves the block and continues the read routine at
            // 428.
            exitKind = 4;
            returnState = 428;
            // This false is a placeholder; the caller has to look at readResult for the outcome.
            return false;
        }
        /// <summary>
        /// Instance wrapper around base.Read, needed because a static step method cannot use base
        /// access.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Branch step of parameter syncing that depends on whether the component's
        /// NoteChangeTimeSerialNumber string has a value.
        /// </summary>
        private static void SyncParametersCheckDescription(
            ref int state,
            ref int exitKind,
            ref int returnState,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int inputCount,
            ref int inputIndex,
            ref Type inputType,
            ref IGH_Param inputParam,
            ref object paramInstance,
            ref IGH_Param existingInput,
            ref int outputCount,
            ref int outputIndex,
            ref Type outputType,
            ref IGH_Param outputParam,
            ref IGH_Param param,
            CodeIDECSharpComponent component)
        {
            // A null or empty value gives 1 * 1 + 195 = 196, and any other text gives 195.
            state = (string.IsNullOrEmpty(component.NoteChangeTimeSerialNumber) ? 1 : 0) * 1 + 195;
        }
        /// <summary>
        /// Retry step of the solve routine; it sends control back to step 326 and leaves every
        /// shared local as it is.
        /// </summary>
        private static void SolveRetry(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string errorMessage,
            ref Exception lastException,
            ref object syncRoot,
            ref bool succeeded,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParameters,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref string parameterName,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator parameterEnumerator,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParameter,
            ref AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection previousParameter,
            ref string typeName,
            ref int parameterIndex,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string scriptBasePath,
            ref string wrapperCode,
            ref string userCode,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref string accessText,
            ref int lineOffset,
            ref string header,
            ref int headerLineCount,
            ref List<string> usingLines,
            ref List<string> referenceLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref string reference,
            ref string referencePath,
            ref (int Line, int Column) position,
            ref string fullCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referenceName,
            ref string packageName,
            ref IEnumerator<(string Key, string Value)> packageEnumerator,
            ref (string Key, string Value) package,
            ref string packagePath,
            ref Exception packageException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string compileMessage,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
        {
            state = 326;
        }
        /// <summary>
        /// Tests whether path sits directly inside rootDirectory. The answer comes back through
        /// state, not through the return value.
        /// </summary>
        private static bool IsInsideDirectory(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref string rootDirectory,
            ref string normalizedRoot,
            ref string fullPath,
            ref bool isInside,
            ref string relativePath,
            ref object syncRoot,
            CodeIDECSharpComponent component,
            string path)
        {
            // Trailing separators are stripped so that a root such as C:\proj\ and a root such as
            // C:\proj compare the same.
            string normalizedRootPath = Path.GetFullPath(rootDirectory).TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            normalizedRoot = normalizedRootPath;
            // Relative segments in path are resolved against the current directory by GetFullPath
            // before comparing.
            string fullFilePath = Path.GetFullPath(path);
            fullPath = fullFilePath;
            // Only the immediate parent is compared, so C:\proj\a.cs matches root C:\proj while
            // C:\proj\sub\a.cs does not. GetDirectoryName returns null for a root path, and the
            // comparison then fails.
            string parentDirectory = Path.GetDirectoryName(fullPath)?.TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            // The comparison is ordinal and ignores case. A match gives 18 and anything else gives
            // 17.
            state = (string.Equals(parentDirectory, normalizedRoot, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
            // default is false; callers have to read the chosen state or isInside, not this return
            // value.
            return default;
        }
        /// <summary>
        /// Leave step of the output-writing routine.
        /// </summary>
        private static void SetOutputLeave(
            ref int state,
            ref int exitKind,
            ref int returnState,
            Exception ex,
            ref object syncRoot,
            ref object[] outputs,
            ref object[] inputs,
            ref int inputIndex,
            ref int inputCount,
            ref object instance,
            ref Type scriptType,
            ref object value,
            ref MethodInfo getDataMethod,
            ref object[] getDataArgs,
            ref MethodInfo runMethod,
            ref object result,
            ref Type listType,
            ref object list,
            ref MethodInfo genericMethod,
            ref object[] methodArgs,
            ref object[] treeArgs,
            ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParameters,
            ref int outputCount,
            ref int outputIndex,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref TargetInvocationException invocationException,
            ref Exception runException,
            CodeIDECSharpComponent component,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // exitKind 6 is distinct from the 0, 1, 3 and 4 used by the other steps here, so this
            // exit takes its own path.
            exitKind = 6;
            // After the exit, the routine resumes at step 236.
            returnState = 236;
        }
    }
}
