/*
 * Each static method here is one step of a larger procedure, split into numbered states, on
 * CodeIDECSharpComponent. Every local of that procedure is passed by ref, so all steps read and
 * write the same variables. A step does one small piece of work and then does one of two things.
 * It may write the next state number into state, usually computed from a condition as (flag ? 1 :
 * 0) * stride + base. Or it may set exitMode, sometimes with resumeState, to leave the procedure.
 * Return values are default placeholders except in the steps that set exitMode to 0, where the
 * returned value is the procedure's result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Rhino.Geometry;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch after the derived-type test for a class: isDerived true gives state 152 and false
        /// gives 151. The return value is a default placeholder and carries no result.
        /// </summary>
        private static bool CheckDerivedTypeStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isDerived, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool found, ref Exception error, ref string message, string code)
        {
            // The flag is turned into 0 or 1 and added to 151, so each outcome lands on its own
            // state.
            var nextState = ((isDerived ? 1 : 0) * 1) + 151;
            state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Branch that decides whether assemblyPath still has to be added to references. Already
        /// listed gives 111 and not listed gives 110, so a path is not added twice.
        /// </summary>
        private static List<string> CheckReferenceAlreadyAddedStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string referencePath, ref IEnumerator<(string DllPath, string CsprojPath)> projectEnumerator, ref (string DllPath, string CsprojPath) projectEntry, ref string dllPath, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal string equality, so two paths that differ only in
            // letter case count as different entries.
            var nextState = ((references.Contains(assemblyPath) ? 1 : 0) * 1) + 110;
            state = nextState;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Ends the path lookup by setting exitMode to 0; the caller takes the final value from the
        /// shared result variable, since this step returns nothing.
        /// </summary>
        private static void FinishPathLookupStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string rhinoPath, ref string pluginPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string candidatePath, ref string key, ref string value, ref string directory, CodeIDECSharpComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Runs with the caught exception of a reflective call and routes on whether it wraps an
        /// inner exception.
        /// </summary>
        private static void HandleInvocationErrorStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref object scratch, ref object[] invokeArguments, ref object[] outputValues, ref int argumentIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object getResult, ref Type valueType, ref object converted, ref MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> parameters, ref int index, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The cast throws InvalidCastException if caught is any other exception type, so this
            // step must only be reached from a TargetInvocationException handler.
            var invocationError = (TargetInvocationException)caught;
            invocationException = invocationError;
            // Inverted test: a non-null InnerException gives 218, where the wrapped error can be
            // used, and a null InnerException gives 219.
            var nextState = ((invocationException.InnerException != null ? 0 : 1) * 1) + 218;
            state = nextState;
        }

        /// <summary>
        /// Moves to the next piece of the split parts array and decides whether another piece
        /// remains.
        /// </summary>
        private static string AdvancePartIndexStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> uniqueLines, ref List<string> otherLines, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string source)
        {
            var nextIndex = partIndex + 1;
            partIndex = nextIndex;
            // The stride is -6. Example: if parts has 3 entries and partIndex becomes 2, then 2 <
            // 3 and the state is 281 to process that part; when partIndex reaches 3 the state is
            // 287 and the loop ends. An empty parts array exits on the first call.
            var nextState = ((partIndex < parts.Length ? 1 : 0) * -6) + 287;
            state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Leaves the project-file writing block with exit code 5 and records 479 in resumeState as
        /// the state to continue from once that exit has been handled.
        /// </summary>
        private static void LeaveProjectWriteStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref object scratch, ref string projectDirectory, ref string projectPath, ref string projectName, ref string assemblyName, ref XmlDocument document, ref XmlNode projectNode, ref string namespaceUri, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement reference, ref XmlAttribute includeAttribute, ref XmlElement hintPath, ref XmlElement privateElement, ref string hintText, ref Exception error, CodeIDECSharpComponent component)
        {
            exitMode = 5;
            resumeState = 479;
        }

        /// <summary>
        /// Loads the on-disk location of the assembly that defines GH_ISerializable into
        /// assemblyPath and moves to 106, where that path goes through the same existence and
        /// duplicate checks as the other references.
        /// </summary>
        private static List<string> GetGhioPathStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string referencePath, ref IEnumerator<(string DllPath, string CsprojPath)> projectEnumerator, ref (string DllPath, string CsprojPath) projectEntry, ref string dllPath, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(GH_ISerializable).Assembly.Location;
            state = 106;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Branch on whether assemblyPath names a file on disk: present gives 109 and missing gives
        /// 112, stride 3.
        /// </summary>
        private static List<string> CheckAssemblyExistsStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string referencePath, ref IEnumerator<(string DllPath, string CsprojPath)> projectEnumerator, ref (string DllPath, string CsprojPath) projectEntry, ref string dllPath, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty or malformed path instead of throwing.
            // An assembly with no location therefore takes the missing branch.
            var nextState = ((File.Exists(assemblyPath) ? 0 : 1) * 3) + 109;
            state = nextState;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Starts the walk over the parameters of the method declaration held in method, before
        /// each parameter is read in its own step.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> BeginParameterScanStep(ref int state, ref int exitMode, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentationPath, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            // A zero-length char array becomes an empty string, which clears the component's
            // GetNativeOverlappedStateRuntimeInformation before any parameter is processed, so
            // text left from an earlier scan does not remain.
            scratch = new char[0];
            component.GetNativeOverlappedStateRuntimeInformation = new string((char[])scratch);
            // The enumerator is stored in the shared ref variable so later steps can call MoveNext
            // and Current on the same position. State 179 is where that iteration continues.
            parameters = method.ParameterList.Parameters;
            parameterEnumerator = parameters.GetEnumerator();
            state = 179;
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> none = default;
            return none;
        }

        /// <summary>
        /// Guards the path-pair enumeration: a null pathEnumerator gives 85 and skips iteration,
        /// and a non-null one gives 86.
        /// </summary>
        private static void CheckPathEnumeratorStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string rhinoPath, ref string pluginPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string candidatePath, ref string key, ref string value, ref string directory, CodeIDECSharpComponent component)
        {
            var nextState = ((pathEnumerator == null ? 0 : 1) * 1) + 85;
            state = nextState;
        }

        /// <summary>
        /// Returns the bool collected in result as the outcome of the settings procedure; exitMode
        /// 0 tells the caller to stop stepping.
        /// </summary>
        private static bool ReturnSettingsResultStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool result, CodeIDECSharpComponent component)
        {
            var returnValue = result;
            exitMode = 0;
            return returnValue;
        }

        /// <summary>
        /// Disposes the line enumerator before the line loop is left; exit code 3 distinguishes
        /// this exit from a plain return with 0.
        /// </summary>
        private static string DisposeLineEnumeratorStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> uniqueLines, ref List<string> otherLines, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string source)
        {
            // List<T>.Enumerator is a struct, and the shared variable is a ref, so this disposes
            // the same enumerator the loop steps advanced.
            lineEnumerator.Dispose();
            exitMode = 3;
            string none = default;
            return none;
        }

        /// <summary>
        /// Tests whether a candidate path exists before it is accepted.
        /// </summary>
        private static void CheckCandidatePathStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string rhinoPath, ref string pluginPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string candidatePath, ref string key, ref string value, ref string directory, CodeIDECSharpComponent component)
        {
            // With stride 17, an existing file gives 82 and a missing one gives 65, so missing
            // candidates go back to the search.
            var nextState = ((File.Exists(candidatePath) ? 1 : 0) * 17) + 65;
            state = nextState;
        }

        /// <summary>
        /// Restores the component after deserialisation and then ends the procedure with exitMode
        /// 0.
        /// </summary>
        private static void RestoreStateStep(ref int state, ref int exitMode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            // File content is restored before dependencies, so dependency restoration sees the
            // restored content.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls return; if either throws, it stays
            // unchanged.
            component.IMPLTYPEFLAGSSingleDomain = true;
            exitMode = 0;
        }

        /// <summary>
        /// Collects the file locations of the assemblies a generated project must reference, then
        /// branches on whether the script base assembly has a location.
        /// </summary>
        private static void CollectAssemblyPathsStep(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string projectName, ref string projectDirectory, ref string sourceDirectory, ref string propertiesDirectory, ref string csprojPath, ref string sourcePath, ref string launchSettingsPath, ref string solutionPath, ref string assemblyName, ref string rootNamespace, ref string className, ref string csprojContent, ref string sourceContent, ref string projectFilePath, ref string launchSettingsContent, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, ref string scriptBasePath, ref string rhinoExePath, ref string targetFramework, ref string solutionContent, ref Guid projectGuid, ref string projectGuidText, ref string typeGuidText, ref string outputDirectory, ref string dependencyText, string code, string name, CodeIDECSharpComponent component)
        {
            // Each path comes from a type defined in that assembly, so it points at the copy
            // actually loaded in the running process, not at a fixed install path.
            rhinoCommonPath = typeof(Curve).Assembly.Location;
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            ghioPath = typeof(GH_ISerializable).Assembly.Location;
            scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            rhinoExePath = AbbreviatedMonthGenitiveNamesgetCurrentContext();
            // scratch is set to an empty string here and is not read again within this step.
            scratch = String.Empty;
            var basePath = scriptBasePath;
            // Assembly.Location is an empty string for an assembly loaded from bytes. Such a
            // location gives state 35, offset 3 from the normal path at 32.
            var isEmpty = ((basePath == String.Empty) ? 1 : 0) * 3;
            state = 32 + isEmpty;
        }

        /// <summary>
        /// Finds the folder holding the loaded Grasshopper assembly and branches on whether one was
        /// found.
        /// </summary>
        private static string GetGrasshopperDirectoryStep(ref int state, ref int exitMode, ref int resumeState, ref string grasshopperDirectory, ref object scratch)
        {
            var directory = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            grasshopperDirectory = directory;
            // Path.GetDirectoryName can return null or an empty string, and IsNullOrEmpty covers
            // both. A usable directory gives 50 and none gives 49.
            var hasDirectory = (string.IsNullOrEmpty(grasshopperDirectory) ? 0 : 1) * 1;
            state = 49 + hasDirectory;
            string none = default;
            return none;
        }

        /// <summary>
        /// Appends the current line to uniqueLines and jumps to 285 to continue the line loop.
        /// </summary>
        private static string AddUniqueLineStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> uniqueLines, ref List<string> otherLines, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string source)
        {
            uniqueLines.Add(line);
            state = 285;
            string none = default;
            return none;
        }

        /// <summary>
        /// Tests whether the class declaration directly declares at least one method that matches
        /// the cached predicate.
        /// </summary>
        private static bool CheckClassHasMethodsStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isDerived, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool found, ref Exception error, ref string message, string code)
        {
            // The predicate delegate is created once and kept in a static field through the ??
            // assignment, so later calls reuse it. Only members of this declaration are inspected:
            // methods of nested types or of other partial declarations of the same class are not
            // counted.
            var anyMethods = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(CodeIDECSharpComponent.SetFlagsSizedArray.getAllTraceSynchronousWorkStart ?? (CodeIDECSharpComponent.SetFlagsSizedArray.getAllTraceSynchronousWorkStart = CodeIDECSharpComponent.SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.CreateGlobalFunctionsPOLICYSETAUDITREQUIREMENTS));
            hasMethods = anyMethods;
            // hasMethods true gives 148 and false gives 147.
            var nextState = ((hasMethods ? 1 : 0) * 1) + 147;
            state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Restores dependencies only, without restoring file content as RestoreStateStep does,
        /// sets the same flag and ends with exitMode 0.
        /// </summary>
        private static void RestoreDependenciesStep(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string projectName, ref string projectDirectory, ref string sourceDirectory, ref string propertiesDirectory, ref string csprojPath, ref string sourcePath, ref string launchSettingsPath, ref string solutionPath, ref string assemblyName, ref string rootNamespace, ref string className, ref string csprojContent, ref string sourceContent, ref string projectFilePath, ref string launchSettingsContent, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, ref string scriptBasePath, ref string rhinoExePath, ref string targetFramework, ref string solutionContent, ref Guid projectGuid, ref string projectGuidText, ref string typeGuidText, ref string outputDirectory, ref string dependencyText, string code, string name, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            component.IMPLTYPEFLAGSSingleDomain = true;
            exitMode = 0;
        }

        /// <summary>
        /// Copies the script's ClippingBox into the shared clippingBox and ends the procedure,
        /// returning true as its result.
        /// </summary>
        private static bool ReadClippingBoxStep(ref int state, ref int exitMode, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            // BoundingBox is a struct, so the caller receives the box value as it was at this
            // moment.
            clippingBox = script.ClippingBox;
            var returnValue = true;
            exitMode = 0;
            return returnValue;
        }

        /// <summary>
        /// Branch on whether projectFilePath already exists on disk: existing gives 47 and missing
        /// gives 46.
        /// </summary>
        private static void CheckProjectFileStep(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string projectName, ref string projectDirectory, ref string sourceDirectory, ref string propertiesDirectory, ref string csprojPath, ref string sourcePath, ref string launchSettingsPath, ref string solutionPath, ref string assemblyName, ref string rootNamespace, ref string className, ref string csprojContent, ref string sourceContent, ref string projectFilePath, ref string launchSettingsContent, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, ref string scriptBasePath, ref string rhinoExePath, ref string targetFramework, ref string solutionContent, ref Guid projectGuid, ref string projectGuidText, ref string typeGuidText, ref string outputDirectory, ref string dependencyText, string code, string name, CodeIDECSharpComponent component)
        {
            var nextState = ((File.Exists(projectFilePath) ? 1 : 0) * 1) + 46;
            state = nextState;
        }

        /// <summary>
        /// Checks whether the trimmed line ends with a one-character terminator, to decide how the
        /// line is routed.
        /// </summary>
        private static string CheckStatementEndStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> uniqueLines, ref List<string> otherLines, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string source)
        {
            var candidate = trimmedLine;
            // The terminator character is computed at run time from two constants combined with
            // XOR and placed in scratch. The string passed to EndsWith is then built from that
            // one-element array.
            var terminator = new char[1];
            scratch = terminator;
            ((char[])scratch)[0] = unchecked((char)(73u ^ 114u));
            // Inverted test: a line ending with the terminator gives 283, and any other line gives
            // 284.
            var nextState = ((candidate.EndsWith(new string(terminator)) ? 0 : 1) * 1) + 283;
            state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Sizes the argument and output buffers for a reflective call from the component's
        /// parameter list and resets both indices.
        /// </summary>
        private static void PrepareInvocationStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref object scratch, ref object[] invokeArguments, ref object[] outputValues, ref int argumentIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object getResult, ref Type valueType, ref object converted, ref MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> parameters, ref int index, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Two different cached predicates filter the same parameter collection: one selects
            // the entries whose values fill outputValues, and the other the entries passed as
            // invokeArguments. The collection is enumerated once per filter.
            var selectedParameters = component.CopyToAsyncInternaldTypeLibTypeAttribute.Where(CodeIDECSharpComponent.SetFlagsSizedArray.LifetimeServicesISerializationSurrogate ?? (CodeIDECSharpComponent.SetFlagsSizedArray.LifetimeServicesISerializationSurrogate = CodeIDECSharpComponent.SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.getNamespaceNameFormatGenericParam)).ToList();
            invokeArguments = new object[component.CopyToAsyncInternaldTypeLibTypeAttribute.Where(CodeIDECSharpComponent.SetFlagsSizedArray.ProtectedAssemblyTargetedPatchBandAttribute ?? (CodeIDECSharpComponent.SetFlagsSizedArray.ProtectedAssemblyTargetedPatchBandAttribute = CodeIDECSharpComponent.SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.GregorianEraStargS)).ToList().Count];
            // Both arrays are created at their final length here. Later steps fill them by
            // position with argumentIndex and outputIndex, which must start at 0 for the slots to
            // line up.
            outputValues = new object[selectedParameters.Count];
            argumentIndex = 0;
            outputIndex = 0;
            state = 200;
        }

        /// <summary>
        /// Resets the parameter text buffer to an empty string and the parameter counter to 0, then
        /// moves to 333 to rebuild the parameter text.
        /// </summary>
        private static void ResetParameterTextStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string code, ref Exception compileError, ref object scratch, ref bool success, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string signature, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc inputParameter, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc outputParameter, ref string parameterText, ref int parameterIndex, ref string typeName, ref string parameterName, ref string accessText, ref string defaultText, ref string description, ref string prefix, ref int position, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingBlock, ref string bodyBlock, ref (int Index, int MatchedAttributes) bestMatch, ref string classCode, ref string documentationPath, ref XDocument documentation, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string DllPath, string CsprojPath)> projectEnumerator, ref (string DllPath, string CsprojPath) projectEntry, ref string dllPath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception error, CodeIDECSharpComponent component)
        {
            scratch = new char[0];
            parameterText = new string((char[])scratch);
            parameterIndex = 0;
            state = 333;
        }

        /// <summary>
        /// Reads the current parameter's name and declared type from the semantic model and sets
        /// item access as its starting value.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ReadParameterStep(ref int state, ref int exitMode, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentationPath, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            var current = parameterEnumerator.Current;
            parameter = current;
            var token = parameter.Identifier;
            identifier = token;
            var name = identifier.Text;
            parameterName = name;
            // A default CancellationToken cannot be cancelled, so the symbol lookup below always
            // runs to completion.
            cancellationToken = default(CancellationToken);
            // GetDeclaredSymbol is only valid if semanticModel was built from the same syntax tree
            // that contains parameter. Its Type is the resolved type, not the written syntax.
            var declaredType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            parameterType = declaredType;
            // Item access is the starting value; later steps can change it after looking at the
            // type.
            access = GH_ParamAccess.item;
            // The cast fails for types that are not named types, such as arrays or type
            // parameters. Those give state 169, and named types, which can carry generic
            // arguments, give 168.
            var asNamedType = (namedType = parameterType as INamedTypeSymbol);
            var nextState = ((asNamedType == null ? 1 : 0) * 1) + 168;
            state = nextState;
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> none = default;
            return none;
        }

        /// <summary>
        /// Jumps back to 277 to take the next line of the loop.
        /// </summary>
        private static string ContinueLineLoopStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> uniqueLines, ref List<string> otherLines, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string source)
        {
            state = 277;
            string none = default;
            return none;
        }

        /// <summary>
        /// Advances the enumerator over (DllPath, CsprojPath) pairs.
        /// </summary>
        private static void MoveNextProjectStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string code, ref Exception compileError, ref object scratch, ref bool success, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string signature, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc inputParameter, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc outputParameter, ref string parameterText, ref int parameterIndex, ref string typeName, ref string parameterName, ref string accessText, ref string defaultText, ref string description, ref string prefix, ref int position, ref GH_ParamAccess access, ref string wrapperCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingBlock, ref string bodyBlock, ref (int Index, int MatchedAttributes) bestMatch, ref string classCode, ref string documentationPath, ref XDocument documentation, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string DllPath, string CsprojPath)> projectEnumerator, ref (string DllPath, string CsprojPath) projectEntry, ref string dllPath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception error, CodeIDECSharpComponent component)
        {
            // With stride -5, a successful MoveNext gives 378 to handle that pair. When the
            // sequence is exhausted the state is 383, where the loop is left.
            var nextState = ((projectEnumerator.MoveNext() ? 1 : 0) * -5) + 383;
            state = nextState;
        }

        /// <summary>
        /// Ends the settings procedure with false as its result, regardless of what is stored in
        /// result.
        /// </summary>
        private static bool ReturnFalseStep(ref int state, ref int exitMode, ref int resumeState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool result, CodeIDECSharpComponent component)
        {
            var returnValue = false;
            exitMode = 0;
            return returnValue;
        }
    }
}
