/*
 * Provides static step helpers for a Grasshopper component that works with C# script code (Roslyn
 * compilation, parameter access modes, script and project file paths), plus one instance wrapper
 * around the base class's Write. None of these helpers writes to a field; they read and update the
 * caller's working locals through ref parameters and select the next step by assigning a number to
 * state, or to exitState and handlerState when leaving or entering a guarded region. Most of them
 * return a default value, so their real output is what they write back through those refs.
 * Branching steps turn a condition into a 0/1 flag and scale it into one of two step numbers, so
 * the caller must pass the same locals to every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using System.Reflection;
using System.Reflection.Metadata;
using System.Runtime.Loader;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Frozen;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using System.Xml.Linq;
using GuidType = System.Guid;
using GroupType = System.String;
using AssemblyType = System.String;
using System.Collections.Immutable;
using System.Text.Json;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Text.Json.Serialization;
using System.Collections;
using FileIO = System.IO.File;
using Env = System.Environment;
using Conv = System.Convert;
using Path = System.String;
using DirectoryIO = System.IO.Directory;
using Task = System.Threading.Tasks.Task;
using Interface = System.Type;
using ArrayType = System.Array;
using IntType = System.Int32;
using GH = Grasshopper.Instances;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Bounds test of index against the Count of the component's
        /// GetMethodFromDocumentPositionAggregateDictionary. Only state is written and only index
        /// is read; the long list of other refs just carries the shared locals through unchanged.
        /// </summary>
        private static void LdsfldaGetInvalidPathChars(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String message, ref Exception error, ref Object lockObject, ref Boolean lockTaken, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParameterInfos, ref String code, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameterInfo, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParameterInfo, ref DefaultInterpolatedStringHandler messageBuilder, ref String parameterName, ref IntType parameterIndex, ref String typeName, ref String accessName, ref String defaultValue, ref String description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref String warningText, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref String inputName, ref IntType inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler removeBuilder, ref DefaultInterpolatedStringHandler addBuilder, ref String outputName, ref IntType outputIndex, ref DefaultInterpolatedStringHandler indexBuilder, ref String indexText, ref IntType index, ref List<String> usings, ref List<String> references, ref String[] lines, ref IntType lineIndex, ref String line, ref String trimmedLine, ref String usingName, ref String referenceName, ref ValueTuple<IntType, IntType> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref String scriptFolderPath, ref String csprojFilePath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String referencePath, ref String referenceFile, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errors, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // While index is below Count the flag is 1 and the step is 1 * -5 + 351 = 346; once
            // index reaches or passes Count it is 0 * -5 + 351 = 351. With Count 3, index 2 gives
            // 346 and index 3 gives 351.
            Int32 next = (((index < component.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * -5) + 351);
            state = next;
        }

        /// <summary>
        /// Compares IEnumSTORECATEGORYSUBCATEGORYSecurityInfos with a string built from a
        /// zero-length char array, moving to 53 on a match and to 52 otherwise.
        /// </summary>
        private static void UseSpacesInDayNamessetRestrictedMemberAccess(ref int state, ref int exitState, ref int handlerState, ref Object lockObject, CodeIDECSharpComponent component)
        {
            String text = component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos;
            char[] empty = new char[] { };
            // The same zero-length array is boxed into lockObject, so whatever the caller held
            // there is replaced by this new array and must not be relied on after this step.
            Object boxed = empty;
            lockObject = boxed;
            Int32 flag;
            // String inequality compares contents, not references, so the freshly built string
            // still counts as equal to a text of the same value; a null text compares unequal and
            // takes flag 0.
            if (text != new String(empty)) flag = 0; else
            flag = 1;

            // A match gives 1 * 1 + 52 = 53, a mismatch gives 0 * 1 + 52 = 52.
            Int32 next = ((flag * 1) + 52);
            state = next;
        }

        /// <summary>
        /// Sets isValid to true and moves to 142 without reading the syntax or semantic refs. The
        /// returned value is the default false, so the outcome of this step is carried by isValid,
        /// not by the return value.
        /// </summary>
        private static Boolean getUtcUpnName(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref Boolean isValid, ref Boolean found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref Boolean derives, ref Exception error, ref String message, String code)
        {
            Boolean value = true;
            isValid = value;
            state = 142;
            Boolean result = default(Boolean);
            return result;
        }
        private static List<String> AddOIDEventBuilder(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref List<String> references, ref Object lockObject, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<String, String>> packageEnumerator, ref KeyValuePair<String, String> package, ref String packageName, ref String packageVersion, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<String, String>> referenceEnumerator, ref ValueTuple<String, String> reference, ref String referencePath, ref Exception error, String csprojFilePath, CodeIDECSharpComponent component)
        {
            // Checks whether the package's Value is already in the gathered references: a hit
            // gives 1 * 20 + 93 = 113, a miss gives 93. List.Contains uses ordinal, case-sensitive
            // string equality, so values differing only in case count as different, and a null
            // references list throws.
            Int32 next = (((references.Contains(package.Value) ? 1 : 0) * 20) + 93);
            state = next;
            List<String> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Hands serialization to the base class through WriteThroughBase, returns its result and
        /// resets exitState to 0. The detour is needed because base is usable only inside an
        /// instance member, and this helper is static.
        /// </summary>
        private static Boolean FindNameCheckPermitOnly(ref int state, ref int exitState, ref int handlerState, ref Object lockObject, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            Boolean result = component.WriteThroughBase(writer);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Instance bridge that lets the static helpers reach the base class's Write directly;
        /// calling component.Write instead would dispatch to this class's own override if it has
        /// one.
        /// </summary>
        private Boolean WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }

        private static String RemoveSurrogateResourceType(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER closure, ref Object lockObject, ref String text, ref HashSet<String> seen, ref List<String> usings, ref List<String>.Enumerator usingEnumerator, ref List<String> bodyLines, ref List<String> headerLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String usingLine, ref List<String> sortedUsings, ref List<String> distinctUsings, ref String header, ref String body, ref String output, ref List<String> outputLines, String code)
        {
            // Only advances to step 272 and returns null; none of the using, header, body or
            // output refs are read or changed here.
            state = 272;
            String result = default(String);
            return result;
        }

        /// <summary>
        /// Reads GetAddMethodBaseType into script as a CodeIDEScriptBase and chooses 232 when it is
        /// one and 233 when it is not; the preview args are not used at this step.
        /// </summary>
        private static Boolean TupleElementNamesAttributegetSHA(ref int state, ref int exitState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast yields null instead of throwing when the value is null or of another
            // type, so both of those cases fall into the 233 branch below.
            CodeIDEScriptBase instance = (component.GetAddMethodBaseType as CodeIDEScriptBase);
            script = instance;
            Int32 flag;
            if (script != null) flag = 0; else
            flag = 1;

            // A non-null script gives 0 * 1 + 232 = 232, a null one gives 1 * 1 + 232 = 233.
            Int32 next = ((flag * 1) + 232);
            state = next;
            Boolean result = default(Boolean);
            return result;
        }
        /// <summary>
        /// Sets exitState to 4 and handlerState to 129 while leaving state as it was; the returned
        /// list is null and the package and reference refs are not touched.
        /// </summary>
        private static List<String> FieldMetadataCompilerGlobalScopeAttribute(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref List<String> references, ref Object lockObject, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<String, String>> packageEnumerator, ref KeyValuePair<String, String> package, ref String packageName, ref String packageVersion, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<String, String>> referenceEnumerator, ref ValueTuple<String, String> reference, ref String referencePath, ref Exception error, String csprojFilePath, CodeIDECSharpComponent component)
        {
            exitState = 4;
            handlerState = 129;
            List<String> result = default(List<String>);
            return result;
        }

        /// <summary>
        /// Handles a parameter whose type has type arguments: the first type argument replaces
        /// parameterType and access becomes list, then control joins step 175, the same step
        /// SetupInformationChangeNotify reaches after choosing item access. For a parameter typed
        /// List&lt;Point3d&gt;, parameterType ends up as Point3d with list access.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getCharSetBake(ref int state, ref int exitState, ref int handlerState, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref String code, ref String[] lines, ref Object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<String, String> descriptions, ref String description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref String parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref Boolean isOutput, ref String typeName, ref Boolean isOptional, ref Boolean isRef, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // namedType must be non-null and carry at least one type argument, since position 0 of
            // an empty array throws. Only the first argument is used, so for a two-argument type
            // such as Dictionary<K, V> the second one is ignored.
            ITypeSymbol firstArgument = typeArguments[0];
            parameterType = firstArgument;
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            state = 175;
            List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default(List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return result;
        }

        /// <summary>
        /// Same comparison as UseSpacesInDayNamessetRestrictedMemberAccess on the same property,
        /// but with base 9: a match gives 1 * 1 + 9 = 10 and a mismatch gives 9. lockObject is
        /// again replaced by the boxed zero-length array, the result ref is left alone and null is
        /// returned.
        /// </summary>
        private static String ProfileSingleProcessPayload(ref int state, ref int exitState, ref int handlerState, ref Object lockObject, ref String result, CodeIDECSharpComponent component)
        {
            String text = component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos;
            char[] empty = new char[] { };
            Object boxed = empty;
            lockObject = boxed;
            Int32 flag;
            if (text != new String(empty)) flag = 0; else
            flag = 1;

            Int32 next = ((flag * 1) + 9);
            state = next;
            String value = default(String);
            return value;
        }

        /// <summary>
        /// Stores the input value unchanged at arguments[index] and moves to 198, the step
        /// SetAccessRuleProtectionSubcategoryMembershipEntry also reaches after converting the
        /// value. index must lie within arguments, or the write throws.
        /// </summary>
        private static void ValueTupleUpgrade(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref object lockObject, ref Object[] inputs, ref Object[] arguments, ref IntType inputCount, ref IntType index, ref Object value, ref Type valueType, ref Object tuple, ref MethodInfo itemMethod, ref Object[] itemArguments, ref MethodInfo addMethod, ref Object list, ref Type listType, ref Object instance, ref MethodInfo invokeMethod, ref Object[] invokeArguments, ref Object[] results, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref IntType outputIndex, ref IntType outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            arguments[index] = value;
            state = 198;
        }

        /// <summary>
        /// Tests whether backupFilePath names an existing file: yes gives 1 * 1 + 42 = 43, no gives
        /// 42.
        /// </summary>
        private static void ISTOREENUMFILESFLAGINCLUDEMISSINGFILESAllClipboard(ref int state, ref int exitState, ref int handlerState, ref Object lockObject, ref String scriptPath, ref String folderPath, ref String appDataPath, ref String savePath, ref String fileName, ref String directory, ref String extension, ref String projectName, ref String projectPath, ref String csprojPath, ref String templatePath, ref String scriptFilePath, ref String backupFilePath, ref String settingsPath, ref String solutionPath, ref String assemblyPath, ref String outputPath, ref String objPath, ref String binPath, ref String vscodePath, ref String launchPath, ref DefaultInterpolatedStringHandler pathBuilder, ref String folderName, ref GuidType id, ref String idText, ref DefaultInterpolatedStringHandler fileBuilder, ref String content, ref String template, ref String projectContent, String path, String appData, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // or when access is denied, so all of those cases take the 42 branch.
            Int32 next = (((FileIO.Exists(backupFilePath) ? 1 : 0) * 1) + 42);
            state = next;
        }
        /// <summary>
        /// Compares packageVersion with a string from a zero-length char array: a match gives 1 * 2
        /// + 79 = 81, anything else gives 79. As in the other such tests, lockObject is overwritten
        /// with the new boxed array.
        /// </summary>
        private static void SelfAffectingProcessMgmtStoreOperationInstallDeployment(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String result, ref Object lockObject, ref String csprojFilePath, ref String content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> packageEnumerator, ref KeyValuePair<String, String> package, ref String packageName, ref String packageVersion, ref String packagePath, ref String message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            String version = packageVersion;
            char[] empty = new char[] { };
            Object boxed = empty;
            lockObject = boxed;
            Int32 flag;
            if (version != new String(empty)) flag = 0; else
            flag = 1;

            Int32 next = ((flag * 2) + 79);
            state = next;
        }

        /// <summary>
        /// Counterpart of ValueTupleUpgrade: value is passed through
        /// ApplicationDirectorygetSoapOptions first, and the returned object rather than value
        /// itself is stored at arguments[index] before moving to 198. index has the same bounds
        /// requirement.
        /// </summary>
        private static void SetAccessRuleProtectionSubcategoryMembershipEntry(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref Object lockObject, ref Object[] inputs, ref Object[] arguments, ref IntType inputCount, ref IntType index, ref Object value, ref Type valueType, ref Object tuple, ref MethodInfo itemMethod, ref Object[] itemArguments, ref MethodInfo addMethod, ref Object list, ref Type listType, ref Object instance, ref MethodInfo invokeMethod, ref Object[] invokeArguments, ref Object[] results, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref IntType outputIndex, ref IntType outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            arguments[index] = GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength.TextPCData.ApplicationDirectorygetSoapOptions(value);
            state = 198;
        }

        /// <summary>
        /// Same existence test as ISTOREENUMFILESFLAGINCLUDEMISSINGFILESAllClipboard, but on
        /// scriptFilePath with base 40: an existing file gives 41, while a missing file or a null
        /// or invalid path gives 40.
        /// </summary>
        private static void setCurrencyGroupSeparatorIsSemiWeakKey(ref int state, ref int exitState, ref int handlerState, ref Object lockObject, ref String scriptPath, ref String folderPath, ref String appDataPath, ref String savePath, ref String fileName, ref String directory, ref String extension, ref String projectName, ref String projectPath, ref String csprojPath, ref String templatePath, ref String scriptFilePath, ref String backupFilePath, ref String settingsPath, ref String solutionPath, ref String assemblyPath, ref String outputPath, ref String objPath, ref String binPath, ref String vscodePath, ref String launchPath, ref DefaultInterpolatedStringHandler pathBuilder, ref String folderName, ref GuidType id, ref String idText, ref DefaultInterpolatedStringHandler fileBuilder, ref String content, ref String template, ref String projectContent, String path, String appData, CodeIDECSharpComponent component)
        {
            Int32 next = (((FileIO.Exists(scriptFilePath) ? 1 : 0) * 1) + 40);
            state = next;
        }

        /// <summary>
        /// Chooses 386 when packageEnumerator is null and 385 when one is present. The check is on
        /// the reference only, so an enumerator that exists but yields nothing still goes to 385.
        /// </summary>
        private static void FilterTypeNameSyncRoot(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String message, ref Exception error, ref Object lockObject, ref Boolean lockTaken, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParameterInfos, ref String code, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameterInfo, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParameterInfo, ref DefaultInterpolatedStringHandler messageBuilder, ref String parameterName, ref IntType parameterIndex, ref String typeName, ref String accessName, ref String defaultValue, ref String description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref String warningText, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref String inputName, ref IntType inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler removeBuilder, ref DefaultInterpolatedStringHandler addBuilder, ref String outputName, ref IntType outputIndex, ref DefaultInterpolatedStringHandler indexBuilder, ref String indexText, ref IntType index, ref List<String> usings, ref List<String> references, ref String[] lines, ref IntType lineIndex, ref String line, ref String trimmedLine, ref String usingName, ref String referenceName, ref ValueTuple<IntType, IntType> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref String scriptFolderPath, ref String csprojFilePath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String referencePath, ref String referenceFile, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errors, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            Int32 flag;
            if (packageEnumerator != null) flag = 0; else
            flag = 1;

            Int32 next = ((flag * 1) + 385);
            state = next;
        }

        /// <summary>
        /// Checks the script without running it: builds script options from the component's
        /// reference list, creates a script over the ConfigurationFileNativeRVA code, takes its
        /// Roslyn compilation, turns that into a diagnostic sequence and then into errors text, and
        /// branches on whether that text is empty.
        /// </summary>
        private static void GenericFieldInfoRegularTokenMask(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String message, ref Exception error, ref Object lockObject, ref Boolean lockTaken, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParameterInfos, ref String code, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameterInfo, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParameterInfo, ref DefaultInterpolatedStringHandler messageBuilder, ref String parameterName, ref IntType parameterIndex, ref String typeName, ref String accessName, ref String defaultValue, ref String description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref String warningText, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref String inputName, ref IntType inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler removeBuilder, ref DefaultInterpolatedStringHandler addBuilder, ref String outputName, ref IntType outputIndex, ref DefaultInterpolatedStringHandler indexBuilder, ref String indexText, ref IntType index, ref List<String> usings, ref List<String> references, ref String[] lines, ref IntType lineIndex, ref String line, ref String trimmedLine, ref String usingName, ref String referenceName, ref ValueTuple<IntType, IntType> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref String scriptFolderPath, ref String csprojFilePath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String referencePath, ref String referenceFile, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errors, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // ScriptOptions is immutable, so WithReferences returns a new instance whose
            // references are replaced by this list rather than added to. The explicit cast selects
            // the overload that takes reference names or paths as strings.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.FileSourceNameProcessorValid);
            options = scriptOptions;
            // No globals type and no assembly loader are passed, so the script gets no host object
            // to read from and Roslyn falls back to its default loader.
            Script<Object> createdScript = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<Object>(component.ConfigurationFileNativeRVA, options, (Type)null, (Microsoft.CodeAnalysis.Scripting.Hosting.InteractiveAssemblyLoader)null);
            script = createdScript;
            // GetCompilation only builds the compilation for analysis; nothing is emitted or
            // executed at this step, and scriptState and runMethod stay as they were.
            Compilation scriptCompilation = ((Script)script).GetCompilation();
            compilation = scriptCompilation;
            IEnumerable<Diagnostic> foundDiagnostics = component.IObservableDefaultRequestSet(compilation);
            diagnostics = foundDiagnostics;
            String errorText = component.GetThisPtrUInteger(diagnostics);
            errors = errorText;
            // Null or empty errors gives 1 * 1 + 390 = 391, while any error text gives 390.
            Int32 next = ((((String.IsNullOrEmpty(errors) ? 1 : 0) * 1) + 390));
            state = next;
        }

        /// <summary>
        /// Asks the component for the script file path, then the folder and project file paths,
        /// keeps the latter two in the shared locals, and branches on whether a project file path
        /// came back.
        /// </summary>
        private static void IStructuralEquatableCausalityTraceLevel(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String message, ref Exception error, ref Object lockObject, ref Boolean lockTaken, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previousParameterInfos, ref String code, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameterInfo, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousParameterInfo, ref DefaultInterpolatedStringHandler messageBuilder, ref String parameterName, ref IntType parameterIndex, ref String typeName, ref String accessName, ref String defaultValue, ref String description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref String warningText, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref String inputName, ref IntType inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler removeBuilder, ref DefaultInterpolatedStringHandler addBuilder, ref String outputName, ref IntType outputIndex, ref DefaultInterpolatedStringHandler indexBuilder, ref String indexText, ref IntType index, ref List<String> usings, ref List<String> references, ref String[] lines, ref IntType lineIndex, ref String line, ref String trimmedLine, ref String usingName, ref String referenceName, ref ValueTuple<IntType, IntType> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref String scriptFolderPath, ref String csprojFilePath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String referencePath, ref String referenceFile, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errors, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            String folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            String projectFilePath = component.GetCsprojFilePath();
            csprojFilePath = projectFilePath;
            // A non-empty path gives (1 - 1) * -1 * 24 + 363 = 363, and an empty one gives (0 - 1)
            // * -1 * 24 + 363 = 24 + 363 = 387. A null path throws on Length.
            Int32 next = ((csprojFilePath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            state = next;
        }

        /// <summary>
        /// Tells whether method is declared on CodeIDEScriptBase itself, giving 247, or on some
        /// other type such as a derived script class that overrides it, giving 246. method must not
        /// be null; type and methodName are not read at this step.
        /// </summary>
        private static Boolean TotalChunksgetCurrentCount(ref int state, ref int exitState, ref int handlerState, ref MethodInfo method, Type type, String methodName)
        {
            Int32 flag;
            if (method.DeclaringType != typeof(CodeIDEScriptBase)) flag = 0; else
            flag = 1;

            Int32 next = ((flag * 1) + 246);
            state = next;
            Boolean result = default(Boolean);
            return result;
        }

        private static Boolean ObjectReaderAttributeCount(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String folderPath, ref String filePath, ref String content, ref Boolean saved, ref String message, ref Object lockObject, CodeIDECSharpComponent component, String code)
        {
            // Sets saved to true, then sets exitState to 3 and handlerState to 21 without changing
            // state. The return value is the default false, so the outcome is carried by saved.
            Boolean value = true;
            saved = value;
            exitState = 3;
            handlerState = 21;
            Boolean result = default(Boolean);
            return result;
        }

        private static Boolean ApplicationpUint(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref Boolean isValid, ref Boolean found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref Boolean derives, ref Exception error, ref String message, String code)
        {
            // Only sets exitState to 6 and handlerState to 150, leaving state and every syntax,
            // symbol and validation ref as they were; it returns the default false.
            exitState = 6;
            handlerState = 150;
            Boolean result = default(Boolean);
            return result;
        }

        /// <summary>
        /// Counterpart of getCharSetBake: parameterType is kept as it is and access becomes item,
        /// then control moves to the same step 175, where both paths continue with the chosen
        /// access.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SetupInformationChangeNotify(ref int state, ref int exitState, ref int handlerState, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterInfos, ref String code, ref String[] lines, ref Object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<String, String> descriptions, ref String description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref String parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref Boolean isOutput, ref String typeName, ref Boolean isOptional, ref Boolean isRef, CodeIDECSharpComponent component)
        {
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            state = 175;
            List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default(List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return result;
        }

        private static Boolean getPermitOnlySetInstanceLogSwitchLevelHandler(ref int state, ref int exitState, ref int handlerState, Exception caughtException, ref String path, ref Object lockObject, ref HashSet<String> loaded, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex closure, ref IEnumerator<String> pathEnumerator, ref String assemblyPath, ref String fileName, ref Boolean succeeded, CodeIDECSharpComponent component)
        {
            // Returns whatever succeeded currently holds and resets exitState to 0. It does not
            // change succeeded, the loaded set or the path refs, so the result depends only on
            // earlier steps.
            Boolean result = succeeded;
            exitState = 0;
            return result;
        }

    }
}
