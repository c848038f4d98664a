/*
 * Holds single steps of resumable routines used by a C# script component. Each step receives all
 * of its routine's locals by reference, does one small piece of work, and writes the number of the
 * next step into state. The work is things like reading a Roslyn symbol, advancing an enumerator,
 * comparing a path or clearing a field. A two-way branch is computed arithmetically: a 0 or 1 flag
 * times an offset, plus a base. Steps that leave a region set returnState and, where needed,
 * resumeState. Steps with one parameter list share one set of locals, so a step must be called
 * with its own routine's locals.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

#endregion

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Step for a generic parameter type. It replaces parameterType with the type's first type
    /// argument, marks the input for tree access and continues at step 160. It returns null because
    /// its results travel through the ref locals, not through the return value.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate>
        LastCalledMethodClassgetFrameworkDisplayName(ref int state,
            ref int returnState, ref int resumeState,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> signatures,
            ref string code,
            ref string[] lines,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> descriptions,
            ref string xmlComment,
            ref XDocument xmlDocument,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol parameterType,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArgumentList,
            ref bool isGeneric,
            ref string description,
            ref bool isList,
            ref bool isTree,
            CodeIDECSharpComponent component)
    {
        // namedType must already be set by an earlier step. Its TypeArguments are kept in
        // typeArgumentList so that later steps can read them.
        var typeArguments = namedType.TypeArguments;
        typeArgumentList = typeArguments;
        // Index 0 needs at least one type argument, and a type with none makes this indexer throw.
        // The step must therefore run only once the type is known to carry one. For a type with
        // arguments (A, B), A becomes the element type and B is ignored.
        var firstArgument = typeArgumentList[0];
        parameterType = firstArgument;
        // Tree access is set unconditionally; this step has no list or item branch of its own.
        var paramAccess = GH_ParamAccess.tree;
        access = paramAccess;
        // Fixed successor: this step takes no branch.
        state = 160;
        return null;
    }

    /// <summary>
    /// Branch step of the class search. It maps isMatch to the next step: true gives 1 * 1 + 138 =
    /// 139 and false gives 0 * 1 + 138 = 138. The bool return is always the default, so the search
    /// outcome must be read from result, not from this return value.
    /// </summary>
    private static bool SponsorInfoVersionString(ref int state,
        ref int returnState,
        ref int resumeState,
        Exception exception,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseType,
        ref bool found,
        ref bool isMatch,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol currentType,
        ref bool result,
        ref Exception caughtException,
        ref string message,
        string code)
    {
        // isMatch must have been computed by an earlier step; this step only reads it.
        var branch = (isMatch ? 1 : 0);
        state = branch * 1 + 138;
        return default;
    }

    /// <summary>
    /// Moves currentType one level up its inheritance chain and decides whether the walk goes on.
    /// </summary>
    private static bool ArgMapperBneUnS(ref int state,
        ref int returnState,
        ref int resumeState,
        Exception exception,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseType,
        ref bool found,
        ref bool isMatch,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol currentType,
        ref bool result,
        ref Exception caughtException,
        ref string message,
        string code)
    {
        // The old value is overwritten, so after this step currentType no longer refers to the
        // type that was just checked.
        currentType = currentType.BaseType;
        // The chain ends where BaseType is null, as it is for System.Object and for interfaces.
        // That null ends the walk.
        var branch = (currentType != null) ? 1 : 0;
        // A remaining base type gives 1 * -5 + 127 = 122; an exhausted chain gives 0 * -5 + 127 =
        // 127.
        state = branch * -5 + 127;
        return default;
    }

    /// <summary>
    /// Leaves the current region of the project-properties routine. It records 4 in returnState and
    /// 448 as the step to resume at, and leaves state untouched.
    /// </summary>
    private static void
        ConsistencyGuaranteegetProperties(ref int state, ref int returnState, ref int resumeState,
            Exception exception,
            ref object boxed,
            ref string scriptPath,
            ref string folderPath,
            ref string projectPath,
            ref string projectText,
            ref string line,
            ref string[] lines,
            ref string trimmed,
            ref string name,
            ref string value,
            ref Exception caughtException,
            CodeIDECSharpComponent component)
    {
        returnState = 4;
        resumeState = 448;
    }

    /// <summary>
    /// Clears the component's GetRuntimeEventsClear field so that any later reader sees null rather
    /// than an earlier value. It also resets returnState to 0.
    /// </summary>
    private static void dwCookieTYPEFLAGFREVERSEBIND(ref int state,
        ref int returnState, ref int resumeState,
        CodeIDECSharpComponent component)
    {
        component.GetRuntimeEventsClear = null;
        returnState = 0;
    }

    /// <summary>
    /// Loop head over the method's parameters. It advances parameterEnumerator and picks the next
    /// step from whether another parameter exists.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate>
        SuppressFinalizesetWindowLeft(ref int state, ref int returnState, ref int resumeState,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> signatures,
            ref string code,
            ref string[] lines,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> descriptions,
            ref string xmlComment,
            ref XDocument xmlDocument,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol parameterType,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArgumentList,
            ref bool isGeneric,
            ref string description,
            ref bool isList,
            ref bool isTree,
            CodeIDECSharpComponent component)
    {
        // MoveNext true gives 1 * -13 + 165 = 152, which handles the next parameter; false gives 0
        // * -13 + 165 = 165, once all parameters are consumed. The enumerator is a struct passed
        // by reference, so the advance persists in the caller's copy between steps.
        state = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
        return default;
    }

    /// <summary>
    /// Exit step of the routine whose locals cover code generation, compilation and running. It
    /// only sets returnState to 4 and changes no other local.
    /// </summary>
    private static void
        GenericMethodInfoAccountDomainUsersSid(ref int state, ref int returnState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtException,
            ref object boxed,
            ref bool settingsChanged,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref string header,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator signatureEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate signature,
            ref AppIdToBaseTransform.ReadBlockTryUpdate output,
            ref DefaultInterpolatedStringHandler handler,
            ref string typeName,
            ref int index,
            ref string inputName,
            ref string inputType,
            ref string outputName,
            ref string outputType,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string accessText,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref DefaultInterpolatedStringHandler callHandler,
            ref string argument,
            ref int argumentIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getDataHandler,
            ref DefaultInterpolatedStringHandler setDataHandler,
            ref string setDataText,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string returnText,
            ref int lineCount,
            ref List<string> usingLines,
            ref List<string> bodyLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string codeLine,
            ref string trimmedLine,
            ref string scriptFilePath,
            ref string scriptText,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XDocument project,
            ref IEnumerator<string> referenceEnumerator,
            ref string reference,
            ref string referencePath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageText,
            ref Exception loadException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
    {
        returnState = 4;
    }

    /// <summary>
    /// Resolves the script folder and the project file path into the shared locals. It then
    /// branches on whether includePath lies under the script folder: 453 when it does, 454 when it
    /// does not.
    /// </summary>
    private static void
        getResourceLocationPushi(ref int state, ref int returnState, ref int resumeState,
            Exception exception,
            ref object boxed,
            ref string scriptFilePath,
            ref string includePath,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XmlDocument xmlDocument,
            ref XmlNode projectNode,
            ref string xmlText,
            ref bool found,
            ref IEnumerator nodeEnumerator,
            ref XmlNode itemGroup,
            ref XmlAttribute attribute,
            ref XmlNode node,
            ref IDisposable disposable,
            ref XmlElement element,
            ref XmlAttribute includeAttribute,
            ref XmlElement reference,
            ref XmlElement hintPath,
            ref string hintText,
            ref Exception caughtException,
            CodeIDECSharpComponent component)
    {
        // The script file path is computed but the result is discarded; only the folder and csproj
        // paths are kept.
        component.GetScriptFilePath();
        var folderPath = component.GetScriptFolderPath();
        scriptFolderPath = folderPath;
        var projectPath = component.GetCsprojFilePath();
        csprojFilePath = projectPath;
        // string.Contains is an ordinal, case-sensitive substring test and throws if
        // scriptFolderPath is null. A path that differs only in letter case therefore takes 454.
        // With folder F and include path F followed by a file name, the flag is 0 and the step is
        // 0 * 1 + 453 = 453.
        state = (includePath.Contains(scriptFolderPath) ? 0 : 1) * 1 + 453;
    }

    /// <summary>
    /// Resolves the script folder and csproj paths for the generate-and-run routine, then branches
    /// on whether a project file path was produced.
    /// </summary>
    private static void
        NamedArgumentsgetDelta(ref int state, ref int returnState, ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtException,
            ref object boxed,
            ref bool settingsChanged,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref string header,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator signatureEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate signature,
            ref AppIdToBaseTransform.ReadBlockTryUpdate output,
            ref DefaultInterpolatedStringHandler handler,
            ref string typeName,
            ref int index,
            ref string inputName,
            ref string inputType,
            ref string outputName,
            ref string outputType,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string accessText,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref DefaultInterpolatedStringHandler callHandler,
            ref string argument,
            ref int argumentIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getDataHandler,
            ref DefaultInterpolatedStringHandler setDataHandler,
            ref string setDataText,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string returnText,
            ref int lineCount,
            ref List<string> usingLines,
            ref List<string> bodyLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string codeLine,
            ref string trimmedLine,
            ref string scriptFilePath,
            ref string scriptText,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XDocument project,
            ref IEnumerator<string> referenceEnumerator,
            ref string reference,
            ref string referencePath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageText,
            ref Exception loadException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
    {
        // As in the XML-editing routine, the script file path is requested but not stored.
        component.GetScriptFilePath();
        var folderPath = component.GetScriptFolderPath();
        scriptFolderPath = folderPath;
        var projectPath = component.GetCsprojFilePath();
        csprojFilePath = projectPath;
        // A non-empty path gives ((1 - 1) * -1 * 24) + 352 = 352. An empty path gives ((0 - 1) *
        // -1 * 24) + 352 = 376. csprojFilePath must not be null, since Length is read directly.
        state = ((((csprojFilePath.Length > 0) ? 1 : 0) + -1) * -1 * 24 + 352);
    }

    /// <summary>
    /// Hands the compile or run error text to the component's
    /// UnsafeToStringArraygetIsNestedAssembly method. It then leaves the region with returnState 3
    /// and resume step 385.
    /// </summary>
    private static void
        setWindowLeftgetAction(ref int state, ref int returnState, ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtException,
            ref object boxed,
            ref bool settingsChanged,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref string header,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator signatureEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate signature,
            ref AppIdToBaseTransform.ReadBlockTryUpdate output,
            ref DefaultInterpolatedStringHandler handler,
            ref string typeName,
            ref int index,
            ref string inputName,
            ref string inputType,
            ref string outputName,
            ref string outputType,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string accessText,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref DefaultInterpolatedStringHandler callHandler,
            ref string argument,
            ref int argumentIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getDataHandler,
            ref DefaultInterpolatedStringHandler setDataHandler,
            ref string setDataText,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string returnText,
            ref int lineCount,
            ref List<string> usingLines,
            ref List<string> bodyLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string codeLine,
            ref string trimmedLine,
            ref string scriptFilePath,
            ref string scriptText,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XDocument project,
            ref IEnumerator<string> referenceEnumerator,
            ref string reference,
            ref string referencePath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageText,
            ref Exception loadException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
    {
        // errorText must have been filled by an earlier step; this step only forwards it.
        component.UnsafeToStringArraygetIsNestedAssembly(errorText);
        returnState = 3;
        // 385 is also the step the change check in ChineseLunisolarCalendargetDependentAssembly
        // picks when nothing changed, so the error path and the unchanged path rejoin there.
        resumeState = 385;
    }

    /// <summary>
    /// Branches on whether the component's getStackTraceIsClrTypeNamespace field is set. The input
    /// and output lists, counts and parameters among its locals are left untouched.
    /// </summary>
    private static void
        getReferenceCountValueEVENTACTIVITYCTRLSETID(ref int state, ref int returnState,
            ref int resumeState,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref int inputIndex,
            ref int inputCount,
            ref Type inputType,
            ref IGH_Param inputParam,
            ref object boxed,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputCount,
            ref Type outputType,
            ref IGH_Param outputParam,
            ref IGH_Param newOutput,
            CodeIDECSharpComponent component)
    {
        // Non-null gives 1 * 1 + 167 = 168; null gives 0 * 1 + 167 = 167.
        var branch = (component.getStackTraceIsClrTypeNamespace != null) ? 1 : 0;
        state = branch * 1 + 167;
    }

    /// <summary>
    /// Checks whether the script folder exists before the file search proceeds.
    /// </summary>
    private static bool
        GetComponentManifestPeekChar(ref int state, ref int returnState, ref int resumeState,
            Exception exception,
            ref string path,
            ref object boxed,
            ref HashSet<string> seen,
            ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject closure,
            ref IEnumerator<string> fileEnumerator,
            ref string file,
            ref string fileName,
            ref bool result,
            CodeIDECSharpComponent component)
    {
        // ScriptFolderPathExist true gives 1 * 1 + 409 = 410; false gives 409.
        var branch = (component.ScriptFolderPathExist() ? 1 : 0);
        state = branch * 1 + 409;
        // The return value is always false by default; the routine's answer travels in result.
        return default;
    }

    /// <summary>
    /// Compares the current XML node's text with includePath to find an existing entry for the same
    /// path.
    /// </summary>
    private static void MajorgetAuthenticationType(ref int state, ref int returnState,
        ref int resumeState, Exception exception,
        ref object boxed,
        ref string scriptFilePath,
        ref string includePath,
        ref string scriptFolderPath,
        ref string csprojFilePath,
        ref XmlDocument xmlDocument,
        ref XmlNode projectNode,
        ref string xmlText,
        ref bool found,
        ref IEnumerator nodeEnumerator,
        ref XmlNode itemGroup,
        ref XmlAttribute attribute,
        ref XmlNode node,
        ref IDisposable disposable,
        ref XmlElement element,
        ref XmlAttribute includeAttribute,
        ref XmlElement reference,
        ref XmlElement hintPath,
        ref string hintText,
        ref Exception caughtException,
        CodeIDECSharpComponent component)
    {
        // The comparison is ordinal and ignores letter case, so a node holding the same path in
        // different case counts as a match. This differs from the case-sensitive Contains test
        // that picks 453 or 454. node must be non-null here, and an element with no text yields an
        // empty InnerText.
        var branch = (string.Equals(node.InnerText, includePath,
            StringComparison.OrdinalIgnoreCase)
            ? 0
            : 1);
        // A match gives 0 * 1 + 462 = 462; a mismatch gives 1 * 1 + 462 = 463.
        state = branch * 1 + 462;
    }

    /// <summary>
    /// Decides whether the generated code must be rebuilt. It compares the current script code with
    /// previousCode, and compares two strings held by the component.
    /// </summary>
    private static void
        ChineseLunisolarCalendargetDependentAssembly(ref int state, ref int returnState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtException,
            ref object boxed,
            ref bool settingsChanged,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref string header,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator signatureEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate signature,
            ref AppIdToBaseTransform.ReadBlockTryUpdate output,
            ref DefaultInterpolatedStringHandler handler,
            ref string typeName,
            ref int index,
            ref string inputName,
            ref string inputType,
            ref string outputName,
            ref string outputType,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string accessText,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref DefaultInterpolatedStringHandler callHandler,
            ref string argument,
            ref int argumentIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getDataHandler,
            ref DefaultInterpolatedStringHandler setDataHandler,
            ref string setDataText,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string returnText,
            ref int lineCount,
            ref List<string> usingLines,
            ref List<string> bodyLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string codeLine,
            ref string trimmedLine,
            ref string scriptFilePath,
            ref string scriptText,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XDocument project,
            ref IEnumerator<string> referenceEnumerator,
            ref string reference,
            ref string referencePath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageText,
            ref Exception loadException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
    {
        // Instance Equals requires ScriptCode to be non-null. A null previousCode simply counts as
        // a change.
        var codeChanged = !component.ScriptCode.Equals(previousCode);
        // Ordinal comparison, so any difference in case or culture-specific form counts as a
        // difference.
        var namesDiffer = !string.Equals(
            component.ApplicationTrustManagerConcurrentDictionaryAcquiringAllLocks,
            component.AssemblyReferenceDependentAssemblyHashElementsMoveNext,
            StringComparison.Ordinal);
        // settingsChanged records only the name comparison; the code comparison stays local to
        // this step.
        settingsChanged = namesDiffer;
        // If either comparison differs, the step is 0 * 94 + 291 = 291. If both match, it is 1 *
        // 94 + 291 = 385. The non-short-circuit | has no side effect here because both flags are
        // already computed.
        state = ((codeChanged | settingsChanged) ? 0 : 1) * 94 + 291;
    }

    /// <summary>
    /// Reads the current key/value entry and branches on whether its value starts with a
    /// two-character prefix: 54 when it does, 55 when it does not.
    /// </summary>
    private static void SEPHourSuffCreateAttribute(ref int state, ref int returnState,
        ref int resumeState, Exception exception,
        ref string code,
        ref object boxed,
        ref string folderPath,
        ref string filePath,
        ref CancellationToken cancellationToken,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string entryValue,
        ref string key,
        ref string version,
        ref string line,
        ref DefaultInterpolatedStringHandler handler,
        CodeIDECSharpComponent component)
    {
        // entryEnumerator must already have been advanced successfully by an earlier step, or
        // Current has no defined entry.
        var current = entryEnumerator.Current;
        entry = current;
        // Only the value is examined here; the key is not read in this step.
        var value = entry.Value;
        entryValue = value;
        var text = entryValue;
        // The prefix array is also stored in boxed, so later steps can still reach it through that
        // local.
        var array = new char[2];
        var prefix = array;
        boxed = prefix;
        // Each prefix character is produced at run time by XOR-ing two constants rather than
        // written as a literal.
        prefix[0] = (char)(0x54 ^ 0x7A);
        array[1] = (char)(0x16 ^ 0x38);
        // StartsWith(string) compares using the current culture, and a null entry value would
        // throw here.
        var branch = (text.StartsWith(new string(array)) ? 0 : 1);
        // A prefix match gives 0 * 1 + 54 = 54; no match gives 1 * 1 + 54 = 55.
        state = branch * 1 + 54;
    }

    /// <summary>
    /// Success exit of the file search. It sets result to true and leaves the region with
    /// returnState 4 and resume step 421.
    /// </summary>
    private static bool LocalSymInfoAppContextDefaultValues(ref int state,
        ref int returnState, ref int resumeState,
        Exception exception,
        ref string path,
        ref object boxed,
        ref HashSet<string> seen,
        ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject closure,
        ref IEnumerator<string> fileEnumerator,
        ref string file,
        ref string fileName,
        ref bool result,
        CodeIDECSharpComponent component)
    {
        // result is the only carrier of the answer, because this method itself returns false.
        var flag = true;
        result = flag;
        returnState = 4;
        resumeState = 421;
        return default;
    }

    /// <summary>
    /// Final step of the save routine. It returns the accumulated result as the method's value and
    /// sets returnState to 0. Unlike the other bool steps here, its return value is meaningful.
    /// </summary>
    private static bool UsagePatternsHashDefinition(ref int state, ref int returnState,
        ref int resumeState, Exception exception,
        ref string path,
        ref string folder,
        ref string text,
        ref bool result,
        ref string message,
        ref object boxed,
        CodeIDECSharpComponent component,
        string code)
    {
        // result holds whatever earlier steps decided; this step neither changes nor checks it.
        var flag = result;
        returnState = 0;
        return flag;
    }

    /// <summary>
    /// Inside the class loop, takes the current class declaration and asks the semantic model for
    /// its declared type symbol. A found symbol and a missing one lead to different steps.
    /// </summary>
    private static bool
        getTargetedPatchBandGlobalAssemblyCache(ref int state, ref int returnState,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool isMatch,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol currentType,
            ref bool result,
            ref Exception caughtException,
            ref string message,
            string code)
    {
        // classEnumerator must be positioned on an element by a prior successful MoveNext.
        var current = classEnumerator.Current;
        classDeclaration = current;
        var model = semanticModel;
        var declarationSyntax = classDeclaration;
        // The shared token is reset to default, so this lookup cannot be cancelled.
        cancellationToken = default;
        // The semantic model must come from the same syntax tree that contains the declaration;
        // Roslyn rejects nodes from another tree.
        var declaredSymbol = model.GetDeclaredSymbol(declarationSyntax,
            cancellationToken);
        classSymbol = declaredSymbol;
        var branch = (classSymbol != null) ? 0 : 1;
        // A non-null symbol gives 0 * 11 + 121 = 121; a null symbol gives 1 * 11 + 121 = 132.
        state = branch * 11 + 121;
        return default;
    }

    /// <summary>
    /// Fixed transition of the save routine to step 16. It reads and changes no other local and
    /// returns the default false.
    /// </summary>
    private static bool
        GetInteropFieldTypeAndNameFromXmlAttributegetAsDispatch(ref int state,
            ref int returnState,
            ref int resumeState,
            Exception exception,
            ref string path,
            ref string folder,
            ref string text,
            ref bool result,
            ref string message,
            ref object boxed,
            CodeIDECSharpComponent component,
            string code)
    {
        state = 16;
        return default;
    }

    /// <summary>
    /// Disposes the signature enumerator before leaving with returnState 4. Because the enumerator
    /// is passed by reference, the caller's own enumerator is the one disposed.
    /// </summary>
    private static void
        CallerResolvedReferencesBackgroundYellow(ref int state, ref int returnState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtException,
            ref object boxed,
            ref bool settingsChanged,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs,
            ref string header,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator signatureEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate signature,
            ref AppIdToBaseTransform.ReadBlockTryUpdate output,
            ref DefaultInterpolatedStringHandler handler,
            ref string typeName,
            ref int index,
            ref string inputName,
            ref string inputType,
            ref string outputName,
            ref string outputType,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string accessText,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref DefaultInterpolatedStringHandler callHandler,
            ref string argument,
            ref int argumentIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getDataHandler,
            ref DefaultInterpolatedStringHandler setDataHandler,
            ref string setDataText,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string returnText,
            ref int lineCount,
            ref List<string> usingLines,
            ref List<string> bodyLines,
            ref string[] codeLines,
            ref int lineIndex,
            ref string codeLine,
            ref string trimmedLine,
            ref string scriptFilePath,
            ref string scriptText,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string scriptFolderPath,
            ref string csprojFilePath,
            ref XDocument project,
            ref IEnumerator<string> referenceEnumerator,
            ref string reference,
            ref string referencePath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageText,
            ref Exception loadException,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo runMethod,
            ref Exception runException,
            CodeIDECSharpComponent component)
    {
        // Dispose runs before returnState is set, so the enumerator is released on this exit path.
        signatureEnumerator.Dispose();
        returnState = 4;
    }

    /// <summary>
    /// Fixed transition of the package-entry routine to step 70; no local other than state changes.
    /// </summary>
    private static void
        SecurityDocumentElementremoveContractFailed(ref int state, ref int returnState,
            ref int resumeState,
            Exception exception,
            ref string code,
            ref object boxed,
            ref string folderPath,
            ref string filePath,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
            ref KeyValuePair<string, string> entry,
            ref string entryValue,
            ref string key,
            ref string version,
            ref string line,
            ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component)
    {
        state = 70;
    }
}
