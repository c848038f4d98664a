/*
 * Holds single steps of the state machines behind the C# script component. Each static method
 * receives the machine's locals by reference, does one small action, and writes the number of the
 * step to run next into nextState. Actions include running a compiled script, advancing an
 * enumerator, trimming surplus input parameters, cleaning a file path or collecting referenced
 * assembly locations. Branching steps turn a condition into 0 or 1 and scale and offset it, so one
 * expression picks between two step numbers. Steps that leave a protected region set exitKind, and
 * with exitKind 4 also leaveTarget, while the locals they share carry values such as script,
 * inputInfos or outputInfos from earlier steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace GhostWriter;

/// <summary>
/// Component for compiling and executing C# code using Roslyn
/// </summary>
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Runs the Roslyn script that an earlier step stored in script, keeps its return value on the
    /// component, and then branches on whether that value was null. The caught exception and the
    /// reader are passed in but not read by this step.
    /// </summary>
    private static bool addProgressChangedsetCreate(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool hasErrors, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
        // A default CancellationToken can never be cancelled, so nothing can stop the run below
        // once it has started.
        cancellationToken = new CancellationToken();
        // Reading Result blocks the calling thread until the script finishes, so this step is
        // synchronous even though RunAsync is asynchronous. The null globals mean the script gets
        // no host object. Any failure during the run surfaces here when Result is read.
        scriptState = script.RunAsync(globals: null!, cancellationToken: cancellationToken).Result;
        // ScriptState.ReturnValue is the value of the script's final expression. If the script
        // ends with a statement rather than an expression, this is null, and the null is what the
        // next lines test.
        component.FileGroupErrorMessage = scriptState.ReturnValue;
        // The null check is turned into a 0-or-1 flag so it can drive the arithmetic branch below
        // without an if statement.
        int isMissing = component.FileGroupErrorMessage != null ? 0 : 1;
        // A non-null result gives 0 * 2 + 398 = 398, and a null result gives 1 * 2 + 398 = 400.
        nextState = (isMissing * 2) + 398;
        // The bool return value carries nothing here; callers learn the outcome only from
        // nextState.
        return default;
    }

    /// <summary>
    /// Last step of the parameter-collection machine: it returns whatever list the earlier steps
    /// built in parameterInfos. Apart from nextState and the exit fields, every other ref local is
    /// left untouched.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> IsNestedPublicCMSASSEMBLYDEPLOYMENTFLAG(ref int nextState, ref int exitKind, ref int leaveTarget, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> parameterInfos, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> documentation, ref string docText, ref System.Xml.Linq.XDocument docDocument, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        // The list is handed back as the same instance that was filled, so the caller sees every
        // entry the earlier steps added. It may also be null if no step ever assigned it.
        var result = parameterInfos;
        // exitKind 0 goes with a returned value, as in the other step in this file that returns a
        // result directly.
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Branches on isMatch, which an earlier step sets while comparing class symbols. A match
    /// selects 1 * 2 + 128 = 130, and no match selects 128.
    /// </summary>
    private static bool RecursiveTYPEFLAGFAPPOBJECT(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref bool isFound, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string errorText, string code)
    {
        nextState = (isMatch ? 1 : 0) * 2 + 128;
        return default;
    }

    /// <summary>
    /// Starts walking outputInfos after the input entries have been handled. Because
    /// List&lt;T&gt;.Enumerator is a struct, it is stored back through the ref parameter, so later
    /// steps advance this same instance and not a copy. Adding to or removing from outputInfos
    /// before the walk ends makes the next MoveNext throw InvalidOperationException. The
    /// outputInfos list must be non-null here.
    /// </summary>
    private static void ProcessingModeIsFromThisProcess(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref string header, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator infoEnumerator, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit info, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentInfo, ref string paramName, ref int index, ref string typeName, ref string accessText, ref string description, ref string nickName, ref string defaultText, ref string declaration, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string line, ref int lineIndex, ref string lineText, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] splitLines, ref int splitIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref (int, int) range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument documentation, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // The enumerator starts before the first element, so the step at 299 has to call MoveNext
        // before it reads Current.
        infoEnumerator = outputInfos.GetEnumerator();
        nextState = 299;
    }

    /// <summary>
    /// Removes one surplus input parameter and decides whether another must go, so the component
    /// ends up with exactly as many inputs as inputInfos describes.
    /// </summary>
    private static void getIsDiscretionaryAclCanonicalTrackResurrection(ref int nextState, ref int exitKind, ref int leaveTarget, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref int inputIndex, ref int outputIndex, ref Type? inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type? outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutputParam, CodeIDECSharpComponent component)
    {
        // The parameter removed is always the last one, so the inputs that remain keep their
        // indices and still match inputInfos entry for entry. If Input is empty, the index Count -
        // 1 is -1 and the indexer throws.
        component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
        // While inputs still outnumber inputInfos, 1 * -2 + 171 = 169 is chosen; once they are
        // equal, 171 is chosen. For example, with 5 inputs and 3 infos, this step leaves 4 inputs
        // and picks 169; a second pass leaves 3 and picks 171.
        nextState = (component.Params.Input.Count > inputInfos.Count ? 1 : 0) * -2 + 171;
    }

    /// <summary>
    /// Closes a non-generic XML node enumeration: IEnumerator does not implement IDisposable
    /// itself, so the enumerator is tested with as before anything disposes it.
    /// </summary>
    private static void LdstrrangeSize(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref string filePath, ref string fileName, ref string folder, ref string xmlText, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string key, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode existingNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parentElement, ref System.Xml.XmlElement childElement, ref string value, ref Exception error, CodeIDECSharpComponent component)
    {
        // When the runtime enumerator does not implement IDisposable, as gives null instead of
        // throwing, and the null is the case branched on below.
        disposable = nodeEnumerator as IDisposable;
        // A disposable enumerator selects 466, and a non-disposable one selects 467, so the step
        // that calls Dispose is reached only when disposable is non-null.
        nextState = (disposable != null ? 0 : 1) * 1 + 466;
    }

    /// <summary>
    /// Records a positive result for the class search and leaves the protected region toward step
    /// 141.
    /// </summary>
    private static bool MiddleEastFrenchExceptionTypeToken(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref bool isFound, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string errorText, string code)
    {
        // The local exists only to carry true into result, so the value the caller later reads is
        // set before the exit.
        bool found = true;
        result = found;
        // exitKind 4 means leaving a protected region, so the target is not placed in nextState
        // but in leaveTarget, which is honoured once the region's cleanup has run.
        exitKind = 4;
        leaveTarget = 141;
        return default;
    }

    /// <summary>
    /// Leaves the protected region of the invocation machine toward step 236 without changing any
    /// data. The dataAccess and component arguments are not read here.
    /// </summary>
    private static void XmlNsForClrTypeBackgroundRed(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type? instanceType, ref object result, ref System.Reflection.MethodInfo runMethod, ref object[] runArguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref Type? valueType, ref object item, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref object[] methodArguments, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref int inputIndex, ref int argumentIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        // As in the other exitKind 4 steps, the destination goes into leaveTarget rather than
        // nextState.
        exitKind = 4;
        leaveTarget = 236;
    }

    /// <summary>
    /// Advances the loop over parts, the pieces a using line was split into. The method's return
    /// value is unused; only nextState matters.
    /// </summary>
    private static string PrevStackPropertyName(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref FaultActorgetRootScope closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> missingUsings, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> extraLines, ref List<string> resultLines, ref string namespaceName, ref string usingText, ref string joined, ref List<string> outputLines, string code)
    {
        // The index is advanced before the bound check, so the check below decides whether
        // parts[partIndex] may be read at all.
        partIndex++;
        // If another part remains, 1 * -6 + 276 = 270 is chosen to process it; once partIndex
        // reaches parts.Length, 276 is chosen. An empty parts array therefore ends the loop after
        // the first increment.
        nextState = (partIndex < parts.Length ? 1 : 0) * -6 + 276;
        return default;
    }

    /// <summary>
    /// Returns the search outcome stored in result by an earlier step, true after a match and false
    /// otherwise. exitKind 0 marks a normal return with a value.
    /// </summary>
    private static bool CMSASSEMBLYREFERENCEFLAGVISIBLEGetTypeFlags(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref bool isFound, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string errorText, string code)
    {
        // result is copied into a local before exitKind is set, and that copy is what the method
        // returns.
        var value = result;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Loop test over output positions: while outputIndex is below the count of
    /// InvokeMethodgetTotalDays, 1 * -9 + 184 = 175 is chosen; otherwise 184 ends the loop. The
    /// test reads the current count on every pass, so changes to that collection in other steps
    /// take effect at once.
    /// </summary>
    private static void getNativeNamesetAllInternalsVisible(ref int nextState, ref int exitKind, ref int leaveTarget, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref int inputIndex, ref int outputIndex, ref Type? inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type? outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutputParam, CodeIDECSharpComponent component)
    {
        nextState = (outputIndex < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -9 + 184;
    }

    /// <summary>
    /// Separates generic named types from plain ones, likely so type arguments can be inspected
    /// next. A generic type selects 155 and a non-generic one selects 154. namedType must be
    /// non-null here, or the property read throws.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>? AsyncCausalityTracerAddNonscalar(ref int nextState, ref int exitKind, ref int leaveTarget, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> parameterInfos, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> documentation, ref string docText, ref System.Xml.Linq.XDocument docDocument, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        // The default return value is ignored, and the branch is carried only by nextState.
        nextState = (namedType.IsGenericType ? 1 : 0) * 1 + 154;
        return default;
    }

    /// <summary>
    /// Leaves the class-search region toward step 135 without touching result, so whatever value
    /// result already holds is kept.
    /// </summary>
    private static bool GCInducedHeader(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref bool isFound, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string errorText, string code)
    {
        exitKind = 4;
        leaveTarget = 135;
        return default;
    }

    /// <summary>
    /// Unconditional jump to step 329 with no data changes.
    /// </summary>
    private static void getIndexgetContextProperties(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref string header, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator infoEnumerator, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit info, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentInfo, ref string paramName, ref int index, ref string typeName, ref string accessText, ref string description, ref string nickName, ref string defaultText, ref string declaration, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string line, ref int lineIndex, ref string lineText, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] splitLines, ref int splitIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref (int, int) range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument documentation, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        nextState = 329;
    }

    /// <summary>
    /// Cleans a user-supplied file path and branches on whether a file exists there.
    /// </summary>
    private static void TraceLoggingDataTypeTryDequeueIf(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref string rawPath, ref string path, ref string content, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
    {
        // Trimming first removes leading and trailing whitespace, so a pasted path with stray
        // spaces still resolves. A null rawPath throws at this point.
        path = rawPath.Trim();
        // A one-character buffer is used to build the string whose occurrences are stripped from
        // the path.
        scratch = new char[1];
        ((char[])scratch)[0] = (char)(0xB5 ^ 0x97);
        // string.Replace with an empty replacement removes every occurrence of that character,
        // wherever it appears in the path, not only at the ends.
        path = path.Replace(new string((char[])scratch), string.Empty);
        // File.Exists returns false rather than throwing for empty, malformed or inaccessible
        // paths. An existing file selects 427, and any other outcome selects 426.
        nextState = (File.Exists(path) ? 1 : 0) * 1 + 426;
    }

    /// <summary>
    /// Failure exit of the file-saving machine: it marks the operation as unsuccessful and leaves
    /// the protected region toward step 22.
    /// </summary>
    private static bool TaskExecuteendAction(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref string path, ref string folder, ref string content, ref bool result, ref string backupPath, ref object scratch, CodeIDECSharpComponent component, string code)
    {
        // result is set before the exit, so the caller sees false even though the region's cleanup
        // runs first.
        result = false;
        exitKind = 4;
        leaveTarget = 22;
        return default;
    }

    /// <summary>
    /// Checks whether the existing input parameter at inputIndex already has the type the script
    /// requires. A different runtime type selects 178, and the same type selects 179. GetType never
    /// returns null, so a null inputType always counts as different. Input must have an entry at
    /// inputIndex.
    /// </summary>
    private static void DidNotExistCrossProcess(ref int nextState, ref int exitKind, ref int leaveTarget, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref int inputIndex, ref int outputIndex, ref Type? inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type? outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutputParam, CodeIDECSharpComponent component)
    {
        nextState = (component.Params.Input[inputIndex].GetType() != inputType ? 0 : 1) * 1 + 178;
    }

    /// <summary>
    /// Collects the file locations of the Rhino, Grasshopper, GH_IO and script-base assemblies,
    /// which the compilation can then reference. The step branches on whether the script-base
    /// location is known.
    /// </summary>
    private static void RegisterForFullGCNotificationOaep(ref int nextState, ref int exitKind, ref int leaveTarget, ref object scratch, ref string usingsText, ref string namespaceText, ref string classHeader, ref string fieldsText, ref string methodText, ref string parametersText, ref string bodyText, ref string assignmentText, ref string outputText, ref string returnText, ref string footerText, ref string fullCode, ref string tempFolder, ref string tempFile, ref string assemblyName, ref string rhinoAssemblyPath, ref string grasshopperAssemblyPath, ref string ghIoAssemblyPath, ref string scriptBaseAssemblyPath, ref string systemAssemblyPath, ref string coreAssemblyPath, ref Guid instanceId, ref string idText, ref string className, ref string fullClassName, ref string outputPath, ref string resultText, string code, string componentName, CodeIDECSharpComponent component)
    {
        // A type from each assembly is used as an anchor, so the paths follow wherever the host
        // actually loaded those assemblies.
        rhinoAssemblyPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
        grasshopperAssemblyPath = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
        ghIoAssemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
        scriptBaseAssemblyPath = typeof(GhostWriter.CodeIDEScriptBase).Assembly.Location;
        // The zero-length char array yields an empty string for the comparison below.
        scratch = new char[0];
        // Assembly.Location is empty for assemblies loaded from bytes rather than a file. An empty
        // script-base path selects 29, and a real path selects 27.
        nextState = (scriptBaseAssemblyPath == new string((char[])scratch) ? 1 : 0) * 2 + 27;
    }

    /// <summary>
    /// Checks whether any using directives were found missing and still need to be added to the
    /// code.
    /// </summary>
    private static string? getUserINVOKEKIND(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref FaultActorgetRootScope closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> missingUsings, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> extraLines, ref List<string> resultLines, ref string namespaceName, ref string usingText, ref string joined, ref List<string> outputLines, string code)
    {
        // With missing entries, (1 - 1) * -1 + 265 = 265 is chosen; with none, (0 - 1) * -1 + 265
        // = 266 is chosen.
        nextState = ((missingUsings.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 265;
        return default;
    }

    /// <summary>
    /// Pre-increments index and loops over inputInfos: while entries remain, 1 * -16 + 323 = 307 is
    /// chosen; once index reaches Count, 323 is chosen. If index starts at -1, the first pass reads
    /// element 0.
    /// </summary>
    private static void NullSidDll(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref string header, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator infoEnumerator, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit info, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentInfo, ref string paramName, ref int index, ref string typeName, ref string accessText, ref string description, ref string nickName, ref string defaultText, ref string declaration, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string line, ref int lineIndex, ref string lineText, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] splitLines, ref int splitIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref (int, int) range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument documentation, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        nextState = (++index < inputInfos.Count ? 1 : 0) * -16 + 323;
    }

    /// <summary>
    /// Cleanup step for the loop over using lines: the enumerator is disposed, and exitKind 3
    /// reports that the cleanup has finished.
    /// </summary>
    private static string? SafeRegistryHandleCurrentTimeZone(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref FaultActorgetRootScope closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> missingUsings, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> extraLines, ref List<string> resultLines, ref string namespaceName, ref string usingText, ref string joined, ref List<string> outputLines, string code)
    {
        // Disposing a List<T>.Enumerator releases nothing and does not clear the list, so
        // usingLines stays readable after this.
        usingEnumerator.Dispose();
        exitKind = 3;
        return default;
    }

    /// <summary>
    /// Branches on whether LPWStrUnregisterAssembly holds text.
    /// </summary>
    private static void MuiResourceIdLookupMapEntryFieldIdcPropertiesToSet(ref int nextState, ref int exitKind, ref int leaveTarget, ref object scratch, CodeIDECSharpComponent component)
    {
        scratch = new char[0];
        // Any value that is not the empty string, including null, selects 43; only an empty string
        // selects 44.
        nextState = ((component.LPWStrUnregisterAssembly != new string((char[])scratch) ? 0 : 1) * 1) + 43;
    }

    /// <summary>
    /// Drives the loop over class declarations: when MoveNext succeeds, 1 * -13 + 133 = 120 is
    /// chosen to examine Current; at the end of the list, 133 is chosen. A list changed during the
    /// walk makes MoveNext throw.
    /// </summary>
    private static bool EncodedStringSizePARAMDESC(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref bool isFound, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string errorText, string code)
    {
        nextState = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
        return default;
    }

    /// <summary>
    /// Unconditional jump to step 463 with no data changes.
    /// </summary>
    private static void DescriptionMetadataIconFileSelfAffectingThreading(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref string filePath, ref string fileName, ref string folder, ref string xmlText, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string key, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode existingNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parentElement, ref System.Xml.XmlElement childElement, ref string value, ref Exception error, CodeIDECSharpComponent component)
    {
        nextState = 463;
    }

    /// <summary>
    /// Reads the declared access mode of the current input so that the next step can fetch the
    /// value in the matching way.
    /// </summary>
    private static void NotHebrewDigitGetUpperBound(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type? instanceType, ref object result, ref System.Reflection.MethodInfo runMethod, ref object[] runArguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref Type? valueType, ref object item, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref object[] methodArguments, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref int inputIndex, ref int argumentIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        // inputIndex must be within inputInfos, or the indexer throws.
        Grasshopper.Kernel.GH_ParamAccess infoAccess = inputInfos[inputIndex].Access;
        // The access mode is also kept in the shared access local, so later steps of the same pass
        // can reuse it without reading inputInfos again.
        Grasshopper.Kernel.GH_ParamAccess currentAccess = (access = infoAccess);
        // Item access selects 223, and list or tree access selects 224.
        nextState = (currentAccess == Grasshopper.Kernel.GH_ParamAccess.item ? 0 : 1) * 1 + 223;
    }

    /// <summary>
    /// Moves on to the next input while keeping the input index and the argument index in step.
    /// </summary>
    private static void IServerFormatterSinkProviderEmptySafeHandle(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type? instanceType, ref object result, ref System.Reflection.MethodInfo runMethod, ref object[] runArguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref Type? valueType, ref object item, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref object[] methodArguments, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref int inputIndex, ref int argumentIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        inputIndex++;
        // Both counters move together, so the value fetched for input n lands in argument slot n.
        // If they drifted apart, arguments would be shifted or the array index would go out of
        // range.
        argumentIndex++;
        // While inputs remain, 1 * -8 + 230 = 222 is chosen to handle the next one; after the last
        // input, 230 is chosen.
        nextState = (inputIndex < inputInfos.Count ? 1 : 0) * -8 + 230;
    }

    /// <summary>
    /// Cleanup step for the loop over string pairs: the enumerator is disposed, and exitKind 3
    /// reports that the cleanup has finished.
    /// </summary>
    private static void PurgeAuditEncodingCharBuffer(ref int nextState, ref int exitKind, ref int leaveTarget, Exception caughtException, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputInfos, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputInfos, ref string header, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator infoEnumerator, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit info, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentInfo, ref string paramName, ref int index, ref string typeName, ref string accessText, ref string description, ref string nickName, ref string defaultText, ref string declaration, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string line, ref int lineIndex, ref string lineText, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] splitLines, ref int splitIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref (int, int) range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument documentation, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // Unlike the list enumerators, this is an IEnumerator<T> held as a reference, so a null
        // pairEnumerator throws here.
        pairEnumerator.Dispose();
        exitKind = 3;
    }
}
