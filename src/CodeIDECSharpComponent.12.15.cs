/*
 * Static step methods for a Grasshopper component that compiles and runs C# scripts. Each method
 * does one small piece of a longer routine, then picks what runs next by writing a number into
 * state. Every local value a routine needs is passed by ref, so whatever one step sets up, such as
 * an enumerator, a split array of lines or a loop index, is still there for the steps after it. A
 * step therefore relies on earlier steps having filled the arguments it reads. Branching steps
 * compute the next number as a 0-or-1 flag times a delta plus a base. Ending steps set exitKind
 * instead of moving state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Eto.Forms;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.DocObjects;
using Window = Eto.Forms.Window;

namespace GhostWriter
{
    /// <summary>
    /// This component handles C# source code scripting within the Grasshopper environment.
    /// It compiles and executes the C# (CSharp) scripts.
    /// This component inherits from <see cref="CodeIDEBaseComponent"/>.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Decides between two successor steps based only on whether packageEnumerator has been
        /// created. It reads no other argument, writes only state, and leaves the enumerator itself
        /// untouched.
        /// </summary>
        private static void BuildStepCheckPackageEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object lockHolder, ref bool succeeded, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref string name, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter current, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter parameter, ref string typeName, ref int index, ref string description, ref string nickname, ref string prefix, ref string suffix, ref string accessText, ref string line, ref int count, ref GH_ParamAccess access, ref string hint, ref int offset, ref string code, ref int insertIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string fullCode, ref (int Line, int Character) position, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int isMissing;
            // A non-null enumerator leaves isMissing at 0. A null one sets it to 1, so the missing
            // case gets its own successor and the two paths never share a state number.
            if (packageEnumerator != null) isMissing = 0; else
            {
                isMissing = 1;
            }

            // Worked values: an existing enumerator gives 0 * 1 + 399 = 399, and a null one gives
            // 1 * 1 + 399 = 400.
            int next = isMissing * 1 + 399;
            state = next;
        }

        /// <summary>
        /// Runs the component's dependency restore and finishes the routine. It sets exitKind to 0
        /// and does not change state, so no further step is chosen here.
        /// </summary>
        private static void ProjectStepRestoreDependencies(ref int state, ref int exitKind, ref int resumeState, ref object lockHolder, ref string projectName, ref string projectFolder, ref string projectPath, ref string targetFramework, ref string outputType, ref string rootNamespace, ref string assemblyName, ref string langVersion, ref string nullable, ref string usings, ref string references, ref string existingProjectPath, ref string solutionPath, ref string solutionName, ref string solutionContent, ref string projectContent, ref string propsContent, ref string itemGroup, ref string packageReferences, ref string assemblyReferences, ref string compileItems, ref Guid projectGuid, ref string projectTypeGuid, ref string configuration, ref string platform, ref string header, ref string footer, string scriptFolder, string scriptName, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            // The flag is set only after RestoreDependencies returns. If that call throws, the
            // component is never marked as restored and the flag keeps its earlier value.
            component.DependenciesRestored = true;
            exitKind = 0;
        }

        /// <summary>
        /// Unconditional jump to step 216. No data argument is read or changed, so all loop
        /// counters and arrays from earlier steps carry over unchanged.
        /// </summary>
        private static void SolveStepJumpToInvoke(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref object[] inputValues, ref object[] outputValues, ref int parameterIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo addMethod, ref object tree, ref Type treeType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref object[] setArgs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int resultIndex, ref int resultCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 216;
        }

        /// <summary>
        /// Chooses the next step from the access mode of the parameter at parameterIndex. The index
        /// goes into the component's full scriptParameters collection, not into a filtered list of
        /// inputs or outputs, so parameterIndex must count positions in that full collection.
        /// </summary>
        private static void SolveStepCheckItemAccess(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref object[] inputValues, ref object[] outputValues, ref int parameterIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo addMethod, ref object tree, ref Type treeType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref object[] setArgs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int resultIndex, ref int resultCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int isOther;
            // Only GH_ParamAccess.item counts as the item case. List access, tree access and any
            // other value all share the second branch.
            if (component.scriptParameters[parameterIndex].Access == GH_ParamAccess.item) isOther = 0; else
            {
                isOther = 1;
            }

            // Item access gives 0 * 3 + 205 = 205, and any other access gives 1 * 3 + 205 = 208.
            int next = isOther * 3 + 205;
            state = next;
        }

        /// <summary>
        /// Prepares a solve pass. It sizes one array for input values and one for output values
        /// from the component's parameters, resets both loop counters to zero, and continues at
        /// step 214.
        /// </summary>
        private static void SolveStepPrepareArguments(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref object[] inputValues, ref object[] outputValues, ref int parameterIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo addMethod, ref object tree, ref Type treeType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref object[] setArgs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int resultIndex, ref int resultCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The ?? assignment builds the output filter delegate on first use and stores it in
            // the static OutputFilter field; later calls reuse it. The filtered list stays local:
            // only its Count is used, and the outputs argument is not assigned here.
            List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputParameters = component.scriptParameters.Where(CodeIDECSharpComponent.ParameterFilters.OutputFilter ?? (CodeIDECSharpComponent.ParameterFilters.OutputFilter = new Func<GhostWriter.Properties.ScriptInfo.Signature.Parameter, bool>(CodeIDECSharpComponent.ParameterFilters.Instance.IsOutput))).ToList();
            // The input array's length is the number of parameters that pass the input filter,
            // which is cached in InputFilter the same way. With no inputs the array is empty, not
            // null, so later index checks against its length still work.
            object[] inputArray = new object[component.scriptParameters.Where(CodeIDECSharpComponent.ParameterFilters.InputFilter ?? (CodeIDECSharpComponent.ParameterFilters.InputFilter = new Func<GhostWriter.Properties.ScriptInfo.Signature.Parameter, bool>(CodeIDECSharpComponent.ParameterFilters.Instance.IsInput))).ToList().Count];
            inputValues = inputArray;
            // Both arrays start with every slot null. Later steps are expected to fill them by
            // position, so their lengths must match the filtered parameter counts taken here.
            object[] outputArray = new object[outputParameters.Count];
            outputValues = outputArray;
            int startParameter = 0;
            // parameterIndex restarts at 0, so the loop that follows begins with the first
            // parameter in scriptParameters.
            parameterIndex = startParameter;
            int startValue = 0;
            // valueIndex also restarts at 0, separately from parameterIndex, so a pass never
            // resumes from counts left over by a previous solve.
            valueIndex = startValue;
            state = 214;
        }

        /// <summary>
        /// Removes one output parameter from the component and decides whether another removal is
        /// still needed.
        /// </summary>
        private static void SyncStepRemoveLastOutput(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param existingInput, ref object lockHolder, ref IGH_Param newInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Always takes the parameter at Count - 1, so outputs are trimmed from the end and the
            // earlier ones keep their positions. At least one registered output must exist when
            // this step runs.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // If more outputs are registered than outputs lists, the result is 1 * -2 + 174 = 172;
            // otherwise it is 174. Example: with 5 registered and 3 wanted, the first removal
            // leaves 4 > 3 and picks 172, and the next leaves 3, which picks 174.
            int next = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;
            state = next;
        }

        /// <summary>
        /// Tests whether the current location is already listed in references, to avoid adding a
        /// duplicate path.
        /// </summary>
        private static List<string> ReferencesStepCheckContains(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object lockHolder, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator, ref KeyValuePair<string, string> assembly, ref string location, ref string path, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception error, string scriptPath, CodeIDECSharpComponent component)
        {
            // List.Contains uses default string equality, which is ordinal and case-sensitive, so
            // two paths differing only in letter case both count as new. Already present gives 96;
            // absent gives 95.
            int next = (references.Contains(location) ? 1 : 0) * 1 + 95;
            state = next;
            // This step only moves state, so the null it returns carries no result.
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Advances the parameter enumerator and branches on whether another element exists.
        /// </summary>
        private static void BuildStepMoveNextParameter(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object lockHolder, ref bool succeeded, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref string name, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter current, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter parameter, ref string typeName, ref int index, ref string description, ref string nickname, ref string prefix, ref string suffix, ref string accessText, ref string line, ref int count, ref GH_ParamAccess access, ref string hint, ref int offset, ref string code, ref int insertIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string fullCode, ref (int Line, int Character) position, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it must arrive by ref for MoveNext to advance the
            // caller's copy; a copy would restart at the same element every time. Another element
            // gives 1 * -2 + 327 = 325, and the end of the list gives 327.
            int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 327;
            state = next;
        }

        /// <summary>
        /// Ends a read routine by storing 5 in exitKind and 473 in resumeState. state is left as it
        /// was, and no other argument is touched.
        /// </summary>
        private static void ReadStepExit(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref string filePath, ref string folder, ref string name, ref string content, ref string extension, ref string[] lines, ref string line, ref string key, ref string value, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            resumeState = 473;
        }

        /// <summary>
        /// Compares the existing input parameter at inputIndex with the type that input should
        /// have, so the next step can keep it or deal with a different type.
        /// </summary>
        private static void SyncStepCheckInputType(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param existingInput, ref object lockHolder, ref IGH_Param newInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            int sameType;
            // Uses exact runtime type equality, so an instance of a subclass of inputType counts
            // as a different type. The Input list must hold an entry at inputIndex.
            if (component.Params.Input[inputIndex].GetType() != inputType) sameType = 0; else
            {
                sameType = 1;
            }

            // Matching type gives 1 * 1 + 178 = 179, and a different type gives 178.
            int next = sameType * 1 + 178;
            state = next;
        }

        /// <summary>
        /// Asks the component for the script folder and the project file path, stores both in the
        /// shared arguments, and branches on whether a project path was found.
        /// </summary>
        private static void BuildStepResolveProjectPaths(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object lockHolder, ref bool succeeded, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref string name, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter current, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter parameter, ref string typeName, ref int index, ref string description, ref string nickname, ref string prefix, ref string suffix, ref string accessText, ref string line, ref int count, ref GH_ParamAccess access, ref string hint, ref int offset, ref string code, ref int insertIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string fullCode, ref (int Line, int Character) position, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            string csproj = component.GetCsprojFilePath();
            csprojPath = csproj;
            // A non-empty path gives (1 - 1) * -1 * 24 + 377 = 377. An empty path gives (0 - 1) *
            // -1 * 24 + 377 = 24 + 377 = 401.
            int next = ((csprojPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 377;
            state = next;
        }

        /// <summary>
        /// Last step of parameter parsing. It sets exitKind to 0 and returns the parameters
        /// argument as the result, so the caller receives the same list object that earlier steps
        /// filled.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> ParseStepReturnParameters(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> parameters, ref string code, ref string[] lines, ref object lockHolder, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string projectPath, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> syntaxParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component)
        {
            List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> result = parameters;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Ends the using-directive routine with exitKind 0 and returns the changed flag exactly as
        /// earlier steps left it.
        /// </summary>
        private static bool UsingsStepReturnResult(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref object lockHolder, ref HashSet<string> seen, ref GhostWriter.Properties.NamespaceInfo.ImportSet imports, ref IEnumerator<string> usingEnumerator, ref string usingDirective, ref string namespaceName, ref bool changed, CodeIDECSharpComponent component)
        {
            bool result = changed;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Branches on the found flag. It returns false only as a placeholder, because it changes
        /// state and nothing else.
        /// </summary>
        private static bool ClassCheckStepFirstFlag(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string message, string code)
        {
            // found true gives 1 * 1 + 136 = 137, and false gives 136.
            int next = (found ? 1 : 0) * 1 + 136;
            state = next;
            bool defaultResult = default;
            return defaultResult;
        }

        /// <summary>
        /// Unconditional jump to step 109. It returns null, since the reference list is not
        /// finished at this point.
        /// </summary>
        private static List<string> ReferencesStepContinue(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object lockHolder, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator, ref KeyValuePair<string, string> assembly, ref string location, ref string path, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception error, string scriptPath, CodeIDECSharpComponent component)
        {
            state = 109;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Reads the file location of the assembly that defines CodeIDEScriptBase into location,
        /// then branches on whether a location was obtained.
        /// </summary>
        private static List<string> ReferencesStepAddScriptBaseLocation(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object lockHolder, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator, ref KeyValuePair<string, string> assembly, ref string location, ref string path, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception error, string scriptPath, CodeIDECSharpComponent component)
        {
            string baseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            location = baseLocation;
            int isMissing;
            // Only null counts as missing here. An empty location string counts as present and
            // takes the same path as a real path.
            if (location != null) isMissing = 0; else
            {
                isMissing = 1;
            }

            // A present location gives 0 * 5 + 92 = 92, and a null one gives 1 * 5 + 92 = 97.
            int next = isMissing * 5 + 92;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Checks whether a file exists at existingProjectPath. File.Exists returns false instead
        /// of throwing for null, empty or inaccessible paths, so all of those take the not-found
        /// branch.
        /// </summary>
        private static void ProjectStepCheckFileExists(ref int state, ref int exitKind, ref int resumeState, ref object lockHolder, ref string projectName, ref string projectFolder, ref string projectPath, ref string targetFramework, ref string outputType, ref string rootNamespace, ref string assemblyName, ref string langVersion, ref string nullable, ref string usings, ref string references, ref string existingProjectPath, ref string solutionPath, ref string solutionName, ref string solutionContent, ref string projectContent, ref string propsContent, ref string itemGroup, ref string packageReferences, ref string assemblyReferences, ref string compileItems, ref Guid projectGuid, ref string projectTypeGuid, ref string configuration, ref string platform, ref string header, ref string footer, string scriptFolder, string scriptName, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 36 = 37, and anything else gives 36.
            int next = (File.Exists(existingProjectPath) ? 1 : 0) * 1 + 36;
            state = next;
        }

        /// <summary>
        /// Ends an XML routine by storing 4 in exitKind and 493 in resumeState. The loaded
        /// document, nodes and other arguments are left as they are.
        /// </summary>
        private static void XmlStepExit(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref string projectPath, ref string packageName, ref string packageVersion, ref string targetNode, ref XmlDocument document, ref XmlNode root, ref string xpath, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement packageElement, ref XmlAttribute versionAttribute, ref XmlElement newItemGroup, ref XmlElement newReference, ref string message, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            resumeState = 493;
        }

        /// <summary>
        /// Puts the component's description back to its default text, then continues at step 197
        /// without touching the parameter lists or indices.
        /// </summary>
        private static void SyncStepUpdateDescription(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param existingInput, ref object lockHolder, ref IGH_Param newInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            component.Description = component.DefaultDescription;
            state = 197;
        }

        /// <summary>
        /// Bounds check for the line loop.
        /// </summary>
        private static void BuildStepCheckLineIndex(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object lockHolder, ref bool succeeded, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref string name, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter current, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter parameter, ref string typeName, ref int index, ref string description, ref string nickname, ref string prefix, ref string suffix, ref string accessText, ref string line, ref int count, ref GH_ParamAccess access, ref string hint, ref int offset, ref string code, ref int insertIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string fullCode, ref (int Line, int Character) position, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // While lineIndex is below lines.Length the result is 1 * -7 + 375 = 368; at or past
            // the end it is 375. For an empty lines array the first check already gives 375, so
            // the loop body is skipped.
            int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 375;
            state = next;
        }

        /// <summary>
        /// Jumps back to step 326 without changing any data, keeping the current enumerator
        /// position and collected text.
        /// </summary>
        private static void BuildStepContinue(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string source, ref Exception error, ref object lockHolder, ref bool succeeded, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> inputs, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter> outputs, ref string name, ref List<GhostWriter.Properties.ScriptInfo.Signature.Parameter>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter current, ref GhostWriter.Properties.ScriptInfo.Signature.Parameter parameter, ref string typeName, ref int index, ref string description, ref string nickname, ref string prefix, ref string suffix, ref string accessText, ref string line, ref int count, ref GH_ParamAccess access, ref string hint, ref int offset, ref string code, ref int insertIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string fullCode, ref (int Line, int Character) position, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 326;
        }

        /// <summary>
        /// Checks whether the current entry's value is null. An empty string counts as a value and
        /// follows the non-null path.
        /// </summary>
        private static void PackageStepCheckValue(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string configPath, ref object lockHolder, ref string packageName, ref string version, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string folder, ref string path, CodeIDECSharpComponent component)
        {
            int isMissing;
            if (value != null) isMissing = 0; else
            {
                isMissing = 1;
            }

            // A non-null value gives 0 * 3 + 66 = 66, and a null value gives 1 * 3 + 66 = 69.
            int next = isMissing * 3 + 66;
            state = next;
        }

        /// <summary>
        /// Branches on the isValid flag. Like ClassCheckStepFirstFlag, it returns false only as a
        /// placeholder and changes nothing but state.
        /// </summary>
        private static bool ClassCheckStepSecondFlag(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object lockHolder, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string message, string code)
        {
            // isValid true gives 1 * 1 + 138 = 139, and false gives 138.
            int next = (isValid ? 1 : 0) * 1 + 138;
            state = next;
            bool defaultResult = default;
            return defaultResult;
        }
    }

}
