/*
 * Holds single-step routines of a Grasshopper component that compiles and runs C# script text with
 * the Roslyn scripting API. Each static method does one small step and then writes the number of
 * the next step into the shared state value, so a driver can run them one after another. Every
 * working local is passed by ref, so each step reads what earlier steps left behind and leaves its
 * own results for later ones. Many steps choose between two next states with (condition ? 1 : 0) *
 * step + base, so a true condition moves the result away from base by step. The steps build script
 * options and collect diagnostics, walk reference and package cursors, trim inputs to the input
 * definitions, read each input's access mode, load script files into using and body line lists,
 * and restore saved content. A cursor's Current is read only in a step that comes after a MoveNext
 * step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compiles the component's script text without running it and turns the result into
        /// diagnostic text that chooses the next state. Only scriptOptions, script, compilation,
        /// diagnostics, diagnosticText and state are written. Every other ref parameter is passed
        /// through unchanged so the signature matches the sibling steps that share the same long
        /// list of locals.
        /// </summary>
        private static void BackgroundMaskIn(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            // The references come from the component's CreateFixedDateRuleFlowControl member and
            // are added on top of ScriptOptions.Default, so the script sees them in addition to
            // the default references.
            ScriptOptions options = ScriptOptions.Default.WithReferences(component.CreateFixedDateRuleFlowControl);
            scriptOptions = options;
            // CSharpScript.Create only prepares the script from the component's
            // TypeResolveHandlerDecimal text and runs nothing, so compile errors show up through
            // the compilation below rather than as an exception from this call.
            Script<object> createdScript = CSharpScript.Create(component.TypeResolveHandlerDecimal, scriptOptions);
            script = createdScript;
            // GetCompilation exposes the Roslyn compilation, so diagnostics can be checked before
            // any run is attempted.
            Compilation builtCompilation = script.GetCompilation();
            compilation = builtCompilation;
            // ISOEncoderGetGeneration takes diagnostics from the compilation and getIsSecuredPM
            // renders them as one text. Both results are kept in the shared locals for later
            // steps.
            IEnumerable<Diagnostic> foundDiagnostics = component.ISOEncoderGetGeneration(compilation);
            diagnostics = foundDiagnostics;
            string text = component.getIsSecuredPM(diagnostics);
            diagnosticText = text;
            // Null or empty diagnostic text gives state 380 and any other text gives 379. For
            // example, diagnostics that render to nothing give (1) + 379 = 380.
            int nextState = (string.IsNullOrEmpty(diagnosticText) ? 1 : 0) + 379;
            state = nextState;
        }

        /// <summary>
        /// Stores 5 in resumeState and 304 in finallyTarget and writes nothing else. State keeps
        /// the value it came in with. setUnmanagedCodeSetApartmentState differs only in the
        /// finallyTarget value.
        /// </summary>
        private static void CommonVideosTerminalServerSid(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            resumeState = 5;
            finallyTarget = 304;
        }

        /// <summary>
        /// Starts building the reference list for projectFile by locating the assembly that defines
        /// CodeIDEScriptBase. The returned list is always null at this step, because its results
        /// travel through assemblyPath and state.
        /// </summary>
        private static List<string> StoreOperationScavengesetReflectionEmit(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref List<string> references,

           ref object boxedValue,

           ref CancellationToken cancellationToken,

           ref XDocument projectDocument,

           ref IEnumerator<KeyValuePair<string, string>> propertyCursor,

           ref KeyValuePair<string, string> property,

           ref string assemblyPath,

           ref string referencePath,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           string projectFile,

           CodeIDECSharpComponent component)
        {
            // Assembly.Location is the file path the assembly was loaded from, so the script base
            // class's own assembly file is captured as a path.
            string scriptAssemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = scriptAssemblyLocation;
            // A null path gives state (1 * 5) + 92 = 97, and any non-null path gives (0 * 5) + 92
            // = 92.
            state = ((assemblyPath == null ? 1 : 0) * 5) + 92;
            return default(List<string>);
        }

        /// <summary>
        /// Removes the component's last input parameter once per call. Repeated visits therefore
        /// shrink the inputs until there are no more of them than input definitions. Of the many
        /// ref values, only state is written.
        /// </summary>
        private static void CustomAttributeCtorParameterCurrencyPositivePattern(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref int index,

           ref int count,

           ref Type paramType,

           ref IGH_Param param,

           ref object instance,

           ref IGH_Param existingParam,

           ref int inputIndex,

           ref int outputIndex,

           ref Type outputType,

           ref IGH_Param newParam,

           ref IGH_Param oldParam,

           CodeIDECSharpComponent component)
        {
            // Input.Count - 1 is the last slot, so this step needs at least one input. Removing
            // from the end leaves the positions of the earlier inputs unchanged.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // While more inputs remain than definitions, the state becomes 171 - 2 = 169;
            // otherwise it becomes 171. With 4 inputs and 2 definitions, the first removal leaves
            // 3 > 2 and gives 169, and the second leaves 2 and gives 171.
            state = ((component.Params.Input.Count > inputDefinitions.Count ? 1 : 0) * -2) + 171;
        }

        /// <summary>
        /// Ends a walk over names by releasing its enumerator and setting the resume point to 6.
        /// seenNames, found and the other values are left as they came in.
        /// </summary>
        private static bool MixedReleaseReaderLock(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref object boxedValue,

           ref HashSet<string> seenNames,

           ref getIsServerGCLeave.ConfigureOptional options,

           ref IEnumerator<string> nameCursor,

           ref string name,

           ref string trimmedName,

           ref bool found,

           CodeIDECSharpComponent component)
        {
            // nameCursor must have been assigned by an earlier step, because Dispose is called on
            // it directly.
            nameCursor.Dispose();
            resumeState = 6;
            // The bool result is always false here; the effects of this step are the disposal and
            // the resume value.
            return default(bool);
        }

        /// <summary>
        /// Reads the access mode of the input definition at index and branches on it, so item
        /// inputs take a different state from list and tree inputs. The reflection-related ref
        /// values, such as getDataMethod and the argument arrays, are passed through untouched by
        /// this step.
        /// </summary>
        private static void getLocalSignatureMetadataTokenInteropXmlElementEntry(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref object boxedValue,

           ref object[] inputValues,

           ref object[] outputValues,

           ref int inputIndex,

           ref int outputIndex,

           ref object scriptInstance,

           ref Type scriptType,

           ref object fetchedValue,

           ref MethodInfo getDataMethod,

           ref object[] getDataArguments,

           ref MethodInfo getListMethod,

           ref object listValue,

           ref Type valueType,

           ref object treeValue,

           ref MethodInfo getTreeMethod,

           ref object[] listArguments,

           ref object[] treeArguments,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref int index,

           ref int count,

           ref GH_ParamAccess access,

           ref TargetInvocationException invocationError,

           ref Exception runError,

           CodeIDECSharpComponent component,

           IGH_DataAccess dataAccess)
        {
            // index must lie within inputDefinitions, or the list indexer throws
            // ArgumentOutOfRangeException.
            GH_ParamAccess definitionAccess = inputDefinitions[index].Access;
            access = definitionAccess;
            // GH_ParamAccess.item gives (0 * 1) + 223 = 223. List and tree both give 224, so those
            // two are not separated by this step.
            state = ((access == GH_ParamAccess.item ? 0 : 1) * 1) + 223;
        }

        /// <summary>
        /// Takes the package pair the cursor points to and resolves it to a path, then branches on
        /// whether a path came back.
        /// </summary>
        private static void EncoderNLSClearCachedData(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            // Current only holds a package after MoveNext on packageCursor has returned true,
            // which is the test made in IsStaticInitialized.
            ValueTuple<string, string> currentPackage = packageCursor.Current;
            package = currentPackage;
            // The tuple's two strings are passed in order, Item1 then Item2, and the result is
            // treated as a path that may be null.
            string resolvedPath = EnumAttributesSEPDaySuff.WindowsRuntimeMetadatagetActivationTypeName.CORINFOEHCLAUSEgetRequestingAssembly(package.Item1, package.Item2);
            packagePath = resolvedPath;
            // A null path gives (1 * 2) + 368 = 370, and a resolved path gives 368.
            state = ((packagePath == null ? 1 : 0) * 2) + 368;
        }

        /// <summary>
        /// Prepares one script file from the folder's file list for splitting into using lines and
        /// body lines. It reads the file that fileCursor points to and resets the per-file buffers.
        /// The string result is always null at this step.
        /// </summary>
        private static string getInheritedObjectTypeStobj(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode context,

           ref object boxedValue,

           ref string resultText,

           ref HashSet<string> seenNames,

           ref List<string> files,

           ref List<string>.Enumerator fileCursor,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] fileLines,

           ref int lineIndex,

           ref string line,

           ref string trimmedLine,

           ref List<string>.Enumerator lineCursor,

           ref string mergedText,

           ref List<string> allUsings,

           ref List<string> allBodies,

           ref string usingLine,

           ref string bodyLine,

           ref string header,

           ref List<string> parts,

           string folder)
        {
            // ReadAllLines throws if the file is missing or unreadable, so each path in the list
            // must still exist when this step runs.
            string[] readLines = File.ReadAllLines(fileCursor.Current);
            // New lists are made for each file, so one file's lines never land in the previous
            // file's lists. allUsings and allBodies are separate ref values and are not touched
            // here.
            usingLines = new List<string>();
            bodyLines = new List<string>();
            fileLines = readLines;
            // lineIndex restarts at 0 for each file before the state moves on to 257.
            lineIndex = 0;
            state = 257;
            return default(string);
        }

        /// <summary>
        /// Restores the file content and dependencies saved with the component, then sets the
        /// component's TimeZoneInformationCheckOpenSubKeyWithWritablePermission flag to true.
        /// </summary>
        private static void ReadBlocktaskReplicaDelegate(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           ref object boxedValue,

           CodeIDECSharpComponent component)
        {
            // File content is restored before dependencies. The flag is set only after both calls
            // return, so an exception in either call leaves it unchanged.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.TimeZoneInformationCheckOpenSubKeyWithWritablePermission = true;
            // resumeState is reset to 0, while state keeps whatever value it came in with.
            resumeState = 0;
        }

        /// <summary>
        /// Advances the package cursor and branches on the result. Another package gives 372 - 5 =
        /// 367, and an exhausted cursor gives 372.
        /// </summary>
        private static void IsStaticInitialized(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            // MoveNext has to run before each read of Current. With two packages, the cursor gives
            // 367 twice and then 372; an empty sequence gives 372 on the first call.
            state = ((packageCursor.MoveNext() ? 1 : 0) * -5) + 372;
        }

        /// <summary>
        /// Advances the reference cursor the same way. Another reference gives 361 - 7 = 354, and
        /// the end of the sequence gives 361.
        /// </summary>
        private static void getAppendNetworkServiceSid(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            // referenceCursor must have been assigned by an earlier step. A sequence with no
            // references goes straight to 361.
            state = ((referenceCursor.MoveNext() ? 1 : 0) * -7) + 361;
        }

        /// <summary>
        /// Sets up a zero-length source text and a zero index, then moves unconditionally to state
        /// 322.
        /// </summary>
        private static void LoadDriverIsParamDef(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            // The empty char array is also kept in boxedValue. new string over it gives a
            // zero-length string, so sourceText starts as text rather than null.
            char[] emptyChars = new char[0];
            boxedValue = emptyChars;
            string emptyText = new string(emptyChars);
            sourceText = emptyText;
            index = 0;
            // index is reset to 0 together with the text, so both start from the beginning.
            state = 322;
        }

        /// <summary>
        /// Opens the sequence of (string, string) package pairs taken from the loaded project
        /// document and keeps its enumerator for later steps. The returned list is always null at
        /// this step.
        /// </summary>
        private static List<string> GetAccessorsgetKeyInfoElement(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref List<string> references,

           ref object boxedValue,

           ref CancellationToken cancellationToken,

           ref XDocument projectDocument,

           ref IEnumerator<KeyValuePair<string, string>> propertyCursor,

           ref KeyValuePair<string, string> property,

           ref string assemblyPath,

           ref string referencePath,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           string projectFile,

           CodeIDECSharpComponent component)
        {
            // projectDocument must already be loaded. The enumerator is only stored here, not
            // advanced, so no pair is read until a later MoveNext.
            IEnumerator<ValueTuple<string, string>> packages = EnumAttributesSEPDaySuff.WindowsRuntimeMetadatagetActivationTypeName.getHasValuegetUniqueKeyContainerName(projectDocument).GetEnumerator();
            packageCursor = packages;
            // State 104 follows in every case, whether or not the document holds any packages.
            state = 104;
            return default(List<string>);
        }

        /// <summary>
        /// Resets both the input index and the output index to 0 before moving to state 193, so the
        /// next pass over parameters starts at the first input and the first output.
        /// </summary>
        private static void BinaryObjectWithMapInstance(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref int index,

           ref int count,

           ref Type paramType,

           ref IGH_Param param,

           ref object instance,

           ref IGH_Param existingParam,

           ref int inputIndex,

           ref int outputIndex,

           ref Type outputType,

           ref IGH_Param newParam,

           ref IGH_Param oldParam,

           CodeIDECSharpComponent component)
        {
            int firstInput = 0;
            inputIndex = firstInput;
            int firstOutput = 0;
            outputIndex = firstOutput;
            state = 193;
        }

        /// <summary>
        /// Sets state to 16 and returns false. text and every ref value other than state are left
        /// as they came in.
        /// </summary>
        private static bool DateTimeParseIgnorePunctuationgetpermissionSetID(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref string trimmedText,

           ref string keyword,

           ref bool matched,

           ref string candidate,

           ref object boxedValue,

           CodeIDECSharpComponent component,

           string text)
        {
            state = 16;
            return default(bool);
        }

        /// <summary>
        /// Same as CommonVideosTerminalServerSid except that finallyTarget becomes 365 instead of
        /// 304. resumeState is 5 in both, and state is not changed.
        /// </summary>
        private static void setUnmanagedCodeSetApartmentState(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref string errorText,

           ref Exception caughtError,

           ref object boxedValue,

           ref bool lockTaken,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions,

           ref string assemblyPath,

           ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator definitionCursor,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated definition,

           ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated otherDefinition,

           ref DefaultInterpolatedStringHandler pathBuilder,

           ref string sourceText,

           ref int index,

           ref string paramName,

           ref string paramNickName,

           ref string paramDescription,

           ref string paramTypeName,

           ref DefaultInterpolatedStringHandler nameBuilder,

           ref DefaultInterpolatedStringHandler nickNameBuilder,

           ref DefaultInterpolatedStringHandler descriptionBuilder,

           ref string accessText,

           ref DefaultInterpolatedStringHandler accessBuilder,

           ref DefaultInterpolatedStringHandler typeBuilder,

           ref DefaultInterpolatedStringHandler signatureBuilder,

           ref string signatureText,

           ref int parameterCount,

           ref GH_ParamAccess access,

           ref DefaultInterpolatedStringHandler outputNameBuilder,

           ref DefaultInterpolatedStringHandler outputTypeBuilder,

           ref string outputText,

           ref int outputIndex,

           ref DefaultInterpolatedStringHandler lineBuilder,

           ref string lineText,

           ref int lineNumber,

           ref List<string> usingLines,

           ref List<string> bodyLines,

           ref string[] sourceLines,

           ref int lineIndex,

           ref string currentLine,

           ref string trimmedLine,

           ref string prefixText,

           ref string suffixText,

           ref ValueTuple<int, int> lineRange,

           ref DefaultInterpolatedStringHandler codeBuilder,

           ref string generatedCode,

           ref string projectPath,

           ref XDocument projectDocument,

           ref IEnumerator<string> referenceCursor,

           ref string reference,

           ref string referencePath,

           ref IEnumerator<ValueTuple<string, string>> packageCursor,

           ref ValueTuple<string, string> package,

           ref string packagePath,

           ref Exception packageError,

           ref ScriptOptions scriptOptions,

           ref Script<object> script,

           ref Compilation compilation,

           ref IEnumerable<Diagnostic> diagnostics,

           ref string diagnosticText,

           ref CancellationToken cancellationToken,

           ref ScriptState<object> scriptState,

           ref MethodInfo entryMethod,

           ref Exception runError,

           CodeIDECSharpComponent component)
        {
            resumeState = 5;
            finallyTarget = 365;
        }

        /// <summary>
        /// Sets resumeState to 1 and nothing else. The project path, the XML node values and the
        /// other ref values are passed through unchanged.
        /// </summary>
        private static void PkcsGetDeploymentManifestBytes(

           ref int state,

           ref int resumeState,

           ref int finallyTarget,

           Exception pendingError,

           ref object boxedValue,

           ref string projectPath,

           ref string projectText,

           ref string packageName,

           ref string packageVersion,

           ref XmlDocument projectXml,

           ref XmlNode rootNode,

           ref string namespaceUri,

           ref bool found,

           ref IEnumerator nodeCursor,

           ref XmlNode node,

           ref XmlAttribute includeAttribute,

           ref XmlNode itemGroup,

           ref IDisposable disposableCursor,

           ref XmlElement referenceElement,

           ref XmlAttribute versionAttribute,

           ref XmlElement newItemGroup,

           ref XmlElement newReference,

           ref string resultText,

           ref Exception xmlError,

           CodeIDECSharpComponent component)
        {
            resumeState = 1;
        }
    }
}
