/*
 * Splits the C# script component's work into small static steps. Each step reads and updates a
 * shared set of locals passed by reference, then does one action: preparing a Roslyn script and
 * collecting its errors, moving values between Grasshopper parameters and arrays, reading a
 * generic parameter type, or checking a file or project text. It then either stores the number of
 * the following step in nextState or sets action and resumeState. Two-way choices are arithmetic
 * on a 0-or-1 flag, so each test picks one of two step numbers. Values written by one step reach
 * later steps only if the same variables are passed to every step of a run.
 */
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from whether component.AutoClassTrySetApartmentState holds any
        /// items. Every ref argument except nextState is left untouched.
        /// </summary>
        private static void LayoutKindPtrToStringBSTR(ref int nextState, ref int action, ref int resumeState, ref object boxedValue, CodeIDECSharpComponent component)
        {
            // Flag f is 1 when the collection is non-empty. (f - 1) * -1 * 2 + 45 gives 45 for a
            // non-empty collection (0 * 2 + 45) and 47 for an empty one ((0 - 1) * -1 * 2 + 45).
            int referenceBranch = ((component.AutoClassTrySetApartmentState.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 45;
            nextState = referenceBranch;
        }

        /// <summary>
        /// Tests whether assemblyPath is already in component.GetKeyAlgorithmIntBitsToDouble. That
        /// is the same string collection that is later passed to ScriptOptions.WithReferences.
        /// </summary>
        private static void ErrorWrappergetDisallowApplicationBaseProbing(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A path that is present gives 1 * 2 + 394 = 396, and an absent one gives 0 * 2 + 394
            // = 394.
            int referenceBranch = (component.GetKeyAlgorithmIntBitsToDouble.Contains(assemblyPath) ? 1 : 0) * 2 + 394;
            nextState = referenceBranch;
        }

        /// <summary>
        /// Checks whether the current line ends with a one-character terminator and routes to one
        /// of two steps. The string it returns is always null, so the outcome is read from
        /// nextState, not from the return value.
        /// </summary>
        private static string setClipboardReadAllText(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys info, ref object boxedValue, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> collected, ref List<string> remaining, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> firstList, ref List<string> secondList, ref string prefix, ref string line, ref string suffix, ref List<string> result, string source)
        {
            // A null line makes the EndsWith call below throw NullReferenceException, so line has
            // to be set before this step runs.
            var currentLine = line;
            // The terminator character is computed at runtime from an XOR of two character
            // constants. It is held in a one-element array so the array can also be stored as an
            // object.
            char[] terminator = new[] { unchecked((char)(')' ^ '\x12')) };
            var boxedTerminator = (object)terminator;
            // After this assignment, boxedValue and terminator refer to the same array instance,
            // so the write on the next line goes into that one array.
            boxedValue = boxedTerminator;
            ((char[])boxedValue)[0] = unchecked((char)(')' ^ '\x12'));
            // Ending with the terminator gives 0 * 1 + 297 = 297, and any other ending gives 1 * 1
            // + 297 = 298.
            int lineBranch = (currentLine.EndsWith(new string(terminator)) ? 0 : 1) * 1 + 297;
            nextState = lineBranch;
            
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Forwards viewport mesh drawing to the script object and reports the call as handled.
        /// nextState and resumeState are not written; only action is reset to 0.
        /// </summary>
        private static bool BestFitDisabledGetEraName(ref int nextState, ref int action, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // script has to be set before this step runs. A null script throws here, before action
            // is reset.
            script.DrawViewportMeshes(args);
            bool handled = true;
            action = 0;
            return handled;
        }

        /// <summary>
        /// Looks up a public instance property by name on type and keeps its getter in the shared
        /// getter local. The bool result is always false, so the outcome is carried by getter and
        /// nextState.
        /// </summary>
        private static bool RsaKeyValueBinaryObject(ref int nextState, ref int action, ref int resumeState, ref MethodInfo getter, Type type, string propertyName)
        {
            // The null-conditional makes a missing property yield a null getter instead of
            // throwing. A property whose getter is not public also yields null, because
            // GetGetMethod() with no argument returns only public accessors.
            getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            // A found getter gives 0 * 2 + 259 = 259, and a missing one gives 1 * 2 + 259 = 261.
            int getterBranch = (getter != null ? 0 : 1) * 2 + 259;
            nextState = getterBranch;
            return default;
        }

        /// <summary>
        /// Prepares the script and gathers its errors without running it. The component's reference
        /// list becomes the script options and the component's source text becomes a Roslyn script.
        /// The resulting compilation is turned into diagnostics and then into error text.
        /// preparedScript, preparedCompilation, diagnostics and errors all stay in the shared
        /// locals for later steps.
        /// </summary>
        private static void ElementDeclSTORECATEGORYINSTANCE(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Starts from ScriptOptions.Default and adds every string in
            // component.GetKeyAlgorithmIntBitsToDouble as a reference. This is the collection the
            // reference step tests with Contains.
            ScriptOptions referenceOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.GetKeyAlgorithmIntBitsToDouble);
            options = (ScriptOptions) referenceOptions;

            // CSharpScript.Create only parses and sets up the script, so none of the script's own
            // code runs here.
            Script<object> script = CSharpScript.Create(
                component.CodeGroupStackFramegetNumberGroupSizes,
                (ScriptOptions)options);

            preparedScript = script;
            // GetCompilation builds the Roslyn compilation, so errors can be read before any run
            // is attempted.
            Compilation compilation = script.GetCompilation();

            preparedCompilation = compilation;
            // The diagnostics are whatever component.BinaryTrackInfoGetUnmanagedType returns for
            // this compilation. They are stored before being formatted.
            IEnumerable<Diagnostic> ourTypesCompilationResult = component.BinaryTrackInfoGetUnmanagedType(compilation);

            diagnostics = ourTypesCompilationResult;
            // component.SealedLargeObjectHeapCompactionMode turns the diagnostics into one string.
            // The next step is picked only from whether that string is null or empty.
            var errorText = component.SealedLargeObjectHeapCompactionMode(ourTypesCompilationResult);
            errors = errorText;
            // No error text (null or empty) gives 1 * 1 + 404 = 405. Any text, even whitespace
            // alone, gives 404.
            int errorBranch = (string.IsNullOrEmpty(errors) ? 1 : 0) * 1 + 404;
            nextState = errorBranch;
        }

        /// <summary>
        /// Checks the component's code string component.ToIntPtrSpacingCombiningMark before values
        /// are exchanged with Grasshopper.
        /// </summary>
        private static void IsSupportedCreateDirectory(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] results, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A null or empty code string gives 1 * 1 + 217 = 218, and any other string gives 217.
            int codeBranch = (string.IsNullOrEmpty(component.ToIntPtrSpacingCombiningMark) ? 1 : 0) * 1 + 217;
            nextState = codeBranch;
        }

        /// <summary>
        /// Resets both parameter cursors to zero and then hands off to step 183. No list or
        /// parameter is read here.
        /// </summary>
        private static void IEnumVARIANTSharedStatics(ref int nextState, ref int action, ref int resumeState, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object created, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int firstInput = 0;
            inputIndex = firstInput;
            int firstOutput = 0;
            outputIndex = firstOutput;
            // Step 183 is therefore entered with inputIndex and outputIndex both at 0, so any walk
            // that follows starts at the first input and the first output.
            nextState = 183;
        }

        /// <summary>
        /// Reads one input from Grasshopper into value and routes on whether the result is a
        /// Grasshopper goo wrapper.
        /// </summary>
        private static void CMSENTRYPOINTFLAGCUSTOMUXStackTrace(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] results, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // value is cleared first. If GetData leaves it unchanged for this input, the step then
            // sees null rather than the object read for the previous input.
            object emptyValue = null;
            value = (object) emptyValue;
            // inputIndex selects the input parameter, and GetData writes the result into value
            // through the ref argument.
            dataAccess.GetData(inputIndex, ref value);
            // An IGH_Goo value gives 0 * 1 + 206 = 206. A plain object gives 207, and so does
            // null, because null never matches an is-test.
            int gooBranch = (value is IGH_Goo ? 0 : 1) * 1 + 206;
            nextState = gooBranch;
        }

        /// <summary>
        /// Routes on whether a file already exists at filePath: an existing file gives 33 and a
        /// missing one 32. File.Exists returns false for null, empty or invalid paths and for paths
        /// it cannot access, so all of those also take 32.
        /// </summary>
        private static void MethodResponseDateMarshaler(ref int nextState, ref int action, ref int resumeState, ref object boxedValue, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string folder, ref string scriptFolder, ref string scriptName, ref string csprojName, ref string filePath, ref string projectPath, ref string content, ref string template, ref string header, ref string body, ref string footer, ref string namespaceName, ref string className, ref string references, ref string packages, ref string targetFramework, ref Guid componentId, ref string idText, ref string assemblyName, ref string rootNamespace, ref string outputPath, ref string projectText, string baseName, string extension, CodeIDECSharpComponent component)
        {
            int fileBranch = (File.Exists(filePath) ? 1 : 0) * 1 + 32;
            nextState = fileBranch;
        }

        private static void IsWeakKeyTaskWaitBehavior(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A non-null referenceEnumerator gives 0 * 1 + 388 = 388, and a null one gives 389.
            int enumeratorBranch = ((referenceEnumerator != null) ? 0 : 1) * 1 + 388;
            nextState = enumeratorBranch;
        }

        /// <summary>
        /// Tests whether usingLine is already in usings, so a using directive can be recognised as
        /// a duplicate.
        /// </summary>
        private static void CLAIMSECURITYATTRIBUTEINFORMATIONVILease(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A line already present gives 372, and a new one gives 371. Contains compares whole
            // strings exactly, so two directives that differ only in spacing count as different.
            int usingBranch = (usings.Contains(usingLine) ? 1 : 0) * 1 + 371;
            nextState = usingBranch;
        }

        /// <summary>
        /// Does not write nextState. It sets action to 4 and resumeState to 401, so the result of
        /// this step is carried entirely by those two values.
        /// </summary>
        private static void PanicLevelGetDaysInMonth(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            action = 4;
            resumeState = 401;
        }

        /// <summary>
        /// Gathers the script folder and project file paths from the component, then checks whether
        /// the project text already mentions the script folder.
        /// </summary>
        private static void NextBytesTriggersActivityTracking(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object boxedValue, ref string csprojText, ref string csprojContent, ref string scriptFolder, ref string csprojPath, ref XmlDocument document, ref XmlNode projectNode, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement compileElement, ref XmlAttribute newInclude, ref XmlElement itemGroupElement, ref XmlElement newElement, ref string includePath, ref Exception exception, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            var folderPath = component.GetScriptFolderPath();
            // The folder path is kept in the shared scriptFolder local so the test below and later
            // steps use the same value.
            scriptFolder = folderPath;
            var projectFilePath = component.GetCsprojFilePath();
            // The project file path is kept in the shared csprojPath local alongside the folder.
            csprojPath = projectFilePath;
            // csprojContent must be non-null here. A folder path found as a plain substring gives
            // 478, otherwise 479. string.Contains is ordinal and case-sensitive, so a path written
            // with other casing or separators counts as missing.
            int folderBranch = (csprojContent.Contains(scriptFolder) ? 0 : 1) * 1 + 478;
            nextState = folderBranch;
        }

        /// <summary>
        /// Only resets action to 0. No other local, including nextState, is changed.
        /// </summary>
        private static void IsDirtyGreen(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref object boxedValue, ref string path, ref string content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string updated, ref string result, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Routes on the access mode of the input at parameterIndex. parameterIndex must be a valid
        /// index into inputs, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void getEncodedArrayTypeCModOpt(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref string parameterName, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator parameterEnumerator, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor parameter, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor previousParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessName, ref string hintName, ref string optionalName, ref string defaultValue, ref int inputCount, ref GH_ParamAccess access, ref string wrappedCode, ref int lineOffset, ref string header, ref int headerLines, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingLine, ref string body, ref string footer, ref (int line, int expectedLine) lineMapping, ref string message, ref string csprojPath, ref XDocument csproj, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string assemblyPath, ref Exception referenceException, ref ScriptOptions options, ref Script<object> preparedScript, ref Compilation preparedCompilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Flag f is 1 for list access. (f - 1) * -1 * 3 + 338 gives 338 for list access and
            // 341 for item or tree access, because (0 - 1) * -1 * 3 = 3.
            var accessBranch = ((inputs[parameterIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 338;
            nextState = accessBranch;
        }

        /// <summary>
        /// Writes the value computed for the output at outputIndex to Grasshopper and then moves to
        /// step 228.
        /// </summary>
        private static void getParametersReferenceTypeConstraint(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] results, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // outputValues must hold at least outputIndex + 1 entries, or the array access throws
            // IndexOutOfRangeException.
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
            nextState = 228;
        }

        /// <summary>
        /// Compares the number of inputs the component currently has with the number in inputs.
        /// </summary>
        private static void ImportPathTruncate(ref int nextState, ref int action, ref int resumeState, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object created, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // More component inputs than parsed inputs gives 1 * -2 + 171 = 169, otherwise 171.
            // For example, 4 existing inputs against 3 parsed ones goes to 169, while 3 against 3
            // or 2 against 3 goes to 171.
            int countBranch = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 171;
            nextState = countBranch;
        }

        /// <summary>
        /// Sets action to 3 with resumeState 103 and returns null, so no reference list comes out
        /// of this step itself.
        /// </summary>
        private static List<string> LoadsetRole(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string reference, ref Exception exception, string csprojPath, CodeIDECSharpComponent component)
        {
            action = 3;
            resumeState = 103;
            List<string> references = default;
            return references;
        }

        /// <summary>
        /// Stores the value read for the current input into inputValues at inputIndex, then goes to
        /// step 212. inputValues must be at least inputIndex + 1 long.
        /// </summary>
        private static void BindToTypeResourceTableMappingEntry(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] results, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            inputValues[inputIndex] = value;
            nextState = 212;
        }

        /// <summary>
        /// Marks the search as found and routes on that flag. Its own bool result is false.
        /// </summary>
        private static bool RegistryHiveVTNULL(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception exception, ref string message, string code)
        {
            bool initialFound = true;
            found = (bool)initialFound;
            // found was set to true on the line before, so this expression evaluates to 0 * 1 +
            // 131 = 131 each time and never to 132.
            int foundBranch = (found ? 0 : 1) * 1 + 131;
            nextState = foundBranch;
            return default;
        }

        /// <summary>
        /// Handles a generic parameter type. Its first type argument becomes the element type,
        /// access is set to list, and control goes to step 160. For a parameter typed
        /// List&lt;Point3d&gt;, elementType becomes Point3d and access becomes GH_ParamAccess.list.
        /// </summary>
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> setApartmentStateGetObjectForNativeVariant(ref int nextState, ref int action, ref int resumeState, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> parameters, ref string code, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> hints, ref string hint, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string typeName, ref bool isOptional, ref bool isGeneric, CodeIDECSharpComponent component)
        {
            var arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Only the first type argument is read, so for Dictionary<string, double> the element
            // type would be string. A type with no type arguments has an empty array, and indexing
            // it throws.
            var firstArgument = typeArguments[0];
            elementType = firstArgument;
            var listAccess = GH_ParamAccess.list;
            access = listAccess;
            nextState = 160;
            
            // Returns null; the outcome of this step lives in elementType, access and nextState.
            List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Routes on whether entryEnumerator has been created.
        /// </summary>
        private static List<string> GetSystemTimeZonesRetval(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string name, string value)> packageEnumerator, ref (string name, string value) package, ref string reference, ref Exception exception, string csprojPath, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 0 * 1 + 101 = 101 and a null one gives 102. The method
            // returns null in both cases.
            int enumeratorBranch = (entryEnumerator != null ? 0 : 1) * 1 + 101;
            nextState = enumeratorBranch;
            List<string> references = default;
            return references;
        }
    }
}
