using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;


namespace GhostWriter{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent{
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static string OpCodeValuesInvalidTimeZoneException(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER closure,
            ref object temp,
            ref string result,
            ref HashSet<string> seenLines,
            ref List<string> usingLines,
            ref List<string>.Enumerator usingEnumerator,
            ref List<string> bodyLines,
            ref List<string> headerLines,
            ref string[] sourceLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref List<string>.Enumerator bodyEnumerator,
            ref string usingLine,
            ref List<string> sortedUsings,
            ref List<string> mergedLines,
            ref string header,
            ref string body,
            ref string output,
            ref List<string> outputLines,
            string source
        ){
            // The line index advances before the bounds check, so the check always sees the index
            // of the next line to read.
            int next = lineIndex + 1;
            lineIndex = next;
            // State 263 reads another source line while lines remain, and state 269 leaves the
            // loop. An empty source array goes straight to 269 after the first step.
            int target = lineIndex < sourceLines.Length ? 263 : 269;
            nextState = target;
            // The string return value is unused on this path. The result travels through the ref
            // arguments and the next state.
            string noResult = default;
            return noResult;
        }

        private static void AssemblyReferenceDependentAssemblyDescriptionsetSkipVerification(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string scriptSource,
            ref Exception loadError,
            ref object temp,
            ref bool paramsChanged,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParams,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> currentParams,
            ref string paramKey,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator paramEnumerator,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage param,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParam,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
            ref string paramName,
            ref int paramIndex,
            ref string typeName,
            ref string description,
            ref string nickName,
            ref string accessName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
            ref string inputName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler warningBuilder,
            ref string outputName,
            ref int inputIndex,
            ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler logBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder,
            ref string errorText,
            ref int outputIndex,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusBuilder,
            ref string statusText,
            ref int lineNumber,
            ref List<string> referencePaths,
            ref List<string> usingLines,
            ref string[] sourceLines,
            ref int sourceIndex,
            ref string sourceLine,
            ref string trimmedLine,
            ref string directive,
            ref string directiveValue,
            ref ValueTuple<int, int> lineSpan,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler diagnosticBuilder,
            ref string diagnosticText,
            ref string projectPath,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referencePath,
            ref string packageName,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageVersion,
            ref Exception packageError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorSummary,
            ref System.Threading.CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component
        ){
            // Parameters are parsed from the script and stored on the component before the file is
            // read. A later step that compares old and new parameters sees the fresh list.
            component.GetMethodFromDocumentPositionAggregateDictionary = component.ParseScriptParams();
            // The script text is read from the path the component reports at this moment. If the
            // path changes between runs, a different file is read.
            string source = component.SetLengthToFirstNullParseExact(component.GetScriptFilePath());
            scriptSource = source;
            // Exit kind 4 with resume state 299 leaves the current step and continues at 299 on
            // re-entry.
            exitKind = 4;
            resumeState = 299;
        }

        private static void CharCapacitysetApplicationUrl(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref string projectPath,
            ref string projectDirectory,
            ref string fileName,
            ref string content,
            ref System.Xml.XmlDocument document,
            ref System.Xml.XmlNode root,
            ref string frameworkName,
            ref bool hasReference,
            ref IEnumerator nodeEnumerator,
            ref System.Xml.XmlNode node,
            ref System.Xml.XmlAttribute includeAttribute,
            ref System.Xml.XmlNode itemGroup,
            ref IDisposable disposable,
            ref System.Xml.XmlElement newItemGroup,
            ref System.Xml.XmlAttribute attribute,
            ref System.Xml.XmlElement referenceElement,
            ref System.Xml.XmlElement hintElement,
            ref string hintPath,
            ref Exception error,
            CodeIDECSharpComponent component
        ){
            // A missing item group gives state 474 and an existing one gives state 471. For
            // example, null gives 1 * 3 + 471 = 474.
            int isNull;
            if (itemGroup != null) isNull = 0; else {
                isNull = 1;
            }
            // The multiplier of 3 spaces the two branch targets three states apart.
            int target = isNull * 3 + 471;
            nextState = target;
        }

        private static void LdindUVersionResult(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string scriptSource,
            ref Exception loadError,
            ref object temp,
            ref bool paramsChanged,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParams,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> currentParams,
            ref string paramKey,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator paramEnumerator,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage param,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParam,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
            ref string paramName,
            ref int paramIndex,
            ref string typeName,
            ref string description,
            ref string nickName,
            ref string accessName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
            ref string inputName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler warningBuilder,
            ref string outputName,
            ref int inputIndex,
            ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler logBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder,
            ref string errorText,
            ref int outputIndex,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusBuilder,
            ref string statusText,
            ref int lineNumber,
            ref List<string> referencePaths,
            ref List<string> usingLines,
            ref string[] sourceLines,
            ref int sourceIndex,
            ref string sourceLine,
            ref string trimmedLine,
            ref string directive,
            ref string directiveValue,
            ref ValueTuple<int, int> lineSpan,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler diagnosticBuilder,
            ref string diagnosticText,
            ref string projectPath,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referencePath,
            ref string packageName,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageVersion,
            ref Exception packageError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorSummary,
            ref System.Threading.CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component
        ){
            // This step always moves on to state 306 and has no condition.
            nextState = 306;
        }

        private static string CreationTimeUtcIsEquivalentTo(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER closure,
            ref object temp,
            ref string result,
            ref HashSet<string> seenLines,
            ref List<string> usingLines,
            ref List<string>.Enumerator usingEnumerator,
            ref List<string> bodyLines,
            ref List<string> headerLines,
            ref string[] sourceLines,
            ref int lineIndex,
            ref string line,
            ref string trimmedLine,
            ref List<string>.Enumerator bodyEnumerator,
            ref string usingLine,
            ref List<string> sortedUsings,
            ref List<string> mergedLines,
            ref string header,
            ref string body,
            ref string output,
            ref List<string> outputLines,
            string source
        ){
            // Exit kind 5 with resume state 280 ends the line loop. Work then continues at 280.
            exitKind = 5;
            resumeState = 280;
            string noResult = default;
            return noResult;
        }

        private static bool DoubleArrayTypeInfoAssemblyVersionAttribute(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool isDerived,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol scriptType,
            ref bool inherits,
            ref Exception error,
            ref string typeName,
            string source
        ){
            // A found match goes to state 145 and no match goes to 143.
            int target = found ? 145 : 143;
            nextState = target;
            bool noResult = default;
            return noResult;
        }

        private static void wParamFlagsInvocationList(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string scriptSource,
            ref Exception loadError,
            ref object temp,
            ref bool paramsChanged,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParams,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> currentParams,
            ref string paramKey,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator paramEnumerator,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage param,
            ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParam,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
            ref string paramName,
            ref int paramIndex,
            ref string typeName,
            ref string description,
            ref string nickName,
            ref string accessName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
            ref string inputName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler warningBuilder,
            ref string outputName,
            ref int inputIndex,
            ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler logBuilder,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder,
            ref string errorText,
            ref int outputIndex,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler statusBuilder,
            ref string statusText,
            ref int lineNumber,
            ref List<string> referencePaths,
            ref List<string> usingLines,
            ref string[] sourceLines,
            ref int sourceIndex,
            ref string sourceLine,
            ref string trimmedLine,
            ref string directive,
            ref string directiveValue,
            ref ValueTuple<int, int> lineSpan,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler diagnosticBuilder,
            ref string diagnosticText,
            ref string projectPath,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<string> referenceEnumerator,
            ref string referencePath,
            ref string packageName,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
            ref ValueTuple<string, string> package,
            ref string packageVersion,
            ref Exception packageError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorSummary,
            ref System.Threading.CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component
        ){
            // Each input parameter in the current list is visited once. State 335 handles the
            // entry at inputIndex, and state 342 runs after the last one. An empty list goes
            // directly to 342.
            int target = inputIndex < currentParams.Count ? 335 : 342;
            nextState = target;
        }

        private static void PayloadNamesActivityFilter(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int paramIndex,
            ref int outputIndex,
            ref object value,
            ref Type valueType,
            ref object item,
            ref MethodInfo getDataMethod,
            ref object[] arguments,
            ref MethodInfo genericMethod,
            ref object list,
            ref Type listType,
            ref object tree,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] results,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters,
            ref int inputCount,
            ref int outputCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        ){
            // The script instance created by the run step is required before inputs can be passed
            // to it. If it is null, the flow goes to state 206 instead of 205.
            int isNull;
            if (component.GetAddMethodBaseType != null) isNull = 0; else {
                isNull = 1;
            }
            // Worked example: an instance present gives 0 * 1 + 205 = 205, and an absent one gives
            // 206.
            int target = isNull * 1 + 205;
            nextState = target;
        }
        private static void getEnabledCurrentCulture(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string projectDirectory,
            ref object temp,
            ref string outputDirectory,
            ref string packagesPath,
            ref System.Threading.CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
            ref KeyValuePair<string, string> reference,
            ref string name,
            ref string path,
            ref string targetPath,
            ref string message,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            CodeIDECSharpComponent component
        ){
            // Exit kind 3 is set without a resume state. Whatever resume value is already there
            // stays unchanged.
            exitKind = 3;
        }

        private static bool DocumentTypeInvalidOperationEmptyQueue(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string directory,
            ref string fullDirectory,
            ref string fullPath,
            ref bool inside,
            ref string relativePath,
            ref object temp,
            CodeIDECSharpComponent component,
            string path
        ){
            // Trailing separators are trimmed from both sides, so that "C:\a\" and "C:\a" compare
            // as equal.
            string directoryPath = Path.GetFullPath(directory)
                        .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            fullDirectory = directoryPath;
            // GetFullPath resolves relative segments such as "..", so a path that climbs out of
            // the directory is compared by its real location.
            string filePath = Path.GetFullPath(path);
            fullPath = filePath;
            // Only a file whose parent folder is exactly the directory passes; files in subfolders
            // do not. The comparison ignores case. A root path has no parent directory name, so
            // the comparison fails and the flow goes to state 16. A match goes to 17.
            int target = !string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), fullDirectory, StringComparison.OrdinalIgnoreCase) ? 16 : 17;
            nextState = target;
            bool noResult = default;
            return noResult;
        }

        private static bool EndExceptionBlockDump(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorSummary,
            ref bool hasErrors,
            ref System.Threading.CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            CodeIDECSharpComponent component,
            GH_IReader reader
        ){
            Script<object> compiledScript = script;
            // A default token means this script run cannot be cancelled from here.
            cancellationToken = default(System.Threading.CancellationToken);
            // Reading Result blocks the calling thread until the script finishes. An exception
            // thrown by the script arrives wrapped in an AggregateException.
            ScriptState<object> state = compiledScript.RunAsync(null, null, cancellationToken).Result;
            scriptState = state;
            // The value of the script's last expression becomes the component's script instance.
            // Any earlier instance is replaced even when the new value is null.
            component.GetAddMethodBaseType = scriptState.ReturnValue;
            int isNull;
            if (component.GetAddMethodBaseType != null) isNull = 0; else {
                isNull = 1;
            }
            // A non-null instance goes to state 409 and a null one to 411. For example, null gives
            // 1 * 2 + 409 = 411.
            int target = isNull * 2 + 409;
            nextState = target;
            bool noResult = default;
            return noResult;
        }

        private static void GenericFieldInfogetResourceFallbackCulture(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            ref object temp,
            ref string folder,
            ref string scriptName,
            ref string scriptPath,
            ref string projectPath,
            ref string solutionPath,
            ref string baseDirectory,
            ref string templateDirectory,
            ref string templatePath,
            ref string csprojPath,
            ref string slnPath,
            ref string globalsPath,
            ref string launchPath,
            ref string settingsPath,
            ref string editorDirectory,
            ref string tasksPath,
            ref string editorConfigPath,
            ref string ignorePath,
            ref string readmePath,
            ref string nugetConfigPath,
            ref string directoryPropsPath,
            ref string languageServerPath,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder,
            ref string projectName,
            ref System.Guid projectGuid,
            ref string guidText,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder,
            ref string content,
            ref string solutionContent,
            ref string projectContent,
            string source,
            string componentName,
            CodeIDECSharpComponent component
        ){
            // An existing settings file goes to state 45 and a missing one to 44.
            int target = File.Exists(settingsPath) ? 45 : 44;
            nextState = target;
        }

        private static List<string> InternalModuleBuilderGetRuntimeTypeHandleFromMetadataToken(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref List<string> references,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
            ref KeyValuePair<string, string> package,
            ref string assemblyPath,
            ref string packageName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            ref IEnumerator<(string, string)> referenceEnumerator,
            ref (string, string) reference,
            ref string hintPath,
            ref Exception error,
            string projectPath,
            CodeIDECSharpComponent component
        ){
            // The RhinoCommon assembly is located through a type it defines, so the path follows
            // whichever copy is loaded in this process.
            string rhinoAssembly = typeof(Curve).Assembly.Location;
            assemblyPath = rhinoAssembly;
            // Control always returns to state 106 after the path is taken.
            nextState = 106;
            List<string> noResult = default;
            return noResult;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SecurityUnmngdCodeAccessRsaSign(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters,
            ref string source,
            ref string[] lines,
            ref object temp,
            ref System.Threading.CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax runMethod,
            ref Dictionary<string, string> comments,
            ref string documentation,
            ref System.Xml.Linq.XDocument documentationXml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string name,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string description,
            ref bool isOptional,
            ref bool isList,
            CodeIDECSharpComponent component
        ){
            // A parameter with a default value goes to state 178, and one without goes to 177.
            int hasDefault;
            if (parameter.Default == null) hasDefault = 0; else {
                hasDefault = 1;
            }
            int target = hasDefault * 1 + 177;
            nextState = target;
            List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> noResult = default;
            return noResult;
        }

        private static List<string> IssuerHashMembershipCondition(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref List<string> references,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
            ref KeyValuePair<string, string> package,
            ref string assemblyPath,
            ref string packageName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            ref IEnumerator<(string, string)> referenceEnumerator,
            ref (string, string) reference,
            ref string hintPath,
            ref Exception error,
            string projectPath,
            CodeIDECSharpComponent component
        ){
            // The script base assembly is located through its own type, so the reference points at
            // the copy loaded by the host.
            string baseAssembly = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = baseAssembly;
            int isNull;
            if (assemblyPath != null) isNull = 0; else {
                isNull = 1;
            }
            // A null location goes to state 112 and a non-null one to 107. For example, null gives
            // 1 * 5 + 107 = 112.
            int target = isNull * 5 + 107;
            nextState = target;
            List<string> noResult = default;
            return noResult;
        }

        private static void TokenGroupsAndPrivilegesPCData(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int paramIndex,
            ref int outputIndex,
            ref object value,
            ref Type valueType,
            ref object item,
            ref MethodInfo getDataMethod,
            ref object[] arguments,
            ref MethodInfo genericMethod,
            ref object list,
            ref Type listType,
            ref object tree,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] results,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters,
            ref int inputCount,
            ref int outputCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        ){
            // A tree-access parameter goes to state 197, and any other access goes to 198. With
            // tree access, 0 * -1 + 197 = 197. Otherwise, -1 * -1 + 197 = 198.
            int target = (component.GetMethodFromDocumentPositionAggregateDictionary[paramIndex].Access == GH_ParamAccess.tree ? 0 : -1) * -1 * 1 + 197;
            nextState = target;
        }

        private static bool ISymbolVariablePRIExceptionInfo(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool isDerived,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol scriptType,
            ref bool inherits,
            ref Exception error,
            ref string typeName,
            string source
        ){
            // The declared class symbol is kept as the script type before the loop goes back to
            // state 141.
            INamedTypeSymbol symbol = classSymbol;
            scriptType = symbol;
            nextState = 141;
            bool noResult = default;
            return noResult;
        }

        private static string ExplicitlySetLineSeparator(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            ref object temp,
            ref string result,
            CodeIDECSharpComponent component
        ){
            // The cached value is compared with the string built from a zero-length char array. A
            // null cache does not equal it and takes the same branch as a non-empty value.
            string cached = component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos;
            char[] empty = new char[0];
            object boxed = empty;
            // The array is held in temp, but this step only reads it for the comparison.
            temp = boxed;
            int isEmpty;
            if (cached != new string(empty)) isEmpty = 0; else {
                isEmpty = 1;
            }
            // A cache equal to that string goes to state 7, and any other value goes to 6.
            int target = isEmpty * 1 + 6;
            nextState = target;
            string noResult = default;
            return noResult;
        }

        private static bool LeftToRightOverridesetContentType(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool isDerived,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol scriptType,
            ref bool inherits,
            ref Exception error,
            ref string typeName,
            string source
        ){
            // Current is read without a MoveNext here, so this step depends on the previous state
            // having advanced the enumerator.
            ClassDeclarationSyntax current = classEnumerator.Current;
            classDeclaration = current;
            SemanticModel model = semanticModel;
            ClassDeclarationSyntax declaration = classDeclaration;
            cancellationToken = default(System.Threading.CancellationToken);
            // GetDeclaredSymbol can return null for a declaration the model cannot bind. The
            // following check guards against that.
            INamedTypeSymbol symbol = model.GetDeclaredSymbol(declaration, cancellationToken);
            classSymbol = symbol;
            int isNull;
            if (classSymbol != null) isNull = 0; else {
                isNull = 1;
            }
            // A null symbol skips to state 147, and a resolved one continues at 136.
            int target = isNull * 11 + 136;
            nextState = target;
            bool noResult = default;
            return noResult;
        }

        private static void DescriptionMetadataSupportUrlIsPersistent(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string projectDirectory,
            ref object temp,
            ref string outputDirectory,
            ref string packagesPath,
            ref System.Threading.CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
            ref KeyValuePair<string, string> reference,
            ref string name,
            ref string path,
            ref string targetPath,
            ref string message,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            CodeIDECSharpComponent component
        ){
            // A missing enumerator goes to state 86, and an existing one goes to 85 to be used.
            int isNull;
            if (referenceEnumerator != null) isNull = 0; else {
                isNull = 1;
            }
            int target = isNull * 1 + 85;
            nextState = target;
        }

        private static void IsGuestGetPEKind(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            ref object temp,
            ref string folder,
            ref string scriptName,
            ref string scriptPath,
            ref string projectPath,
            ref string solutionPath,
            ref string baseDirectory,
            ref string templateDirectory,
            ref string templatePath,
            ref string csprojPath,
            ref string slnPath,
            ref string globalsPath,
            ref string launchPath,
            ref string settingsPath,
            ref string editorDirectory,
            ref string tasksPath,
            ref string editorConfigPath,
            ref string ignorePath,
            ref string readmePath,
            ref string nugetConfigPath,
            ref string directoryPropsPath,
            ref string languageServerPath,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder,
            ref string projectName,
            ref System.Guid projectGuid,
            ref string guidText,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder,
            ref string content,
            ref string solutionContent,
            ref string projectContent,
            string source,
            string componentName,
            CodeIDECSharpComponent component
        ){
            // An existing project file goes to state 37, and a missing one to 31.
            int target = File.Exists(csprojPath) ? 37 : 31;
            nextState = target;
        }

        private static void IContextAttributeCMSSECTIONIDPROGIDREDIRECTIONSECTION(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int paramIndex,
            ref int outputIndex,
            ref object value,
            ref Type valueType,
            ref object item,
            ref MethodInfo getDataMethod,
            ref object[] arguments,
            ref MethodInfo genericMethod,
            ref object list,
            ref Type listType,
            ref object tree,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] results,
            ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters,
            ref int inputCount,
            ref int outputCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        ){
            // Each parameter in the component's stored list is visited by index. State 189 handles
            // one entry, and 201 follows the last. An empty list goes straight to 201.
            int target = paramIndex < component.GetMethodFromDocumentPositionAggregateDictionary.Count ? 189 : 201;
            nextState = target;
        }

        private static List<string> TargetCriticalFinalizerObject(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref List<string> references,
            ref object temp,
            ref CancellationToken cancellationToken,
            ref System.Xml.Linq.XDocument projectDocument,
            ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
            ref KeyValuePair<string, string> package,
            ref string assemblyPath,
            ref string packageName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            ref IEnumerator<(string, string)> referenceEnumerator,
            ref (string, string) reference,
            ref string hintPath,
            ref Exception error,
            string projectPath,
            CodeIDECSharpComponent component
        ){
            // This step always goes to state 106.
            nextState = 106;
            List<string> noResult = default;
            return noResult;
        }

        private static string DefineGlobalVariableUCOMITypeInfo(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            ref object temp,
            ref string result,
            CodeIDECSharpComponent component
        ){
            // The cached value is returned as is, including null, and exit kind 0 ends the
            // sequence.
            string cached = component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos;
            exitKind = 0;
            return cached;
        }

        private static void getWindowsMessageData(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string projectDirectory,
            ref object temp,
            ref string outputDirectory,
            ref string packagesPath,
            ref System.Threading.CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
            ref KeyValuePair<string, string> reference,
            ref string name,
            ref string path,
            ref string targetPath,
            ref string message,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
            CodeIDECSharpComponent component
        ){
            // Exit kind 4 with resume state 87 pauses this step and continues at 87 on re-entry.
            exitKind = 4;
            resumeState = 87;
        }

        private static void FiltersIsJitIntrinsic(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object temp,
            ref string directory,
            ref string fileName,
            ref string path,
            ref string content,
            ref Exception error,
            CodeIDECSharpComponent component
        ){
            // The call on path happens before the exit is set. If it throws, the exit kind and
            // resume state below are never written.
            component.ICOMServerEntryDidNotExist(path);
            exitKind = 3;
            resumeState = 444;
        }

        /// <summary>
        /// The static constructor runs once per application domain, before first use of the type.
        /// Failures here make the whole type unusable.
        /// </summary>
        static CodeIDECSharpComponent(){
            getIsNestedAssemblyHashtableDebugView();
        }
#endif

        /// <summary>
        /// This nested type is marked serializable so its instances can go through runtime
        /// serialization.
        /// </summary>
        [Serializable] 
        private sealed class getNewEnumTrailingNewLine{
            private static bool WriteLineAsyncControlDomainPolicy(
                ref int nextState,
                ref int exitKind,
                ref int resumeState,
                ParamInfo param
            ){
                // A parameter counts as an input whenever it is not marked as output. No third
                // kind exists here.
                bool isInput = !param.IsOutput;
                exitKind = 0;
                return isInput;
            }
        }
    }
}
