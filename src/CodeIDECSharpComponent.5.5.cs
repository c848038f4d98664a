/*
 * Runs as a chain of static step methods over one CodeIDECSharpComponent. The steps cover reading
 * the component back through its base Read, checking and compiling script code with the Roslyn
 * scripting API, splitting text into lines, moving values in and out through IGH_DataAccess, and
 * building project and solution paths. A step receives every local it touches by ref, updates
 * them, and either sets state to pick the next step or sets exitKind and resumeState while leaving
 * state alone. Branches are arithmetic: (cond ? 1 : 0) * k + b yields b + k when cond holds and b
 * otherwise. Non-void steps return default, so their real results travel only through the ref
 * parameters.
 */
#nullable disable
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shares its long ref parameter list with the other steps that walk the parameter details,
        /// so all of them read and write one set of locals.
        /// </summary>
        private static void ModeHalfwidthKatakanagetPositiveSign(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref Exception error, ref object result, ref bool hasErrors, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string message, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string outputName, ref string accessName, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string paramName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref string defaultValue, ref int inputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string outputText, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string usingName, ref string usingLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // With ScriptCode set, state is 0 * 1 + 300 = 300. With ScriptCode null, it is 1 * 1 +
            // 300 = 301.
            state = (component.ScriptCode != null ? 0 : 1) * 1 + 300;
        }
        /// <summary>
        /// Returns default in every case. Its only effect is the state value chosen from namedType.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> LocalVariablesArraySingleString(ref int state, ref int exitKind, ref int resumeState, ref List<FaultCodeMachineName.viewgetDetail> details, ref string code, ref string[] lines, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            // A generic namedType gives 1 * 1 + 169 = 170, any other gives 169. namedType has to
            // be assigned before this step, because reading IsGenericType on null throws.
            state = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
            return default;
        }
        /// <summary>
        /// Keeps the diagnostics that the cached predicate accepts in errors, then branches on how
        /// many were kept.
        /// </summary>
        private static string GlobalAssemblyCacheDateTimeToken(ref int state, ref int exitKind, ref int resumeState, ref List<Diagnostic> errors, ref object result, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            // The predicate delegate is built only on the first call, through ??=-style caching in
            // a static field, and every later call reuses it. ToList fully enumerates diagnostics
            // here, so a lazy source is evaluated once, at this point.
            errors = System.Linq.Enumerable.ToList<Diagnostic>(System.Linq.Enumerable.Where<Diagnostic>(diagnostics, CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.SuppressFlowFlattenHierarchy ?? (CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.SuppressFlowFlattenHierarchy = new Func<Diagnostic, bool>(CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.FRestrictedMbcsXml))));
            // An empty errors list gives state 254. One or more entries give 255.
            state = (errors.Count == 0 ? 0 : 1) * 1 + 254;
            return default;
        }
        private static bool LayoutMonthNames(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // Sets only exitKind and leaves state and resumeState as they were. method, type and
            // methodName are not read.
            exitKind = 0;
            return default;
        }
        private static void setRefusedSetWriteAllLines(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref object result, ref string folder, ref string filePath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string fileName, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            // A non-null entryEnumerator gives state 85, a null one gives 86.
            state = (entryEnumerator != null ? 0 : 1) * 1 + 85;
        }
        private static string SystemMaxDBCSCharSizeReleaseApplicationPath(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref RemoteOnlyEventInfo info, ref object result, ref string code, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> keptLines, ref List<string> splitLines, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> firstList, ref List<string> secondList, ref string value, ref string key, ref string entry, ref List<string> output, string source)
        {
            // Appends the current part before the index moves, so splitLines keeps the same order
            // as parts.
            splitLines.Add(part);
            // The incremented index is written back to partIndex through the ref parameter so the
            // next step sees it.
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            // Loop test. While nextIndex < parts.Length, state = -6 + 269 = 263, which goes back
            // into the loop. Once the end is reached, state = 269. With three parts, indexes 1 and
            // 2 give 263 and index 3 gives 269.
            state = (nextIndex < parts.Length ? 1 : 0) * -6 + 269;
            return default;
        }
        /// <summary>
        /// Resets the component's script-related fields and then passes the reader to the base
        /// class's Read.
        /// </summary>
        private static bool ZoneIdentityPermissionGetBooleanArray(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Passes code to ParseFailureKindgetCursorSize before the three fields below are
            // cleared.
            component.ParseFailureKindgetCursorSize(code);
            // These three assignments clear cached values on the component before base
            // deserialization runs.
            component.setCancellationTokengetActivityOptions = null;
            component.ScriptCode = null;
            component.getFirstDayOfWeekNow = null;
            // succeeded holds whatever the base Read returns for this reader.
            succeeded = component.ReadThroughBase(reader);
            // Leaves through exitKind 4 with resumeState 414 and does not assign state.
            exitKind = 4;
            resumeState = 414;
            return default;
        }
        /// <summary>
        /// Lets the static step above reach the base implementation. A base.Read call is only
        /// possible from an instance member of the derived class, so it cannot be written inside
        /// the static step.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // Calls the inherited Read directly, which bypasses any override on this class.
            return base.Read(reader);
        }
        private static void EmptyCreatePageFile(ref int state, ref int exitKind, ref int resumeState, ref object result, ref string code, ref string className, ref string usings, ref string fields, ref string methods, ref string body, ref string folder, ref string projectPath, ref string projectFile, ref string sourceFile, ref string projectText, ref string sourceText, ref string outputFolder, ref string assemblyName, ref string frameworkName, ref string rhinoPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string extraReferences, ref string referenceItems, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectName, ref Guid projectId, ref string solutionPath, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionText, ref string launchPath, ref string editorPath, string title, string extension, CodeIDECSharpComponent component)
        {
            // A null or empty getFirstDayOfWeekNow gives 1 * 2 + 26 = 28, any other value gives
            // 26.
            state = (string.IsNullOrEmpty(component.getFirstDayOfWeekNow) ? 1 : 0) * 2 + 26;
        }
        private static string AllocsetCursorTop(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref RemoteOnlyEventInfo info, ref object result, ref string code, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> keptLines, ref List<string> splitLines, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> firstList, ref List<string> secondList, ref string value, ref string key, ref string entry, ref List<string> output, string source)
        {
            // Moves unconditionally to state 277 and changes no other local.
            state = 277;
            return default;
        }
        private static bool GetLengthDecoderFallbackBuffer(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            exitKind = 0;
            return default;
        }
        private static void ParentIndexAceType(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo castMethod, ref object converted, ref Type itemType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputs, ref List<FaultCodeMachineName.viewgetDetail> details, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Sets only exitKind to 0. No other local is read or changed.
            exitKind = 0;
        }
        private static void VARSTATICHSTRINGHEADER(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref Exception error, ref object result, ref bool hasErrors, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string message, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string outputName, ref string accessName, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string paramName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref string defaultValue, ref int inputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string outputText, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string usingName, ref string usingLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Reads the access kind of the parameter at parameterIndex. The index has to be inside
            // parameters' bounds or the list indexer throws.
            access = parameters[parameterIndex].Access;
            // Works on the enum's integer value so the next line can compute a jump target from
            // it.
            int accessValue = (int)access;
            // Turns the access value into a clamped jump. For 0, 1 or 2 the uint test is false, so
            // state is accessValue + 397, giving 397, 398 or 399. For anything else, including
            // negatives, which the uint cast makes huge, the term cancels to 3 and state is 400.
            // For example, 5 gives 5 - 2 + 397 = 400.
            state = accessValue - (accessValue - 3) * ((uint)accessValue > 2u ? 1 : 0) + 397;
        }
        private static bool CloseNamespaceMuiResourceTypeIdStringEntryFieldId(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMore, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string message, string code)
        {
            // hasMore true gives 154, false gives 153.
            state = (hasMore ? 1 : 0) * 1 + 153;
            return default;
        }
        private static void getAlgorithmIdIntranet(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref Exception error, ref object result, ref bool hasErrors, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string message, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string outputName, ref string accessName, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string paramName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref string defaultValue, ref int inputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string outputText, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string usingName, ref string usingLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Loop test over the component's detail list. While outputIndex is below Count, state
            // = -5 + 351 = 346. Once it reaches Count, state is 351.
            state = (outputIndex < component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count ? 1 : 0) * -5 + 351;
        }
        private static bool FallbackBinaryMethodReturnMessage(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast yields null when ComputeHashPositiveInfinity is null or is not a
            // CodeIDEScriptBase, so no exception is thrown here.
            script = component.ComputeHashPositiveInfinity as CodeIDEScriptBase;
            // A successful cast gives state 228, a null result gives 229.
            state = (script != null ? 0 : 1) * 1 + 228;
            return default;
        }
        private static string ClassNameGetUserStoreForSite(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref RemoteOnlyEventInfo info, ref object result, ref string code, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> keptLines, ref List<string> splitLines, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> firstList, ref List<string> secondList, ref string value, ref string key, ref string entry, ref List<string> output, string source)
        {
            // Keeps the current part in keptLines, then always moves to 267.
            keptLines.Add(part);
            state = 267;
            return default;
        }
        private static void PublicOnlyBaseOctet(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref Exception error, ref object result, ref bool hasErrors, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string message, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string outputName, ref string accessName, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string paramName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref string defaultValue, ref int inputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string outputText, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string usingName, ref string usingLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[outputIndex].IsOutput ? 0 : 1) * 1 + 347;
        }
        private static void DateTimeParseIgnorePunctuationWinSecurityContext(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo castMethod, ref object converted, ref Type itemType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputs, ref List<FaultCodeMachineName.viewgetDetail> details, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Leaves with exitKind 3 and resumeState 222 and does not touch state.
            exitKind = 3;
            resumeState = 222;
        }
        private static void getValueTypeComUnregisterFunctionAttribute(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref string folder, ref string fileName, ref string code, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            // Passes code to ThursdayGetMaxByteCount on the component before the step leaves.
            component.ThursdayGetMaxByteCount(code);
            // Leaves with exitKind 5 and resumeState 444.
            exitKind = 5;
            resumeState = 444;
        }
        private static List<string> getModuleActivatorLevel(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref List<string> references, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string path, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // A non-null packageEnumerator gives state 127, a null one gives 128.
            state = (packageEnumerator != null ? 0 : 1) * 1 + 127;
            return default;
        }
        private static void FinalgetInvalidCultureId(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref string code, ref Exception error, ref object result, ref bool hasErrors, ref List<FaultCodeMachineName.viewgetDetail> details, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string message, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string outputName, ref string accessName, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string paramName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref string defaultValue, ref int inputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string outputText, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string usingName, ref string usingLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            resumeState = 387;
        }
        private static void IndexSerializationSetValue(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo castMethod, ref object converted, ref Type itemType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputs, ref List<FaultCodeMachineName.viewgetDetail> details, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Stores the value in the slot chosen by index, then always continues at 198. index
            // has to be within values' length or the array store throws.
            values[index] = value;
            state = 198;
        }
        private static void getThreadingModelIRemotingTypeInfo(ref int state, ref int exitKind, ref int resumeState, ref object result, ref string code, ref string className, ref string usings, ref string fields, ref string methods, ref string body, ref string folder, ref string projectPath, ref string projectFile, ref string sourceFile, ref string projectText, ref string sourceText, ref string outputFolder, ref string assemblyName, ref string frameworkName, ref string rhinoPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string extraReferences, ref string referenceItems, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectName, ref Guid projectId, ref string solutionPath, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionText, ref string launchPath, ref string editorPath, string title, string extension, CodeIDECSharpComponent component)
        {
            // Each of these four lines takes the on-disk location of the assembly that defines a
            // known type, so the paths follow whichever builds are loaded at run time.
            rhinoPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            grasshopperPath = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            ghIoPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            // extraReferences receives the string from BelowNormalAddAuditRule.
            extraReferences = BelowNormalAddAuditRule();
            // A zero-length character array, also stored in result, from which the comparison
            // string below is built.
            char[] noChars = new char[0];
            result = noChars;
            // When scriptBasePath equals the string built from noChars, state = 3 + 32 = 35.
            // Otherwise it is 32.
            state = (scriptBasePath == new string(noChars) ? 1 : 0) * 3 + 32;
        }
        private static void TrustManagerContextDefineGlobalVariable(ref int state, ref int exitKind, ref int resumeState, ref object result, ref string code, ref string className, ref string usings, ref string fields, ref string methods, ref string body, ref string folder, ref string projectPath, ref string projectFile, ref string sourceFile, ref string projectText, ref string sourceText, ref string outputFolder, ref string assemblyName, ref string frameworkName, ref string rhinoPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string extraReferences, ref string referenceItems, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectName, ref Guid projectId, ref string solutionPath, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionText, ref string launchPath, ref string editorPath, string title, string extension, CodeIDECSharpComponent component)
        {
            // An existing file at projectPath gives 25, a missing one gives 24. File.Exists
            // returns false rather than throwing for a null or invalid path.
            state = (System.IO.File.Exists(projectPath) ? 1 : 0) * 1 + 24;
        }
        private static bool ToUpperInvariantmetwSessionId(ref int state, ref int exitKind, ref int resumeState, Exception caughtError, ref object result, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A null or empty PortableExecutableKindsReflectionRestrictedMemberAccess gives 1 * 2
            // + 403 = 405, any other value gives 403.
            state = (string.IsNullOrEmpty(component.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 1 : 0) * 2 + 403;
            return default;
        }
    }
}
