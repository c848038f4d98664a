/*
 * Holds the step functions of the Grasshopper C# script component's state machine. The steps cover
 * locating the script project, splitting and walking parameter definitions, reading data-tree
 * inputs through reflection, inspecting invocation errors, clearing compiled state, and walking
 * XML nodes and source lines. Each step receives the machine's locals by ref, so every step sees
 * the values earlier steps left behind. It stores the number of the next step in state, or sets
 * exitAction (with resumeState where given) to leave the current block. Branching steps compute
 * that number from a 0/1 condition, so each one has exactly two possible successors.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using System.Data;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis;
using System.IO;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using System.Runtime.CompilerServices;
using GH_IO.Serialization;
using GhostWriter.DynamicTreeGH_Mimic;
using GhostWriter.ProjectAnalyzer;
using GhostWriter.TexFormat;
using GhostWriter.Widgets;
using GhostWriter.Widgets.NuGet;
using GhostWriter.Pathfinders;
using GhostWriter.PropertyManagers;
using Path = GhostWriter.Pathfinders.Path;
using ParameterDefinition = GhostWriter.ScriptParameterParser.ParameterDefinition;
namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the script folder and .csproj path in the shared locals for later steps, then
        /// branches on whether a project file path was found.
        /// </summary>
        private static void ResolveProjectPaths(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object lockToken, ref bool succeeded, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref string generatedHeader, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition currentParameter, ref ParameterDefinition matchedParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessText, ref string declaration, ref string argumentText, ref string signatureText, ref string methodBody, ref int lineOffset, ref GH_ParamAccess access, ref string wrapperCode, ref int wrapperLineCount, ref string fullSource, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string errorMessage, ref (int Line, int Column) errorPosition, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string ClassName, string ClassBody)> classEnumerator, ref (string ClassName, string ClassBody) currentClass, ref string classFilePath, ref Exception projectException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The script file path is fetched but not stored here; only the folder and project
            // path go into the shared locals.
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            string projectPath = component.GetCsprojFilePath();
            csprojFilePath = projectPath;
            // Maps a non-empty project path to 347 and an empty one to 371. For length 12, the bit
            // is 1 and (1-1)*-1*24+347 = 347. For length 0, the bit is 0 and (0-1)*-1*24+347 =
            // 24+347 = 371.
            int nextState = ((csprojFilePath.Length>0? 1 :0)+-1)*-1 *24+347;
            state = nextState;
        }
        /// <summary>
        /// Moves class analysis on to step 132 without touching the syntax or semantic locals; the
        /// returned false is only default(bool).
        /// </summary>
        private static bool ContinueClassAnalysis(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentBaseSymbol, ref bool found, ref bool enumeratorActive, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool result, ref Exception analysisException, ref string message, string source)
        {
            state = 132;
            bool defaultResult = default(bool);
            return defaultResult;
        }
        /// <summary>
        /// Reads one tree-access input into inputValues, using reflection because the element type
        /// is only known at run time from the parameter definition.
        /// </summary>
        private static void ReadTreeInput(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref object[] scriptArguments, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object itemInstance, ref MethodInfo itemMethod, ref object[] itemArguments, ref MethodInfo listMethod, ref object listValue, ref Type gooType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Turns the definition's type text into the Goo type that is used as the tree's item
            // type. gooType is kept for later steps.
            Type genericType = gooType = ScriptTypeMapping.TypeResolver.ResolveGooType(component.ParameterDefinitions[parameterIndex].Type);
            // Creates an empty GH_Structure<T> of that Goo type; it becomes the second argument of
            // GetDataTree.
            object createdStructure = structure = System.Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[]{genericType}));
            // Chooses the GetDataTree overload whose first parameter is an int, that is the
            // index-based one, and closes it over the Goo type. FirstOrDefault gives null if no
            // such overload exists, and MakeGenericMethod would then throw.
            MethodInfo genericMethod = getDataTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(method => method.Name == "GetDataTree" && method.GetParameters()[0].ParameterType == typeof(int)).MakeGenericMethod(new Type[]{genericType});
            object[] arguments = treeArguments = new object[]{(object)inputIndex, structure};
            // Reflection writes the output argument back into the arguments array, which is why
            // the filled tree is read from the array and not from structure.
            _ = (bool)genericMethod.Invoke((object)dataAccess, arguments);
            // treeArguments and arguments are the same array, so index 1 holds the structure that
            // GetDataTree returned.
            inputValues[inputIndex] = treeArguments[1];
            // The input slot and the definition index advance together, so inputValues stays
            // aligned with ParameterDefinitions.
            int nextInputIndex = inputIndex = inputIndex+1;
            int nextParameterIndex = parameterIndex = parameterIndex+1;
            // Loops back to 203 while definitions remain, otherwise continues at 215. With 3
            // definitions and parameterIndex now 2: 1*-12+215 = 203. Once it reaches 3: 0*-12+215
            // = 215.
            int nextState = (parameterIndex < component.ParameterDefinitions.Count?1 :0)*-12 +215;
            state = nextState;
        }
        /// <summary>
        /// Starts walking the collected using lines for the reference scan, then moves to step 254.
        /// </summary>
        private static string BeginUsingEnumeration(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref ReferenceScanState scanState, ref object lockToken, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string currentLine, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> bodyLines, ref List<string> extraLines, ref string trimmed, ref string key, ref string output, ref List<string> resultLines, string source)
        {
            // The enumerator is a struct, so it is stored in the ref local usingEnumerator. Later
            // steps must advance that stored copy for progress to carry over.
            List<string>.Enumerator enumerator = usingLines.GetEnumerator();
            usingEnumerator = enumerator;
            state = 254;
            string defaultResult = default(string);
            return defaultResult;
        }
        /// <summary>
        /// Leaves the class-collection block and continues at 114; the returned list is only
        /// default, and the collected results stay in the result local.
        /// </summary>
        private static List<string> LeaveClassCollection(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> result, ref object lockToken, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref IEnumerator<(string ClassName, string ClassBody)> classEnumerator, ref (string ClassName, string ClassBody) currentClass, ref string classFilePath, ref Exception loadException, string projectPath, CodeIDECSharpComponent component)
        {
            exitAction = 5;
            resumeState = 114;
            List<string> defaultResult = default(List<string>);
            return defaultResult;
        }
        /// <summary>
        /// Advances the input slot and the definition index together while the component's input
        /// parameters are built or matched.
        /// </summary>
        private static void AdvanceParameterIndices(ref int state, ref int exitAction, ref int resumeState, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param existingInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int nextInputIndex = inputIndex = inputIndex+1;
            int nextParameterIndex = parameterIndex = parameterIndex+1;
            // Returns to 175 while definitions remain, otherwise goes to 184. For example, with
            // parameterIndex 2 of 2 definitions the bit is 0, giving 184.
            int nextState = (parameterIndex < component.ParameterDefinitions.Count?1 :0) *-9+184;
            state = nextState;
        }
        /// <summary>
        /// Inspects a TargetInvocationException caught while the compiled script ran, to decide
        /// whether the error lies in its inner exception.
        /// </summary>
        private static void CheckInvocationInnerException(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref object[] scriptArguments, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object itemInstance, ref MethodInfo itemMethod, ref object[] itemArguments, ref MethodInfo listMethod, ref object listValue, ref Type gooType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Precondition: pendingException must be a TargetInvocationException, otherwise the
            // cast throws InvalidCastException. It is kept in invocationException for the
            // following steps.
            TargetInvocationException exception = invocationException = (TargetInvocationException)pendingException;
            // A non-null InnerException leads to 232 (0*1+232), a null one to 233.
            state = ((object)(exception.InnerException)!= null?0 :1)*1+232;
        }
        /// <summary>
        /// Ends diagnostic formatting by returning null with exitAction 0; the text built from the
        /// errors list is not returned from this step.
        /// </summary>
        private static string FinishDiagnosticFormatting(ref int state, ref int exitAction, ref int resumeState, ref List<Diagnostic> errors, ref object lockToken, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            exitAction = 0;
            return null;
        }
        /// <summary>
        /// Clears any stored error text, then sets exitAction to 0 so the current run ends.
        /// </summary>
        private static void ClearLastErrorMessage(ref int state, ref int exitAction, ref int resumeState, CodeIDECSharpComponent component)
        {
            component.LastErrorMessage = null;
            exitAction = 0;
        }
        /// <summary>
        /// Restarts the input walk from the first definition, then goes to the loop check at 183.
        /// </summary>
        private static void ResetParameterIndices(ref int state, ref int exitAction, ref int resumeState, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param existingInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Both counters must start at 0 together, because the later steps index inputs by
            // inputIndex and definitions by parameterIndex.
            int firstInputIndex = inputIndex = 0;
            int firstParameterIndex = parameterIndex = 0;
            state = 183;
        }
        /// <summary>
        /// Resolves the .NET type for the definition at definitionIndex, then checks whether an
        /// output parameter already exists at outputIndex.
        /// </summary>
        private static void ResolveOutputParameterType(ref int state, ref int exitAction, ref int resumeState, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param existingInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            Type resolvedType = outputType = ScriptTypeMapping.TypeResolver.ResolveOutputType(component.ParameterDefinitions[definitionIndex].Type);
            // If outputIndex is less than Params.Output.Count, an output already exists at that
            // position and the machine goes to 187. Otherwise it goes to 190. With 2 outputs:
            // index 1 gives (1-1)*-1*3+187 = 187, and index 2 gives (0-1)*-1*3+187 = 190.
            int nextState = ((outputIndex < component.Params.Output.Count? 1 :0)+-1) *-1 *3+187;
            state = nextState;
        }
        /// <summary>
        /// Splits the definitions into input and output lists, which the parameter-building steps
        /// then walk separately.
        /// </summary>
        private static void SplitInputAndOutputParameters(ref int state, ref int exitAction, ref int resumeState, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param existingInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Where keeps the original order in each list. With no definitions both lists are
            // empty but not null.
            inputParameters = component.ParameterDefinitions.Where(parameter => !parameter.IsOutput).ToList();
            outputParameters = component.ParameterDefinitions.Where(parameter => parameter.IsOutput).ToList();
            // Moves on to step 170.
            state = 170;
        }
        /// <summary>
        /// Branches on whether the component recorded an error during the run.
        /// </summary>
        private static void CheckLastErrorMessage(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref object[] scriptArguments, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object itemInstance, ref MethodInfo itemMethod, ref object[] itemArguments, ref MethodInfo listMethod, ref object listValue, ref Type gooType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A null or empty LastErrorMessage leads to 218; any text leads to 217.
            state = ((string.IsNullOrEmpty(component.LastErrorMessage)?1 :0)*1+217);
        }
        /// <summary>
        /// Advances to the next output definition and the next output slot on the data-access
        /// object.
        /// </summary>
        private static void AdvanceOutputIndices(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref object[] scriptArguments, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object itemInstance, ref MethodInfo itemMethod, ref object[] itemArguments, ref MethodInfo listMethod, ref object listValue, ref Type gooType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // outputIndex indexes the filtered outputParameters list, while outputSlot counts
            // output positions; they move in step.
            int nextOutputIndex = outputIndex = outputIndex+1;
            int nextOutputSlot = outputSlot = outputSlot+1;
            // Returns to 222 while outputs remain, otherwise continues at 230. For example, with 2
            // outputs and outputIndex now 2, the result is 0*-8+230 = 230.
            int nextState = (outputIndex < outputParameters.Count?1 :0)*-8+230;
            state = nextState;
        }
        /// <summary>
        /// Branches on the direction of the definition at definitionIndex.
        /// </summary>
        private static void CheckParameterDirection(ref int state, ref int exitAction, ref int resumeState, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param existingInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Output definitions lead to 186, input definitions to 1*6+186 = 192.
            state = ((component.ParameterDefinitions[definitionIndex].IsOutput?0 :1)*6+186);
        }
        /// <summary>
        /// Drops the previous compiled script state, entry method and error before a new compile,
        /// so a failed compile cannot leave an old entry method in use.
        /// </summary>
        private static void ResetCompiledState(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object lockToken, ref bool succeeded, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref string generatedHeader, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition currentParameter, ref ParameterDefinition matchedParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessText, ref string declaration, ref string argumentText, ref string signatureText, ref string methodBody, ref int lineOffset, ref GH_ParamAccess access, ref string wrapperCode, ref int wrapperLineCount, ref string fullSource, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string errorMessage, ref (int Line, int Column) errorPosition, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string ClassName, string ClassBody)> classEnumerator, ref (string ClassName, string ClassBody) currentClass, ref string classFilePath, ref Exception projectException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Both the state and the method are nulled together, so later steps never see an entry
            // method from one compile paired with the state of another.
            component.CompiledScriptState = null;
            component.CompiledEntryMethod = null;
            component.LastErrorMessage = null;
            // Continues at step 287.
            state = 287;
        }
        /// <summary>
        /// Leaves the block of the restore-from-reader routine and resumes at 397; the returned
        /// false is only default(bool), and the outcome stays in result.
        /// </summary>
        private static bool LeaveScriptRestore(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            exitAction = 5;
            resumeState = 397;
            bool defaultResult = default(bool);
            return defaultResult;
        }
        /// <summary>
        /// Advances the XML child-node enumerator during the settings read/write.
        /// </summary>
        private static void MoveToNextXmlNode(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref string settingsPath, ref string settingsFolder, ref string xmlText, ref string nodeName, ref XmlDocument document, ref XmlNode rootNode, ref string value, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode childNode, ref XmlAttribute attribute, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string text, ref Exception xmlException, CodeIDECSharpComponent component)
        {
            // While another node exists, the machine goes to 453 (-6+459); when the nodes run out,
            // it goes to 459. An empty node list therefore goes straight to 459.
            int nextState = ((nodeEnumerator.MoveNext()? 1 :0)*-6+459);
            state = nextState;
        }
        /// <summary>
        /// Advances the line enumerator of the reference scan; the return value is default and not
        /// the result.
        /// </summary>
        private static string MoveToNextLine(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref ReferenceScanState scanState, ref object lockToken, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string currentLine, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> bodyLines, ref List<string> extraLines, ref string trimmed, ref string key, ref string output, ref List<string> resultLines, string source)
        {
            // While another line exists, the machine goes to 246 (-16+262); at the end it goes to
            // 262.
            state = ((lineEnumerator.MoveNext()? 1 :0)*-16+262);
            string defaultResult = default(string);
            return defaultResult;
        }
        /// <summary>
        /// Leaves the using-line enumeration block and resumes at 259.
        /// </summary>
        private static string LeaveUsingEnumeration(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref ReferenceScanState scanState, ref object lockToken, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string currentLine, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> bodyLines, ref List<string> extraLines, ref string trimmed, ref string key, ref string output, ref List<string> resultLines, string source)
        {
            exitAction = 5;
            resumeState = 259;
            string defaultResult = default(string);
            return defaultResult;
        }
        /// <summary>
        /// Starts the result list of the project loader empty, so a project with nothing to add
        /// yields an empty list and not null.
        /// </summary>
        private static List<string> CreateResultList(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> result, ref object lockToken, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref IEnumerator<(string ClassName, string ClassBody)> classEnumerator, ref (string ClassName, string ClassBody) currentClass, ref string classFilePath, ref Exception loadException, string projectPath, CodeIDECSharpComponent component)
        {
            // The list is created before any package or class step runs, because those steps add
            // to it.
            result = new List<string>();
            state = 77;
            List<string> defaultResult = default(List<string>);
            return defaultResult;
        }
        /// <summary>
        /// Final step of the restore routine: returns the outcome kept in result and sets
        /// exitAction to 0.
        /// </summary>
        private static bool ReturnRestoreResult(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool restored = result;
            exitAction = 0;
            return restored;
        }
        /// <summary>
        /// Switches the shared lineEnumerator over to the body lines and goes to 272. The
        /// enumerator that walked the earlier lines is overwritten.
        /// </summary>
        private static string BeginBodyLineEnumeration(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref ReferenceScanState scanState, ref object lockToken, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string currentLine, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> bodyLines, ref List<string> extraLines, ref string trimmed, ref string key, ref string output, ref List<string> resultLines, string source)
        {
            List<string>.Enumerator enumerator = lineEnumerator = bodyLines.GetEnumerator();
            state = 272;
            string defaultResult = default(string);
            return defaultResult;
        }
        /// <summary>
        /// Same transition as after a tree read: both counters advance together and the loop check
        /// decides between 203 and 215.
        /// </summary>
        private static void AdvanceInputIndices(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref object lockToken, ref object[] scriptArguments, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object itemValue, ref Type itemType, ref object itemInstance, ref MethodInfo itemMethod, ref object[] itemArguments, ref MethodInfo listMethod, ref object listValue, ref Type gooType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextInputIndex = inputIndex = inputIndex+1;
            int nextParameterIndex = parameterIndex = parameterIndex+1;
            // For example, with 4 definitions and parameterIndex now 1, the result is 1*-12+215 =
            // 203, which starts the next input.
            int nextState = (parameterIndex < component.ParameterDefinitions.Count?1 :0)*-12+215;
            state = nextState;
        }
        /// <summary>
        /// Chooses the code path for the current input in the generated header according to its
        /// access kind.
        /// </summary>
        private static void CheckParameterAccess(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object lockToken, ref bool succeeded, ref List<ParameterDefinition> inputParameters, ref List<ParameterDefinition> outputParameters, ref string generatedHeader, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition currentParameter, ref ParameterDefinition matchedParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessText, ref string declaration, ref string argumentText, ref string signatureText, ref string methodBody, ref int lineOffset, ref GH_ParamAccess access, ref string wrapperCode, ref int wrapperLineCount, ref string fullSource, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string userCode, ref string errorMessage, ref (int Line, int Column) errorPosition, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string ClassName, string ClassBody)> classEnumerator, ref (string ClassName, string ClassBody) currentClass, ref string classFilePath, ref Exception projectException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // List access leads to 308. Every other access, item or tree, leads to (0-1)*-1*3+308
            // = 311. parameterIndex must be within inputParameters.
            state = ((inputParameters[parameterIndex].Access == GH_ParamAccess.list?1 :0)+-1)*-1 *3+308;
        }
        /// <summary>
        /// Leaves the package-enumeration block of the project-text update and resumes at 75.
        /// </summary>
        private static void LeavePackageEnumeration(ref int state, ref int exitAction, ref int resumeState, Exception pendingException, ref string result, ref object lockToken, ref string projectPath, ref string projectText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref string packageLine, ref string updatedText, CodeIDECSharpComponent component)
        {
            exitAction = 5;
            resumeState = 75;
        }
    }
}
