/*
 * Keeps the locals of larger routines of the Grasshopper C# script component in static step
 * methods. The routines cover reading saved state, compiling the user's script with Roslyn,
 * passing data trees to outputs, walking parameter, line and package lists, and checking files and
 * XML attributes. Each step receives every local by reference, so all steps share one set of
 * variables. Each step does one small action and then writes the number of the step that follows
 * into nextState, or sets exitKind, sometimes with resumeState. Branches are built from
 * arithmetic: a condition becomes 0 or 1, and that value is scaled and added to a base number.
 */
#nullable enable

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using GH_IO;
using GH_IO.Serialization;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using GhostWriter.Helpers;
using GhostWriter.Properties;
using GhostWriter.Templates;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using static System.Windows.Forms.LinkLabel;

using static GhostWriter.Helpers.GH_UtilityExtension;

using LogSwitchObjectWithMapTyped = GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped;

namespace GhostWriter;

/// <summary>Provides the Grasshopper script component that compiles and runs C# at solve time.</summary>
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Read step that loads the component's saved state through the base class and sets exitKind to
    /// 0, which leaves nextState unchanged. Every ref parameter except exitKind is carried only so
    /// the signature matches the other steps of this routine. A static method cannot use base
    /// access, so the call goes through the instance helper ReadThroughBase. The bool from the base
    /// read is passed straight back, so a failed read reaches the caller as false.
    /// </summary>
    private static bool WindowsRuntimeMarshalTypeRef(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref object? boxed, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object>? scriptState, ref MethodInfo entryMethod,
    CodeIDECSharpComponent component, GH_IReader reader)
    {
        // The helper must be called on the given component so that the base implementation of Read
        // runs on that instance.
        bool result = component.ReadThroughBase(reader);
        exitKind=0;
        return result;
    }

    /// <summary>
    /// Instance wrapper that lets static step methods reach the base class Read. Calling
    /// component.Read from a static method would dispatch to this class's own override instead.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    /// <summary>
    /// Compile step. It builds script options, creates a Roslyn C# script from the component's
    /// source, gets its compilation and turns the chosen diagnostics into error text. The results
    /// go into the shared options, script, compilation, diagnostics and errorText locals for later
    /// steps. The script is only created here, not run.
    /// </summary>
    private static void VTBLOBOBJECTMarkLabel(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref string text, ref Exception? failure, ref object? boxed, ref bool changed, ref List<LogSwitchObjectWithMapTyped> parameters, ref List<LogSwitchObjectWithMapTyped> previousParameters, ref string name, ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref LogSwitchObjectWithMapTyped parameter, ref LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex,
    ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int lineCount,
    ref List<string> lines, ref List<string> updatedLines, ref string[] sourceLines, ref int lineIndex, ref string trimmedLine, ref string prefix, ref string suffix, ref string indent, ref (int Row, int Column) position, ref string message, ref string fileName,
    ref XDocument documentation, ref IEnumerator<string> usingEnumerator,
    ref string key, ref string value, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string summary,
    ref Exception loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object>? scriptState, ref MethodInfo entryMethod, ref Exception runError,
    CodeIDECSharpComponent component)
    {
        // Starts from the default Roslyn script options and adds the references held in
        // CommonOemLinksReadBlock, so the user's code can bind to those assemblies.
        ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences(component.CommonOemLinksReadBlock);
        options=scriptOptions;
        // CSharpScript.Create only parses and prepares the script with the given options. Nothing
        // runs at this point, and compile errors are not thrown here.
        Script<object> createdScript=CSharpScript.Create<object>
        (
            component.getMethodImplementationFlagsCheckAccessOnOverride,
            options
        );
        script=createdScript;
        // GetCompilation gives the Roslyn compilation for the script, which makes its diagnostics
        // available without executing any code.
        Compilation scriptCompilation=script.GetCompilation();
        compilation=scriptCompilation;
        // The component method picks which diagnostics of the compilation are kept. The result is
        // stored so the error text and any later step use the same set.
        IEnumerable<Diagnostic> errors=component.getMinSupportedDateTimeResolveAsmEvent(compilation);
                diagnostics=errors;
                // The kept diagnostics are folded into one message string. An empty or null result
                // means nothing needs reporting.
                string errorMessage=component.GetUnderlyingObjectAccountEnterpriseAdminsSid(diagnostics);
                errorText=errorMessage;
        // Empty or null error text gives 1*1+379 = 380, the step for a clean compile. Any text
        // gives 0+379 = 379, the error path.
        int next=((string.IsNullOrEmpty(errorText)?1:0)*1)+379;
                nextState=next;
    }


    /// <summary>
    /// One test of a loop over names. It advances nameEnumerator and picks where to go next. The
    /// return value is always default. Only nextState carries the outcome.
    /// </summary>
    private static bool methodNameUnsafeRegisterWaitForSingleObject(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    Exception caught,
    ref string text,
    ref object boxed,
    ref HashSet<string> names,
    ref getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence closure,
    ref IEnumerator<string> nameEnumerator,
    ref string name,
    ref string normalizedName,
    ref bool found,
    CodeIDECSharpComponent component)
    {
        // If MoveNext finds another name, the result is 1*-4+416 = 412, back into the loop body.
        // When the names run out, the result is 0+416 = 416, which leaves the loop.
        int next=((nameEnumerator.MoveNext()?1:0)*-4)+416;
        nextState=next;
        return default;
    }

    /// <summary>
    /// Jump-only step. It sends control straight to step 360 and touches no other shared local.
    /// </summary>
    private static void VTSTORAGEAreTextualDefinitionsEqual(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref string text, ref Exception failure, ref object boxed, ref bool changed, ref List<LogSwitchObjectWithMapTyped> parameters, ref List<LogSwitchObjectWithMapTyped> previousParameters, ref string name, ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref LogSwitchObjectWithMapTyped parameter, ref LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex,
    ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int lineCount,
    ref List<string> lines, ref List<string> updatedLines, ref string[] sourceLines, ref int lineIndex, ref string trimmedLine, ref string prefix, ref string suffix, ref string indent, ref (int Row, int Column) position, ref string message, ref string fileName,
    ref XDocument documentation, ref IEnumerator<string> usingEnumerator,
    ref string key, ref string value, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string summary,
    ref Exception loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object>? scriptState, ref MethodInfo entryMethod, ref Exception runError,
    CodeIDECSharpComponent component)
        {
            nextState=360;
        }

    /// <summary>
    /// One pass of the output-writing loop. It hands the data tree built for the current output to
    /// Grasshopper, then moves both counters forward.
    /// </summary>
    private static void HomeDateTimeRawInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref object boxed, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo method,
    ref object[] arguments, ref MethodInfo helperMethod, ref object helperTarget, ref Type helperType, ref object value, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<LogSwitchObjectWithMapTyped> parameters,
    ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error,
    CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
                // The entry in outputs must be an IGH_DataTree. A value of any other type makes
                // the cast throw an InvalidCastException before the tree is set.
                dataAccess.SetDataTree(outputIndex, (IGH_DataTree)outputs[outputIndex]);
                // parameterIndex and outputIndex are increased together so the parameter list and
                // the output slots stay matched one to one.
                int nextParameter=parameterIndex+1;
                parameterIndex=nextParameter;
                int nextOutput=outputIndex+1;
                outputIndex=nextOutput;
        // While parameterIndex is still inside parameters, the result is -8+230 = 222, the next
        // pass. Once it equals parameters.Count, the result is 230 and the loop ends. For example,
        // with 3 parameters, after the third pass the index is 3 and the step goes to 230.
        int next=((parameterIndex<parameters.Count?1:0)*-8)+230;
        nextState=next;
    }

    /// <summary>
    /// Step used while output parameters are being built. It looks up the runtime type for the
    /// parameter description at outputParameterIndex and checks the output index against the
    /// component's current output count.
    /// </summary>
    private static void MoveIsHeld(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref List<LogSwitchObjectWithMapTyped> parameters,
    ref List<LogSwitchObjectWithMapTyped> previousParameters,
    ref int inputCount,
    ref int parameterIndex,
    ref Type parameterType,
    ref IGH_Param inputParam,
    ref object created,
    ref IGH_Param existingInput,
    ref int outputIndex,
    ref int outputParameterIndex,
    ref Type outputType,
    ref IGH_Param outputParam,
    ref IGH_Param existingOutput,
    CodeIDECSharpComponent component)
    {
        // The described type of the parameter in EnumInstallationReferencesSafeProvHandle is
        // turned into a Type by LinuxgetWantsToListen. outputParameterIndex must be a valid index
        // into that collection.
        Type resolvedType=getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.LinuxgetWantsToListen(component.EnumInstallationReferencesSafeProvHandle[outputParameterIndex].Type);
        outputType=resolvedType;
        // If outputIndex is less than Params.Output.Count, the factor (1-1)*-1*3 is 0 and the step
        // goes to 187. Otherwise it is (0-1)*-1*3 = 3 and the step goes to 190. So 187 is taken
        // while an existing output slot is present, and 190 once all existing outputs are used up.
        int next=(((outputIndex<component.Params.Output.Count?1:0)+-1)*-1*3)+187;
        nextState=next;
    }

    /// <summary>
    /// Entry step of the routine that looks for a class in the given source. It clears className
    /// first, so any early exit leaves it null, and then goes to step 118.
    /// </summary>
    private static bool RandomlyGeneratedObjectInherit(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree? syntaxTree, ref SyntaxNode? root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel? semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matched, ref Exception error, ref string? className, string source)
    {
            className=null;
        nextState=118;
        return default;
    }

    /// <summary>
    /// Handles a parameter whose declared type is a generic named type. The first type argument
    /// becomes the element type, and the parameter is marked for list access.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> WinRTTypeNameConverterAlphaBool(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref List<LogSwitchObjectWithMapTyped> result,
    ref string source,
    ref string[] lines,
    ref object boxed,
    ref CancellationToken cancellationToken,
    ref SyntaxTree syntaxTree,
    ref SyntaxNode root,
    ref MetadataReferenceProperties referenceProperties,
    ref SemanticModel semanticModel,
    ref MethodDeclarationSyntax method,
    ref Dictionary<string, string> docComments,
    ref string documentationXml,
    ref XDocument? documentation,
    ref SeparatedSyntaxList<ParameterSyntax> parameterList,
    ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
    ref ParameterSyntax? parameter,
    ref SyntaxToken identifier,
    ref string parameterName,
    ref ITypeSymbol? elementType,
    ref GH_ParamAccess parameterAccess,
    ref INamedTypeSymbol? namedType,
    ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> genericArguments,
    ref bool isList,
    ref string? description,
    ref bool isTree,
    ref bool isOutput,
    CodeIDECSharpComponent component)
    {
            // namedType must be non-null here, and it must have at least one type argument,
            // because index 0 is read right after.
            var typeArguments=namedType.TypeArguments;
            genericArguments=typeArguments;
        // For a type such as List<double>, genericArguments[0] is double. The Grasshopper
        // parameter is then built for double items, and whole lists are passed.
        ITypeSymbol? itemType=genericArguments[0];
            elementType=itemType;
        // List access tells Grasshopper to deliver all items of a branch in one call instead of
        // calling once per item.
        GH_ParamAccess pAccess=GH_ParamAccess.list;
            parameterAccess=pAccess;
        nextState=160;
        return default;
    }

    /// <summary>
    /// Step of the XML package-configuration routine that sets exitKind to 4 and records 468 as the
    /// state to resume at.
    /// </summary>
    private static void CMSSECTIONIDCLRSURROGATESECTIONPageDown(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    Exception caught,
    ref object boxed,
    ref string configPath,
    ref string directory,
    ref string packageId,
    ref string version,
    ref XmlDocument document,
    ref XmlNode root,
    ref string expectedValue,
    ref bool found,
    ref IEnumerator nodeEnumerator,
    ref XmlNode node,
    ref XmlAttribute attribute,
    ref XmlNode child,
    ref IDisposable disposable,
    ref XmlElement element,
    ref XmlAttribute newAttribute,
    ref XmlElement packageElement,
    ref XmlElement parentElement,
    ref string xml,
    ref Exception error,
    CodeIDECSharpComponent component)
    {
        exitKind=4;
        resumeState=468;
    }


    /// <summary>
    /// One pass of a loop over the previous list. The current item is added to the removed set, and
    /// then the enumerator is moved on.
    /// </summary>
    private static string GroupStrongNameIdentityPermission(ref int nextState,
ref int exitKind,
ref int resumeState,
Exception caught,
ref getLengthInTextElementsGetOrAdd closure,
ref object boxed,
ref string text,
ref HashSet<string> removed,
ref List<string> previous,
ref List<string>.Enumerator previousEnumerator,
ref List<string> current,
ref List<string> added,
ref string[] lines,
ref int lineIndex,
ref string line,
ref string trimmed,
ref List<string>.Enumerator currentEnumerator,
ref string item,
ref List<string> kept,
ref List<string> result,
ref string first,
ref string second,
ref string removedName,
ref List<string> merged,
string source)
{
    // Current is read before MoveNext, so the enumerator must already be on a valid element when
    // this step runs.
    var removedItem=previousEnumerator.Current;
    removedName=removedItem;
            // HashSet.Add ignores a name that is already present, so duplicates in the previous
            // list appear once in removed.
            removed.Add(removedName);
    // When another previous item exists, the result is -2+280 = 278, which repeats this pass.
    // Otherwise it is 280, which leaves the loop.
    int next=((previousEnumerator.MoveNext()?1:0)*-2)+280;
    nextState=next;
    return default;
}

    /// <summary>
    /// Final step of the routine that builds component files from sourceCode and targetFolder. It
    /// restores dependencies, sets a flag on the component and ends with exitKind 0.
    /// </summary>
    private static void ArgumentInvalidOffLenSysInt(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref object boxed,
    ref string componentName,
    ref string nickName,
    ref string category,
    ref string subcategory,
    ref string description,
    ref string folder,
    ref string fileName,
    ref string templatePath,
    ref string scriptPath,
    ref string projectPath,
    ref string filePath,
    ref string content,
    ref string header,
    ref string footer,
    ref string className,
    ref string namespaceName,
    ref string assemblyName,
    ref string version,
    ref string outputPath,
    ref string iconPath,
    ref string iconText,
    ref Guid id,
    ref string guidText,
    ref string template,
    ref string code,
    ref string usings,
    ref string references,
    string sourceCode,
    string targetFolder,
    CodeIDECSharpComponent component)
    {
        // RestoreDependencies runs before the flag is set, so an exception from it leaves
        // ObjectNullCMSSECTIONIDENTRYPOINTSECTION unchanged.
        component.RestoreDependencies();
                component.ObjectNullCMSSECTIONIDENTRYPOINTSECTION=true;
                exitKind=0;
    }

    /// <summary>
    /// Branch step in the package-reading routine, based on whether a package name was found. The
    /// return value is always default.
    /// </summary>
    private static List<string> GenericParforkJoinContextID(ref int nextState,
ref int exitKind,
ref int resumeState,
Exception caught,
ref List<string> result,
ref object boxed,
ref CancellationToken cancellationToken,
ref XDocument document,
ref IEnumerator<KeyValuePair<string, string>> settingEnumerator,
ref KeyValuePair<string, string> setting,
ref string packageName,
ref string packageVersion,
ref IEnumerator<(string Key, string Value)> packageEnumerator,
ref (string Key, string Value) package,
ref string version,
ref Exception error,
string source,
CodeIDECSharpComponent component)
{
    // A non-null packageName gives 0*5+92 = 92. A null one gives 1*5+92 = 97. An empty but
    // non-null name still takes 92.
    int next=(packageName is not null?0:1)*5+92;
            nextState=next;
    return default;
}


    /// <summary>
    /// Step of the compile-and-run routine that sets exitKind to 3 and records 304 as the resume
    /// state. nextState is left as it was.
    /// </summary>
    private static void FilegetSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref string text, ref Exception failure, ref object boxed, ref bool changed, ref List<LogSwitchObjectWithMapTyped> parameters, ref List<LogSwitchObjectWithMapTyped> previousParameters, ref string name, ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref LogSwitchObjectWithMapTyped parameter, ref LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex,
    ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int lineCount,
    ref List<string> lines, ref List<string> updatedLines, ref string[] sourceLines, ref int lineIndex, ref string trimmedLine, ref string prefix, ref string suffix, ref string indent, ref (int Row, int Column) position, ref string message, ref string fileName,
    ref XDocument documentation, ref IEnumerator<string> usingEnumerator,
    ref string key, ref string value, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string summary,
    ref Exception loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object>? scriptState, ref MethodInfo entryMethod, ref Exception runError,
    CodeIDECSharpComponent component)
    {
        exitKind=3;
        resumeState=304;
    }

    /// <summary>
    /// Decides, for the parameter description at parameterIndex, whether it becomes an output or an
    /// input.
    /// </summary>
    private static void EnhancedKeyWaitForPendingFinalizers(ref int nextState,
ref int exitKind,
ref int resumeState,
ref List<LogSwitchObjectWithMapTyped> parameters,
ref List<LogSwitchObjectWithMapTyped> previousParameters,
ref int inputCount,
ref int parameterIndex,
ref Type parameterType,
ref IGH_Param inputParam,
ref object created,
ref IGH_Param existingInput,
ref int outputIndex,
ref int outputParameterIndex,
ref Type outputType,
ref IGH_Param outputParam,
ref IGH_Param existingOutput,
CodeIDECSharpComponent component)
{
                // IsOutput true gives 6+176 = 182, the output-building branch. False gives 176,
                // the input branch. parameterIndex must be inside
                // EnumInstallationReferencesSafeProvHandle.
                int next=((component.EnumInstallationReferencesSafeProvHandle[parameterIndex].IsOutput?1:0)*6)+176;
                nextState=next;
}

    /// <summary>
    /// Records the file location of the assembly that defines GH_ISerializable, which is the GH_IO
    /// assembly imported above. It then moves on to step 65.
    /// </summary>
    private static void EtwSessionGenerateKey(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    Exception caught,
    ref string text,
    ref object boxed,
    ref string packageFolder,
    ref string libraryFolder,
    ref CancellationToken cancellationToken,
    ref IEnumerator<KeyValuePair<string, string>> settingEnumerator,
    ref KeyValuePair<string, string> setting,
    ref string key,
    ref string serializationAssemblyPath,
    ref string value,
    ref string path,
    CodeIDECSharpComponent component)
    {
            // Assembly.Location gives the path the assembly was loaded from. Storing it in
            // serializationAssemblyPath lets later steps use that file, for example as a
            // reference.
            string location=typeof(GH_ISerializable).Assembly.Location;
        serializationAssemblyPath=location;
        nextState=65;
    }

    /// <summary>
    /// Leaves the loop over parameter descriptions. It disposes the enumerator and sets exitKind to
    /// 4 without choosing a nextState.
    /// </summary>
    private static void LocalDataStoreManifestBasedResourceGroveler(ref int nextState,
ref int exitKind,
ref int resumeState,
Exception caught,
ref string text,
ref Exception failure,
ref object boxed,
ref bool changed,
ref List<LogSwitchObjectWithMapTyped> parameters,
ref List<LogSwitchObjectWithMapTyped> previousParameters,
ref string name,
ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator,
ref LogSwitchObjectWithMapTyped parameter,
ref LogSwitchObjectWithMapTyped previousParameter,
ref string parameterName,
ref int parameterIndex,
ref string nickName,
ref string description,
ref string typeName,
ref string accessName,
ref string hint,
ref string defaultValue,
ref int inputIndex,
ref GH_ParamAccess access,
ref string outputName,
ref int outputIndex,
ref string line,
ref int lineCount,
ref List<string> lines,
ref List<string> updatedLines,
ref string[] sourceLines,
ref int lineIndex,
ref string trimmedLine,
ref string prefix,
ref string suffix,
ref string indent,
ref (int Row, int Column) position,
ref string message,
ref string fileName,
ref XDocument documentation,
ref IEnumerator<string> usingEnumerator,
ref string key,
ref string value,
ref IEnumerator<(string Key, string Value)> pairEnumerator,
ref (string Key, string Value) pair,
ref string summary,
ref Exception loadError,
ref ScriptOptions? options,
ref Script<object>? script,
ref Compilation? compilation,
ref IEnumerable<Diagnostic>? diagnostics,
ref string errorText,
ref CancellationToken cancellationToken,
ref ScriptState<object>? scriptState,
ref MethodInfo entryMethod,
ref Exception runError,
CodeIDECSharpComponent component)
    {
        // List<T>.Enumerator is a struct passed here by reference, so Dispose acts on the shared
        // enumerator and not on a copy.
        parameterEnumerator.Dispose();
                exitKind = 4;
    }

    /// <summary>
    /// Checks whether an assembly name was given while the component files are being built. It also
    /// puts an empty char array into boxed.
    /// </summary>
    private static void UsersAssemblyReferenceEntry(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref object boxed,
    ref string componentName,
    ref string nickName,
    ref string category,
    ref string subcategory,
    ref string description,
    ref string folder,
    ref string fileName,
    ref string templatePath,
    ref string scriptPath,
    ref string projectPath,
    ref string filePath,
    ref string content,
    ref string header,
    ref string footer,
    ref string className,
    ref string namespaceName,
    ref string assemblyName,
    ref string version,
    ref string outputPath,
    ref string iconPath,
    ref string iconText,
    ref Guid id,
    ref string guidText,
    ref string template,
    ref string code,
    ref string usings,
    ref string references,
    string sourceCode,
    string targetFolder,
    CodeIDECSharpComponent component)
    {
            string name=assemblyName;
            object asmFlWrapper=Array.Empty<char>();
            boxed=asmFlWrapper;
        // Comparing with a newly built empty string uses string equality, not reference equality.
        // An empty name gives 0+29 = 29. A non-empty name gives 30, and so does a null name,
        // because null is not equal to an empty string.
        int next=((name==new string(Array.Empty<char>())?0:1)*1)+29;
nextState=next;
    }

    /// <summary>
    /// Copies the stored text in SortedListDebugViewgetConcurrentScheduler onto the component's
    /// Description, then continues at step 197.
    /// </summary>
    private static void setReadGetNames(ref int nextState,
ref int exitKind,
ref int resumeState,
ref List<LogSwitchObjectWithMapTyped> parameters,
ref List<LogSwitchObjectWithMapTyped> previousParameters,
ref int inputCount,
ref int parameterIndex,
ref Type parameterType,
ref IGH_Param inputParam,
ref object created,
ref IGH_Param existingInput,
ref int outputIndex,
ref int outputParameterIndex,
ref Type outputType,
ref IGH_Param outputParam,
ref IGH_Param existingOutput,
CodeIDECSharpComponent component)
{
            component.Description=component.SortedListDebugViewgetConcurrentScheduler;
    nextState=197;
}

     /// <summary>
     /// Loop test over the syntax parameters of a method declaration. The return value is always
     /// default, and the outcome is given by nextState only.
     /// </summary>
     private static List<LogSwitchObjectWithMapTyped> GetEraEnumerateFileSystemEntries(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref List<LogSwitchObjectWithMapTyped> result,
    ref string source,
    ref string[] lines,
    ref object boxed,
    ref CancellationToken cancellationToken,
    ref SyntaxTree syntaxTree,
    ref SyntaxNode root,
    ref MetadataReferenceProperties referenceProperties,
    ref SemanticModel semanticModel,
    ref MethodDeclarationSyntax method,
    ref Dictionary<string, string> docComments,
    ref string documentationXml,
    ref XDocument? documentation,
    ref SeparatedSyntaxList<ParameterSyntax> parameterList,
    ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
    ref ParameterSyntax? parameter,
    ref SyntaxToken identifier,
    ref string parameterName,
    ref ITypeSymbol? elementType,
    ref GH_ParamAccess parameterAccess,
    ref INamedTypeSymbol? namedType,
    ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> genericArguments,
    ref bool isList,
    ref string? description,
    ref bool isTree,
    ref bool isOutput,
    CodeIDECSharpComponent component)
    {
            // Another parameter present gives -13+165 = 152, the body that inspects it. Once the
            // list is exhausted, the step goes to 165.
            int next=((parameterEnumerator.MoveNext()?1:0)*-13)+165;
        nextState=next;
        return default;
    }

    /// <summary>
    /// Branches on whether a file already exists at filePath. An existing file gives 1+34 = 35, and
    /// a missing one gives 34. File.Exists returns false for a null or invalid path rather than
    /// throwing, so such a path follows the missing-file branch.
    /// </summary>
    private static void TargetCreateTypeInfo(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    ref object boxed,
    ref string componentName,
    ref string nickName,
    ref string category,
    ref string subcategory,
    ref string description,
    ref string folder,
    ref string fileName,
    ref string templatePath,
    ref string scriptPath,
    ref string projectPath,
    ref string filePath,
    ref string content,
    ref string header,
    ref string footer,
    ref string className,
    ref string namespaceName,
    ref string assemblyName,
    ref string version,
    ref string outputPath,
    ref string iconPath,
    ref string iconText,
    ref Guid id,
    ref string guidText,
    ref string template,
    ref string code,
    ref string usings,
    ref string references,
    string sourceCode,
    string targetFolder,
    CodeIDECSharpComponent component)
    {
        int next=((File.Exists(filePath)?1:0)*1)+34;
        nextState=next;
    }

    /// <summary>
    /// Step of the compile-and-run routine that sets exitKind to 4 only. nextState and resumeState
    /// keep their earlier values.
    /// </summary>
    private static void getSortableDateTimePatternIsMethodOverloaded(ref int nextState,
ref int exitKind,
ref int resumeState,
Exception caught,
ref string text,
ref Exception failure,
ref object boxed,
ref bool changed,
ref List<LogSwitchObjectWithMapTyped> parameters,
ref List<LogSwitchObjectWithMapTyped> previousParameters,
ref string name,
ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator,
ref LogSwitchObjectWithMapTyped parameter,
ref LogSwitchObjectWithMapTyped previousParameter,
ref string parameterName,
ref int parameterIndex,
ref string nickName,
ref string description,
ref string typeName,
ref string accessName,
ref string hint,
ref string defaultValue,
ref int inputIndex,
ref GH_ParamAccess access,
ref string outputName,
ref int outputIndex,
ref string line,
ref int lineCount,
ref List<string> lines,
ref List<string> updatedLines,
ref string[] sourceLines,
ref int lineIndex,
ref string trimmedLine,
ref string prefix,
ref string suffix,
ref string indent,
ref (int Row, int Column) position,
ref string message,
ref string fileName,
ref XDocument documentation,
ref IEnumerator<string> usingEnumerator,
ref string key,
ref string value,
ref IEnumerator<(string Key, string Value)> pairEnumerator,
ref (string Key, string Value) pair,
ref string summary,
ref Exception loadError,
ref ScriptOptions? options,
ref Script<object>? script,
ref Compilation? compilation,
ref IEnumerable<Diagnostic>? diagnostics,
ref string errorText,
ref CancellationToken cancellationToken,
ref ScriptState<object>? scriptState,
ref MethodInfo entryMethod,
ref Exception runError,
CodeIDECSharpComponent component)
    {
            exitKind=4;
    }

    /// <summary>
    /// Compares an XML attribute with the expected value while package entries in the configuration
    /// file are scanned.
    /// </summary>
    private static void DebugActivityIdgetConfiguration(ref int nextState,
    ref int exitKind,
    ref int resumeState,
    Exception caught,
    ref object boxed,
    ref string configPath,
    ref string directory,
    ref string packageId,
    ref string version,
    ref XmlDocument document,
    ref XmlNode root,
    ref string expectedValue,
    ref bool found,
    ref IEnumerator nodeEnumerator,
    ref XmlNode node,
    ref XmlAttribute attribute,
    ref XmlNode child,
    ref IDisposable disposable,
    ref XmlElement element,
    ref XmlAttribute newAttribute,
    ref XmlElement packageElement,
    ref XmlElement parentElement,
    ref string xml,
    ref Exception error,
    CodeIDECSharpComponent component)
    {
            // A match gives 0*2+461 = 461. Any difference gives 463. The comparison is ordinal and
            // case-sensitive, so values that differ only in case take the 463 branch.
            int next=((attribute.Value==expectedValue?0:1)*2)+461;
        nextState=next;
    }

    /// <summary>
    /// Advances the line counter in the line-scanning routine and checks it against the array
    /// length. The return value is always default.
    /// </summary>
    private static string VTSTOREDOBJECTGetModule(ref int nextState,
ref int exitKind,
ref int resumeState,
Exception caught,
ref getLengthInTextElementsGetOrAdd closure,
ref object boxed,
ref string text,
ref HashSet<string> removed,
ref List<string> previous,
ref List<string>.Enumerator previousEnumerator,
ref List<string> current,
ref List<string> added,
ref string[] lines,
ref int lineIndex,
ref string line,
ref string trimmed,
ref List<string>.Enumerator currentEnumerator,
ref string item,
ref List<string> kept,
ref List<string> result,
ref string first,
ref string second,
ref string removedName,
ref List<string> merged,
string source)
{
    // lineIndex is increased before the bounds check, so the next pass sees the new line, or the
    // loop ends when the array is used up.
    int nextIndex=lineIndex+1;
    lineIndex=nextIndex;
    // With lines left, the result is -6+258 = 252, back to the line body. For example, with a
    // 4-line array, after index 3 the counter becomes 4, the check fails, and the step goes to
    // 258.
    int next=((lineIndex<lines.Length?1:0)*-6)+258;
    nextState=next;
    return default;
}

    /// <summary>
    /// Step of the compile-and-run routine that sets exitKind to 3 and records 376 as the resume
    /// state, leaving nextState untouched.
    /// </summary>
    private static void getRNGIsValueFaulted(ref int nextState, ref int exitKind, ref int resumeState, Exception caught,
    ref string text, ref Exception failure, ref object boxed, ref bool changed, ref List<LogSwitchObjectWithMapTyped> parameters, ref List<LogSwitchObjectWithMapTyped> previousParameters, ref string name, ref List<LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref LogSwitchObjectWithMapTyped parameter, ref LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex,
    ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int lineCount,
    ref List<string> lines, ref List<string> updatedLines, ref string[] sourceLines, ref int lineIndex, ref string trimmedLine, ref string prefix, ref string suffix, ref string indent, ref (int Row, int Column) position, ref string message, ref string fileName,
    ref XDocument documentation, ref IEnumerator<string> usingEnumerator,
    ref string key, ref string value, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string summary,
    ref Exception loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object>? scriptState, ref MethodInfo entryMethod, ref Exception runError,
    CodeIDECSharpComponent component)
    {
        exitKind=3;
        resumeState=376;
    }

}
