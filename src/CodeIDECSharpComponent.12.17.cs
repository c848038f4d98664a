/*
 * Holds the single steps of several state-driven routines that rebuild a component's Grasshopper
 * parameters from its connector list, inspect C# script source with Roslyn, run a compiled script
 * and push its results to outputs, and read stored data. Each static step takes the routine's
 * whole set of locals by reference, so values written in one step are seen by the next, and ends
 * by writing the number of the step to run next into state. Branches are chosen arithmetically
 * from a boolean turned into 0 or 1, so both targets follow from the constants in each formula.
 * Steps that finish a routine write exitState instead, and one also sets exceptionState.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Swaps the output parameter at outputIndex for a new instance of outputParamType, copying
    /// name, nickname, description and access from the connector at outputConnectorIndex, then
    /// moves on to step 191.
    /// </summary>
    private static void ReplaceOutputParameter(ref int state, ref int exitState, ref int exceptionState, ref List<ParamDescription> inputConnectors, ref List<ParamDescription> outputConnectors, ref int inputIndex, ref int inputConnectorIndex, ref Type inputParamType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param oldInputParam, ref int outputIndex, ref int outputConnectorIndex, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
    {
        // Removing the old output first frees its slot, so the later RegisterOutputParam call at
        // the same index puts the replacement back in the same position.
        component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
        // outputParamType needs a public parameterless constructor, and the cast throws
        // InvalidCastException if the created object does not implement IGH_Param.
        var createdParam = (IGH_Param)Activator.CreateInstance(outputParamType);
        outputParam = createdParam;
        // Name and NickName both take the connector name, so the label on the component matches
        // the name used in the connector list.
        outputParam.Name = component.Connectors[outputConnectorIndex].Name;
        outputParam.NickName = component.Connectors[outputConnectorIndex].Name;
        var describedParam = outputParam;
        string description;
        // A connector with no description gets an empty string instead of null, so Description is
        // never set to null here.
        if (component.Connectors[outputConnectorIndex].Description == null)
        {
            var emptyChars = Array.Empty<char>();
            boxedValue = emptyChars;
            description = new string(emptyChars);
        }
        else
        {
            description = component.Connectors[outputConnectorIndex].Description;
        }
        describedParam.Description = description;
        // Access (item, list or tree) decides how Grasshopper hands data to this output, so it
        // must match the shape of the values the script produces.
        outputParam.Access = component.Connectors[outputConnectorIndex].Access;
        component.Params.RegisterOutputParam(outputParam, outputIndex);
        state = 191;
    }

    /// <summary>
    /// Records whether the current class declares any method whose name contains methodName, and
    /// branches on that.
    /// </summary>
    private static bool CheckClassHasMethods(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool isScript, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol declaredClass, ref INamedTypeSymbol baseType, ref bool hasAttribute, ref Exception error, ref string errorMessage, string methodName)
    {
        // The match is a substring test, not an equality test: with methodName "Run", a method
        // called "RunScript" also counts.
        var anyMethod = classNode.Members.OfType<MethodDeclarationSyntax>().Any((MethodDeclarationSyntax item) => item.Identifier.Text.Contains(methodName));
        hasMethods = anyMethod;
        // Worked values: hasMethods true gives 1*1+132 = 133, false gives 132.
        int nextState = (hasMethods ? 1 : 0) * 1 + 132;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Branches on whether any matches were collected; input is not used in this step.
    /// </summary>
    private static string CheckMatchesNotEmpty(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref HistoryEntry entry, ref object boxedValue, ref string text, ref HashSet<string> seenNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> lines, ref List<string> matches, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> added, ref List<string> removed, ref string first, ref string second, ref string third, ref List<string> result, string input)
    {
        // The formula reverses the flag: with one or more matches it gives (1-1)*-1+290 = 290, and
        // with no matches (0-1)*-1+290 = 291.
        int nextState = ((matches.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 290;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Writes a single-item output value to the Grasshopper data access and moves on to step 228.
    /// </summary>
    private static void SetItemOutput(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref object[] outputValues, ref object[] arguments, ref int argumentIndex, ref int inputIndex, ref object instance, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo previewMethod, ref object previewResult, ref Type baseType, ref object baseInstance, ref MethodInfo setupMethod, ref object[] setupArguments, ref object[] extraArguments, ref List<ParamDescription> outputConnectors, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // paramIndex indexes both the output parameters and outputValues, so the two must stay
        // aligned position for position.
        dataAccess.SetData(paramIndex, outputValues[paramIndex]);
        state = 228;
    }

    /// <summary>
    /// Ends the routine by handing back the collected result list; exitState 0 marks a normal
    /// finish.
    /// </summary>
    private static List<string> ReturnResultList(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string message, ref Exception error, string path, CodeIDECSharpComponent component)
    {
        var resultList = result;
        exitState = 0;
        return resultList;
    }

    /// <summary>
    /// Advances the output cursor and the connector cursor together, then checks whether any
    /// connectors remain.
    /// </summary>
    private static void AdvanceOutputIndices(ref int state, ref int exitState, ref int exceptionState, ref List<ParamDescription> inputConnectors, ref List<ParamDescription> outputConnectors, ref int inputIndex, ref int inputConnectorIndex, ref Type inputParamType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param oldInputParam, ref int outputIndex, ref int outputConnectorIndex, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
    {
        // outputIndex and outputConnectorIndex move in step, so each output parameter keeps
        // pairing with the connector it was built from.
        int nextOutputIndex = outputIndex + 1;
        outputIndex = nextOutputIndex;
        int nextConnectorIndex = outputConnectorIndex + 1;
        outputConnectorIndex = nextConnectorIndex;
        // While connectors remain the result is -9+194 = 185, which continues the loop; once
        // outputConnectorIndex reaches Connectors.Count it is 194, which leaves it.
        int nextState = (outputConnectorIndex < component.Connectors.Count ? 1 : 0) * -9 + 194;
        state = nextState;
    }

    /// <summary>
    /// Same cursor step as the output version, but for the input parameter index and its connector
    /// index.
    /// </summary>
    private static void AdvanceInputIndices(ref int state, ref int exitState, ref int exceptionState, ref List<ParamDescription> inputConnectors, ref List<ParamDescription> outputConnectors, ref int inputIndex, ref int inputConnectorIndex, ref Type inputParamType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param oldInputParam, ref int outputIndex, ref int outputConnectorIndex, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
    {
        int nextInputIndex = inputIndex + 1;
        inputIndex = nextInputIndex;
        int nextConnectorIndex = inputConnectorIndex + 1;
        inputConnectorIndex = nextConnectorIndex;
        // Connectors left gives -9+184 = 175; none left gives 184.
        int nextState = (inputConnectorIndex < component.Connectors.Count ? 1 : 0) * -9 + 184;
        state = nextState;
    }

    /// <summary>
    /// Branches on whether the connector at connectorIndex is an output; the many other parameters
    /// are passed through untouched.
    /// </summary>
    private static void CheckConnectorIsOutput(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string code, ref Exception error, ref object boxedValue, ref bool changed, ref List<ParamDescription> inputConnectors, ref List<ParamDescription> outputConnectors, ref string header, ref List<ParamDescription>.Enumerator connectorEnumerator, ref ParamDescription connector, ref ParamDescription currentConnector, ref DefaultInterpolatedStringHandler typeHandler, ref string typeName, ref int index, ref string name, ref string description, ref string accessText, ref string line, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler inputAccessHandler, ref DefaultInterpolatedStringHandler inputDefaultHandler, ref string inputLine, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler outputAccessHandler, ref DefaultInterpolatedStringHandler outputDefaultHandler, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessHandler, ref DefaultInterpolatedStringHandler accessTextHandler, ref string declaration, ref int inputIndex, ref DefaultInterpolatedStringHandler inputIndexHandler, ref string methodText, ref int connectorIndex, ref List<string> codeLines, ref List<string> newLines, ref string[] lineParts, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int line, int column) position, ref DefaultInterpolatedStringHandler positionHandler, ref string positionText, ref string xmlPath, ref XDocument document, ref IEnumerator<string> importEnumerator, ref string import, ref string importName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
        int branch;
        if (component.Connectors[connectorIndex].IsOutput) branch = 0; else
        {
            branch = 1;
        }

        // Output connectors go to step 361, input connectors to step 362.
        int nextState = branch * 1 + 361;
        state = nextState;
    }

    /// <summary>
    /// Starts parsing the parameters from the script file: it makes an empty result list and finds
    /// the file path, then branches on whether the file exists.
    /// </summary>
    private static List<ParamDescription> BeginReadingScriptFile(ref int state, ref int exitState, ref int exceptionState, ref List<ParamDescription> parameters, ref string scriptPath, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string descriptionPath, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
    {
        // A new list is made on every run, so parameters from an earlier parse never leak into
        // this one.
        var newParameters = new List<ParamDescription>();
        parameters = newParameters;
        var filePath = component.GetScriptFilePath();
        scriptPath = filePath;
        // An existing file leads to step 148; a missing file leads to step 147.
        int nextState = (File.Exists(scriptPath) ? 1 : 0) * 1 + 147;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Disposes the name enumerator and sets exitState 4, ending the routine by this path.
    /// </summary>
    private static string DisposeNameEnumerator(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref HistoryEntry entry, ref object boxedValue, ref string text, ref HashSet<string> seenNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> lines, ref List<string> matches, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> added, ref List<string> removed, ref string first, ref string second, ref string third, ref List<string> result, string input)
    {
        nameEnumerator.Dispose();
        exitState = 4;
        return default;
    }

    /// <summary>
    /// Looks up the component's script folder and branches on whether it exists on disk.
    /// </summary>
    private static bool CheckScriptFolderExists(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string folderPath, ref string filePath, ref string fileName, ref bool exists, ref string content, ref object boxedValue, CodeIDECSharpComponent component, string name)
    {
        var scriptFolder = component.GetScriptFolderPath();
        folderPath = scriptFolder;
        // Folder present gives 15, absent gives 14.
        int nextState = (Directory.Exists(folderPath) ? 1 : 0) * 1 + 14;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Reports message, clears the compiled script, script code and script instance, then falls
    /// back to the base component's Read.
    /// </summary>
    private static bool ResetScriptAndRead(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader)
    {
        component.ShowScriptMessage(message);
        // The three fields are cleared before the base read, so no stale compiled state stays
        // paired with the data being read.
        component.CompiledScript = null;
        component.ScriptCode = null;
        component.ScriptInstance = null;
        var readResult = component.ReadThroughBase(reader);
        result = readResult;
        // exitState 4 ends the routine by this path, and exceptionState 428 is also written along
        // with it.
        exitState = 4;
        exceptionState = 428;
        return default;
    }

    /// <summary>
    /// A static step cannot call base.Read directly, so this instance method gives the static code
    /// a way to reach the base implementation.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    /// <summary>
    /// Branches on whether method is declared by CodeIDEScriptBase itself rather than by a derived
    /// type.
    /// </summary>
    private static bool CheckDeclaredInScriptBase(ref int state, ref int exitState, ref int exceptionState, ref MethodInfo method, Type type, string methodName)
    {
        int branch;
        if (method.DeclaringType != typeof(CodeIDEScriptBase)) branch = 0; else
        {
            branch = 1;
        }

        // A method declared elsewhere (an override or new method in the script type) gives 260;
        // one declared on CodeIDEScriptBase gives 261.
        int nextState = branch * 1 + 260;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Branches on whether the component reports a custom preview; script and args are not used in
    /// this step.
    /// </summary>
    private static bool CheckCustomPreview(ref int state, ref int exitState, ref int exceptionState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
        // HasCustomPreview true gives 244, false gives 243.
        int nextState = (component.HasCustomPreview ? 1 : 0) * 1 + 243;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Guards the method lookup by branching on a null type before any member of it is used.
    /// </summary>
    private static bool CheckTypeIsNull(ref int state, ref int exitState, ref int exceptionState, ref MethodInfo method, Type type, string methodName)
    {
        int branch;
        if (type == null) branch = 0; else
        {
            branch = 1;
        }

        // A null type leads to 257, a non-null type to 258.
        int nextState = branch * 1 + 257;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Writes a tree output, then moves both cursors and loops while output connectors remain.
    /// </summary>
    private static void SetTreeOutputAndAdvance(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref object[] outputValues, ref object[] arguments, ref int argumentIndex, ref int inputIndex, ref object instance, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo previewMethod, ref object previewResult, ref Type baseType, ref object baseInstance, ref MethodInfo setupMethod, ref object[] setupArguments, ref object[] extraArguments, ref List<ParamDescription> outputConnectors, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // The cast throws InvalidCastException if the value at this position is not an
        // IGH_DataTree, so tree-access outputs must get tree values.
        dataAccess.SetDataTree(paramIndex, (IGH_DataTree)outputValues[paramIndex]);
        int nextOutputIndex = outputIndex + 1;
        outputIndex = nextOutputIndex;
        int nextParamIndex = paramIndex + 1;
        paramIndex = nextParamIndex;
        // With outputs left the result is -8+230 = 222, which continues the loop; when outputIndex
        // reaches outputConnectors.Count it is 230.
        int nextState = (outputIndex < outputConnectors.Count ? 1 : 0) * -8 + 230;
        state = nextState;
    }

    /// <summary>
    /// Branches on whether the component's script folder path exists.
    /// </summary>
    private static bool CheckScriptFolderPath(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string folderPath, ref object boxedValue, ref HashSet<string> fileNames, ref FileNameLookup lookup, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileName, ref bool found, CodeIDECSharpComponent component)
    {
        // Present gives 435, absent gives 434.
        int nextState = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Branches on the isScript flag worked out in an earlier step.
    /// </summary>
    private static bool CheckIsScript(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool isScript, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol declaredClass, ref INamedTypeSymbol baseType, ref bool hasAttribute, ref Exception error, ref string errorMessage, string methodName)
    {
        // isScript true gives 137, false gives 136.
        int nextState = (isScript ? 1 : 0) * 1 + 136;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Reads one parameter of the run method: its name, and its declared type resolved through the
    /// semantic model, then branches on whether that type is a named type.
    /// </summary>
    private static List<ParamDescription> ReadParameterSymbol(ref int state, ref int exitState, ref int exceptionState, ref List<ParamDescription> parameters, ref string scriptPath, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string descriptionPath, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
    {
        var currentParameter = parameterEnumerator.Current;
        parameter = currentParameter;
        var parameterIdentifier = parameter.Identifier;
        identifier = parameterIdentifier;
        var identifierText = identifier.Text;
        parameterName = identifierText;
        var semanticModel = model;
        var parameterNode = parameter;
        // A default token means the symbol lookup cannot be cancelled.
        cancellationToken = default(CancellationToken);
        // GetDeclaredSymbol gives the parameter symbol, whose Type is the resolved type, not the
        // source text of the type.
        var declaredType = semanticModel.GetDeclaredSymbol(parameterNode, cancellationToken).Type;
        parameterType = declaredType;
        // Item access is the starting assumption, and later steps can change it to list or tree
        // once the type is examined.
        var itemAccess = GH_ParamAccess.item;
        access = itemAccess;
        // The as-cast yields null for type symbols that are not named types, such as arrays or
        // type parameters, and that decides the branch below.
        var namedTypeSymbol = parameterType as INamedTypeSymbol;
        namedType = namedTypeSymbol;
        int branch;
        if (namedType != null) branch = 0; else
        {
            branch = 1;
        }

        // A named type gives 153, anything else gives 154.
        int nextState = branch * 1 + 153;
        state = nextState;
        return default;
    }

    /// <summary>
    /// Jumps straight to step 396 with no condition.
    /// </summary>
    private static void ContinueAfterConnectors(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string code, ref Exception error, ref object boxedValue, ref bool changed, ref List<ParamDescription> inputConnectors, ref List<ParamDescription> outputConnectors, ref string header, ref List<ParamDescription>.Enumerator connectorEnumerator, ref ParamDescription connector, ref ParamDescription currentConnector, ref DefaultInterpolatedStringHandler typeHandler, ref string typeName, ref int index, ref string name, ref string description, ref string accessText, ref string line, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler inputAccessHandler, ref DefaultInterpolatedStringHandler inputDefaultHandler, ref string inputLine, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler outputAccessHandler, ref DefaultInterpolatedStringHandler outputDefaultHandler, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessHandler, ref DefaultInterpolatedStringHandler accessTextHandler, ref string declaration, ref int inputIndex, ref DefaultInterpolatedStringHandler inputIndexHandler, ref string methodText, ref int connectorIndex, ref List<string> codeLines, ref List<string> newLines, ref string[] lineParts, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int line, int column) position, ref DefaultInterpolatedStringHandler positionHandler, ref string positionText, ref string xmlPath, ref XDocument document, ref IEnumerator<string> importEnumerator, ref string import, ref string importName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
        state = 396;
    }

    /// <summary>
    /// Writes a list output and moves on to step 228; the cast throws if the value is not
    /// enumerable.
    /// </summary>
    private static void SetListOutput(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref object boxedValue, ref object[] outputValues, ref object[] arguments, ref int argumentIndex, ref int inputIndex, ref object instance, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo previewMethod, ref object previewResult, ref Type baseType, ref object baseInstance, ref MethodInfo setupMethod, ref object[] setupArguments, ref object[] extraArguments, ref List<ParamDescription> outputConnectors, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        dataAccess.SetDataList(paramIndex, (System.Collections.IEnumerable)outputValues[paramIndex]);
        state = 228;
    }

    /// <summary>
    /// Sets exitState to 0, marking a normal finish of the routine.
    /// </summary>
    private static void ClearExitState(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string code, ref object boxedValue, ref string scriptPath, ref string folderPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyLocation, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
    {
        exitState = 0;
    }

    /// <summary>
    /// Records the file location of the assembly that defines GH_Component, then continues at step
    /// 65.
    /// </summary>
    private static void GetGrasshopperAssemblyLocation(ref int state, ref int exitState, ref int exceptionState, Exception caughtException, ref string code, ref object boxedValue, ref string scriptPath, ref string folderPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyLocation, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
    {
        string location = typeof(GH_Component).Assembly.Location;
        assemblyLocation = location;
        state = 65;
    }
}
