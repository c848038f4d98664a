/*
 * Holds single steps of CodeIDECSharpComponent's script handling. Each step is a static method
 * that reads and writes the caller's locals through ref parameters. It reports where to go next by
 * setting state, or by setting mode together with target. Most steps pick one of two successor
 * states by multiplying a 0 or 1 test result by a coefficient and adding a base. Some steps do
 * real work: parsing the script parameters and deriving a key from the script path, trimming a
 * parameter name, opening an enumerator of string pairs from an XML document, checking that the
 * script folder exists, and testing where a reflected method was first declared. Because every
 * variable is passed by ref, a step's writes are seen by later steps given the same variables.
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
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that advances the by-ref package enumerator and turns the result into the next
        /// state. Its List&lt;string&gt; return is always default, so the outcome travels only
        /// through state. Because packageEnumerator is passed by ref, the position moved here
        /// persists for any later step handed the same variable.
        /// </summary>
        private static List<string> getDefaultThreadCurrentUICultureOpCode(ref int state, ref int mode, ref int target, Exception ex, ref List<string> Code, ref object data, ref CancellationToken cancellationToken, ref XDocument xml_doc, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> assembly, ref string text, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packageName, ref Exception packageError, string scriptCode, CodeIDECSharpComponent outerInstance)
        {
            // MoveNext true yields 1 * -5 + 125 = 120, and false yields 0 * -5 + 125 = 125. If the
            // enumerator was never assigned, calling MoveNext on null throws
            // NullReferenceException, so the step that opens it must run first.
            state = (packageEnumerator.MoveNext() ? 1 : 0) * -5 + 125;
            return default;
        }
        /// <summary>
        /// Branch step that only reads flag and writes state. None of the Roslyn-related ref
        /// parameters are touched, and the bool it returns is always default, which is false.
        /// </summary>
        private static bool WriteObjectDataAddOnLogMessage(ref int state, ref int mode, ref int target, Exception ex, ref object data, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol classType, ref bool flag, ref bool flag1, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classInterface, ref INamedTypeSymbol classBase, ref bool found, ref Exception parseError, ref string className, string code)
        {
            // flag true gives 1 * 1 + 151 = 152 and false gives 151, so the two successors are
            // adjacent state numbers.
            state = (flag ? 1 : 0) * 1 + 151;
            return default;
        }
        /// <summary>
        /// Loop test for the ParamInfo list enumerator: it advances the enumerator once and picks
        /// the next state. Passing the List&lt;ParamInfo&gt;.Enumerator struct by ref matters,
        /// because a copy would advance only itself and the caller's enumerator would stay on the
        /// same element.
        /// </summary>
        private static void PrivateJapaneseCalendar(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // MoveNext true gives 1 * -2 + 313 = 311, and false, when the list is exhausted, gives
            // 313. If the list was changed after the enumerator was created, MoveNext throws
            // InvalidOperationException.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 313;
        }
        /// <summary>
        /// Trims the parameter name, resets the scratch values used to build a new item, then moves
        /// to state 333 with no condition.
        /// </summary>
        private static void BufferAsSeason(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // Drops the last two characters, so "points12" becomes "points". A name shorter than
            // two characters makes Substring throw ArgumentOutOfRangeException, and a null name
            // throws NullReferenceException, so this step needs a name of at least two characters.
            param_name = param_name.Substring(0, param_name.Length - 2);
            // One zero-length char array is created and shared: it is stored in data and also used
            // to build new_item, so both start with the same empty content.
            char[] chars = new char[0];
            data = chars;
            new_item = new string(chars);
            // new_index is reset together with new_item, keeping the two consistent before state
            // 333 runs.
            new_index = 0;
            state = 333;
        }
        /// <summary>
        /// Step that returns the current flag value and sets mode to 0, leaving state unchanged.
        /// The json argument and the text parameters are not read here.
        /// </summary>
        private static bool MonthgetCancellationToken(ref int state, ref int mode, ref int target, Exception ex, ref string text, ref string text1, ref string text2, ref bool flag, ref string text3, ref object data, CodeIDECSharpComponent outerInstance, string json)
        {
            // flag is copied into a local before mode is written, so the returned value is flag as
            // it stood on entry.
            bool result = flag;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Opens the sequence of string pairs derived from xml_doc, stores its enumerator in the
        /// by-ref packageEnumerator, and jumps to state 119. getDefaultThreadCurrentUICultureOpCode
        /// advances an enumerator of the same type, so when given this variable it walks the pairs
        /// created here.
        /// </summary>
        private static List<string> SponsorStatesetDeploymentId(ref int state, ref int mode, ref int target, Exception ex, ref List<string> Code, ref object data, ref CancellationToken cancellationToken, ref XDocument xml_doc, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> assembly, ref string text, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packageName, ref Exception packageError, string scriptCode, CodeIDECSharpComponent outerInstance)
        {
            // GetEnumerator is called at once, so xml_doc must already hold the loaded document
            // when this step runs. The new enumerator replaces whatever packageEnumerator held
            // before, and any earlier position is dropped.
            packageEnumerator = BrtrueConcurrentBagTryTakeSteals.ApplicationIsolationByMachineIsEquivalentTo.HasFalseValueCompareOrdinal(xml_doc).GetEnumerator();
            state = 119;
            return default;
        }
        /// <summary>
        /// Step that sets mode to 3 and target to 275 without touching state or any of the
        /// text-processing variables. Its string return is always default.
        /// </summary>
        private static string ContextDefaultMemberAttribute(ref int state, ref int mode, ref int target, Exception ex, ref getPositiveInfinitySymbolSynchronousAsyncResult tokenDict, ref object data, ref string outputFile, ref HashSet<string> attendees, ref List<string> linesInFile, ref List<string>.Enumerator enumerator, ref List<string> events, ref List<string> methodsInClass, ref string[] messageParts, ref int i, ref string className, ref string unescapedString, ref List<string>.Enumerator methodEnumerator, ref string methodName, ref List<string> internalNames, ref List<string> internalParameters, ref string internalParams, ref string resultValues, ref string parameters, ref List<string> parameterList, string unused)
        {
            mode = 3;
            target = 275;
            return default;
        }
        /// <summary>
        /// Sets only mode to 0. Every XML-related ref parameter and the exception are left as they
        /// are.
        /// </summary>
        private static void GetReaderPostconditionOnException(ref int state, ref int mode, ref int target, Exception ex, ref object data, ref string filePath, ref string fileText, ref string typeName, ref string attributes, ref XmlDocument doc, ref XmlNode header, ref string content, ref bool found, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute xmlAttribute, ref XmlNode xmlContainer, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute nameAttribute, ref XmlElement element, ref XmlElement childElement, ref string s, ref Exception xmlError, CodeIDECSharpComponent outerInstance)
        {
            mode = 0;
        }
        /// <summary>
        /// Picks the next state from whether outerInstance.ReadSubTreeTrimCheck holds text. The
        /// writer is not used, and the returned bool is always default.
        /// </summary>
        private static bool getLogicalCallContextStopListening(ref int state, ref int mode, ref int target, ref object data, CodeIDECSharpComponent outerInstance, GH_IWriter writer)
        {
            // A non-empty value gives 1 * 1 + 417 = 418. Null and a zero-length string both give
            // 417, since string.IsNullOrEmpty treats them alike.
            state = (!string.IsNullOrEmpty(outerInstance.ReadSubTreeTrimCheck) ? 1 : 0) * 1 + 417;
            return default;
        }
        /// <summary>
        /// Sets mode to 5 and target to 459, leaving state and the file and attribute variables
        /// unchanged.
        /// </summary>
        private static void getIsCancellationRequestedDefinedTypes(ref int state, ref int mode, ref int target, Exception ex, ref object data, ref string filePath, ref string fileText, ref string typeName, ref string attributes, ref string assemblyPath, ref string[] attributeParts, ref string text, ref string foundString, ref string list_foundStrings, ref Exception readError, CodeIDECSharpComponent outerInstance)
        {
            mode = 5;
            target = 459;
        }
        /// <summary>
        /// Rebuilds the component's parameter collection and derives the script key from the script
        /// file path, then sets mode 5 with target 299.
        /// </summary>
        private static void DefaultKeySetBox(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // The result of ParseScriptParams replaces EventBuilderDoNotExpandEnvironmentNames on
            // the component. FinalizeParameterModifier uses that collection's Count as its loop
            // bound, so the parameters must be parsed before that loop runs.
            outerInstance.EventBuilderDoNotExpandEnvironmentNames = outerInstance.ParseScriptParams();
            // The key is built by passing the script file path through DirectoryStringUtcTicks. It
            // is written through the ref parameter, so later steps given the same variable see it.
            scriptKey = outerInstance.DirectoryStringUtcTicks(outerInstance.GetScriptFilePath());
            mode = 5;
            target = 299;
        }
        /// <summary>
        /// Looks up the script folder and keeps it in folder for later steps. It then chooses the
        /// next state by whether that folder exists on disk. The returned bool is always default.
        /// </summary>
        private static bool GetInteropFieldTypeAndNameFromXmlElementAlwaysIncludeTypes(ref int state, ref int mode, ref int target, Exception ex, ref string folder, ref string filePath, ref string text, ref bool flag, ref string text1, ref object data, CodeIDECSharpComponent outerInstance, string fileName)
        {
            folder = outerInstance.GetScriptFolderPath();
            // An existing folder gives 1 * 1 + 13 = 14, and a missing one gives 13.
            // Directory.Exists returns false rather than throwing for null, empty or invalid paths
            // and when access is denied, so those cases also go to state 13.
            state = (Directory.Exists(folder) ? 1 : 0) * 1 + 13;
            return default;
        }
        /// <summary>
        /// Loop-increment step for walking the component's parameters. It moves the parameter index
        /// and the input index forward together, then tests whether more parameters remain.
        /// </summary>
        private static void FinalizeParameterModifier(ref int state, ref int mode, ref int target, Exception ex, ref object data, ref object[] args, ref object[] inputArgs, ref int param_index, ref int input_index, ref object value, ref Type type, ref object converted, ref MethodInfo method, ref object[] castArgs, ref MethodInfo castMethod, ref object outValue, ref Type outType, ref object result, ref MethodInfo setMethod, ref object[] setArgs, ref object[] getArgs, ref List<ParamInfo> tmpOutputs, ref int output_index, ref int list_index, ref GH_ParamAccess access, ref TargetInvocationException invokeError, ref Exception error, CodeIDECSharpComponent outerInstance, IGH_DataAccess DA)
        {
            // Both indices are bumped in step, so the gap between input_index and param_index
            // stays whatever it was when the loop began.
            input_index++;
            param_index++;
            // With 3 parameters and param_index now 2, the test 2 < 3 gives 1 * -12 + 201 = 189.
            // Once param_index reaches 3 the test fails and state becomes 201. Count is read on
            // every pass, so the bound follows the current collection.
            state = (param_index < outerInstance.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 201;
        }
        /// <summary>
        /// Chooses between two adjacent states by the parameter's access kind. No other value
        /// changes.
        /// </summary>
        private static void UtcSortPatternUseExistingKey(ref int state, ref int mode, ref int target, Exception ex, ref object data, ref object[] args, ref object[] inputArgs, ref int param_index, ref int input_index, ref object value, ref Type type, ref object converted, ref MethodInfo method, ref object[] castArgs, ref MethodInfo castMethod, ref object outValue, ref Type outType, ref object result, ref MethodInfo setMethod, ref object[] setArgs, ref object[] getArgs, ref List<ParamInfo> tmpOutputs, ref int output_index, ref int list_index, ref GH_ParamAccess access, ref TargetInvocationException invokeError, ref Exception error, CodeIDECSharpComponent outerInstance, IGH_DataAccess DA)
        {
            // For GH_ParamAccess.list the test is 1, so (1 + -1) * -1 * 1 + 211 = 211. For item or
            // tree access the test is 0, giving (0 + -1) * -1 * 1 + 211 = 212.
            state = (((access == GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 211;
        }
        /// <summary>
        /// Jumps to state 382 with no condition and changes no other value.
        /// </summary>
        private static void AssemblyBuilderDataGetLibStatistics(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            state = 382;
        }
        /// <summary>
        /// Loop test over the package name array, using pkg_index as the position.
        /// </summary>
        private static void getErrorReportUrlIDLFLAG(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // While pkg_index is below pkgNames.Length the state is 1 * -7 + 361 = 354, and at the
            // end it is 361. An empty array goes straight to 361. A null array throws
            // NullReferenceException when Length is read.
            state = (pkg_index < pkgNames.Length ? 1 : 0) * -7 + 361;
        }
        /// <summary>
        /// Checks whether the current assembly entry's value already appears in Code and branches
        /// on the answer. The return is always default.
        /// </summary>
        private static List<string> getDescriptionDataUseSalt(ref int state, ref int mode, ref int target, Exception ex, ref List<string> Code, ref object data, ref CancellationToken cancellationToken, ref XDocument xml_doc, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> assembly, ref string text, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packageName, ref Exception packageError, string scriptCode, CodeIDECSharpComponent outerInstance)
        {
            // Found gives 1 * 20 + 93 = 113, and not found gives 93. List.Contains uses ordinal,
            // case-sensitive string equality and scans the whole list on each call, so a value
            // differing only in letter case counts as absent.
            state = (Code.Contains(assembly.Value) ? 1 : 0) * 20 + 93;
            return default;
        }
        /// <summary>
        /// Loop test over the temporary output parameters, using output_index as the position.
        /// </summary>
        private static void getSystemAclPinnedBufferMemoryStream(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // With output_index below tmp_outputs.Count the state is 1 * -7 + 342 = 335. Once
            // every output is visited it is 342. An empty list goes directly to 342.
            state = (output_index < tmp_outputs.Count ? 1 : 0) * -7 + 342;
        }
        /// <summary>
        /// Sets mode to 0 and nothing else. State, the enumerator and the property fields stay as
        /// they were.
        /// </summary>
        private static void MultiSeparateLoopTimer(ref int state, ref int mode, ref int target, Exception ex, ref string name, ref object data, ref string text, ref string text1, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string version, ref string source, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent outerInstance)
        {
            mode = 0;
        }
        /// <summary>
        /// Preview step that ignores context and args. It sets mode 0 and returns false.
        /// </summary>
        private static bool setSerializationFormatterConvertToUtf(ref int state, ref int mode, ref int target, ref CodeIDEScriptBase context, CodeIDECSharpComponent outerInstance, IGH_PreviewArgs args)
        {
            bool result = false;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Tells whether a reflected method was first declared on CodeIDEScriptBase. This separates
        /// overrides of that base class's virtual members from methods a derived script class adds
        /// itself. The type and name parameters are not read.
        /// </summary>
        private static bool IIDIEnumSTORECATEGORYINSTANCEFieldDef(ref int state, ref int mode, ref int target, ref MethodInfo method, Type type, string name)
        {
            // GetBaseDefinition walks to the method's first declaration in the inheritance chain.
            // An override in a derived script class therefore gives true. A method newly declared
            // in the derived class, including one hidden with new, gives false. A null method
            // throws NullReferenceException.
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            mode = 0;
            return result;
        }
        /// <summary>
        /// Loop test over messageParts, using i as the index. The string return is always default.
        /// </summary>
        private static string ItemsetTarget(ref int state, ref int mode, ref int target, Exception ex, ref getPositiveInfinitySymbolSynchronousAsyncResult tokenDict, ref object data, ref string outputFile, ref HashSet<string> attendees, ref List<string> linesInFile, ref List<string>.Enumerator enumerator, ref List<string> events, ref List<string> methodsInClass, ref string[] messageParts, ref int i, ref string className, ref string unescapedString, ref List<string>.Enumerator methodEnumerator, ref string methodName, ref List<string> internalNames, ref List<string> internalParameters, ref string internalParams, ref string resultValues, ref string parameters, ref List<string> parameterList, string unused)
        {
            // An i below messageParts.Length gives 1 * -6 + 287 = 281, otherwise the state is 287.
            // With 4 parts, i values 0 to 3 reach 281 and i = 4 reaches 287.
            state = (i < messageParts.Length ? 1 : 0) * -6 + 287;
            return default;
        }
        /// <summary>
        /// Branches on whether the component holds files other than scripts. The writer is not
        /// used, and the result is always default.
        /// </summary>
        private static bool CpobjCompressedStackRunData(ref int state, ref int mode, ref int target, ref object data, CodeIDECSharpComponent outerInstance, GH_IWriter writer)
        {
            // True gives 1 * 2 + 416 = 418, and false gives 416. State 418 is also where the
            // ReadSubTreeTrimCheck test goes when that value is non-empty.
            state = (outerInstance.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            return default;
        }
        /// <summary>
        /// Ends a walk over the ParamInfo list by disposing its enumerator and setting mode to 3.
        /// </summary>
        private static void EntityDeclCharUnknown(ref int state, ref int mode, ref int target, Exception ex, ref string scriptKey, ref Exception loadError, ref object data, ref bool active, ref List<ParamInfo> tmp_inputs, ref List<ParamInfo> tmp_outputs, ref string param_name, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo tmp_param, ref ParamInfo prev_param, ref DefaultInterpolatedStringHandler handler, ref string new_item, ref int new_index, ref string whole_seg, ref string segment, ref string segment_name, ref string map_name, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler mapHandler, ref string type_name, ref DefaultInterpolatedStringHandler declHandler, ref DefaultInterpolatedStringHandler assignHandler, ref DefaultInterpolatedStringHandler setHandler, ref string access_name, ref int output_index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getHandler, ref DefaultInterpolatedStringHandler castHandler, ref string output_name, ref int output_count, ref DefaultInterpolatedStringHandler outputCodeHandler, ref string text1, ref int count, ref List<string> packables, ref List<string> references, ref string[] pkgNames, ref int pkg_index, ref string assemblyName, ref string assemblyPath, ref string serializedData, ref string serializedFileDescription, ref (int, int) js_line_col, ref DefaultInterpolatedStringHandler errorHandler, ref string json_text, ref string appid, ref XDocument xml_doc, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingLine, ref IEnumerator<(string item1, string item2)> packageEnumerator, ref (string item1, string item2) packageMetadata, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent outerInstance)
        {
            // Dispose is called on the by-ref struct that PrivateJapaneseCalendar advances, so it
            // acts on the caller's enumerator and not on a copy.
            enumerator.Dispose();
            mode = 3;
        }
        /// <summary>
        /// Sets mode to 2 only. State and the property variables stay as they were.
        /// </summary>
        private static void WillNotCorruptStateReader(ref int state, ref int mode, ref int target, Exception ex, ref string name, ref object data, ref string text, ref string text1, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string version, ref string source, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent outerInstance)
        {
            mode = 2;
        }
        /// <summary>
        /// Branches on whether the current property value is missing.
        /// </summary>
        private static void ConvRsetMethodName(ref int state, ref int mode, ref int target, Exception ex, ref string name, ref object data, ref string text, ref string text1, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string version, ref string source, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent outerInstance)
        {
            // A null value gives 1 * 3 + 78 = 81. Any non-null value, including a zero-length
            // string, gives 78. The is null pattern tests the reference directly, so no overloaded
            // equality operator can change the result.
            state = (value is null ? 1 : 0) * 3 + 78;
        }
    }
}
