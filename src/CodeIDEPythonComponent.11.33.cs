/*
 * Holds single steps of several state-machine routines that belong to a Grasshopper component
 * running Python code through pythonnet. Each static step receives the routine's working variables
 * by ref and does one small piece of work, such as reading the script file, rebuilding an output
 * parameter, fitting a Python return value to the outputs, collecting search paths, checking a
 * runtime version or walking up directories. A step then either stores the number of the next step
 * in state, or sets exitCode and returns the routine's value where it has one. Because every
 * variable is passed by ref, a value written by one step is what the next step reads, so steps
 * only work when run in the order their state numbers chain. Apart from these ref variables, the
 * steps share the component instance and the static fields rhinoPyPath and pyRuntimeInfo.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static GhostWriter.getSHADateTimeOffsetMarshaler;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the current regex match in parsed and moves to the next part, looping back while
        /// parts remain. Its caller must already have set match for parts[index], because match is
        /// read here without a check that it succeeded.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> DeleteOnCloseISTOREENUMFILESFLAGINCLUDEMISSINGFILES(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<UCOMIReflectMemberAccessMask> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator outerEnumerator, ref object item, ref object defaultValue, ref string name, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object annotation, ref string access, ref string label, ref bool isList, ref string hint, ref string doc, ref List<string> names, ref object target, ref object argument, ref object signature, ref object parameters, ref List<string> hints, ref object current, ref object inner, ref IEnumerator innerEnumerator, ref object entry, ref int offset, ref string nickname, ref bool hasDefault, ref string typeHint, CodeIDEPythonComponent component)
        {
            // A name declared twice in the parsed text overwrites the first entry.
            // Group 2 and group 3 are kept together as one tuple under that key.
            parsed[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // The index is advanced before the bound test below, so the test decides whether
            // another part exists after the one just stored.
            int nextIndex = index + 1;
            index = nextIndex;
            // More parts remaining gives 1 * -7 + 87 = 80, which continues the loop; once index
            // reaches parts.Length it gives 87. For example, with 3 parts and index now 3 the loop
            // leaves at 87.
            int nextState = ((index < parts.Length) ? 1 : 0) * -7 + 87;
            state = nextState;
            List<UCOMIReflectMemberAccessMask> none = default;
            return none;
        }
        /// <summary>
        /// One pass of a loop over enumerator. It only advances the enumerator and picks the next
        /// step, leaving the item to be read by the step it branches to.
        /// </summary>
        private static bool TypeDelegatorsetTypeNameConverter(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string code, ref string path, ref HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object scope, ref object module, ref object modules, ref IEnumerator outerEnumerator, ref object item, ref IEnumerator enumerator, ref object current, ref string name, ref IDisposable disposable, ref int count, ref string moduleName, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // A successful MoveNext gives 1 * -4 + 357 = 353, which handles the new item; the end
            // of the sequence gives 357.
            int nextState = ((enumerator.MoveNext() ? 1 : 0) * -4 + 357);
            state = nextState;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Replaces the output parameter at paramIndex with a fresh instance of outputType, built
        /// from the definition at definitionIndex in IsCanceledMachine. The new parameter goes back
        /// into the same slot, so later outputs keep their positions.
        /// </summary>
        private static void UnmanagedMemoryStreamKeyValuePairComparator(ref int state, ref int exitCode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int paramIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param existingParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            // The old parameter is removed first. Registering the new one before this would leave
            // two parameters competing for the same index.
            component.Params.UnregisterOutputParameter(component.Params.Output[paramIndex], true);
            // Activator.CreateInstance needs outputType to have a public parameterless
            // constructor, and the cast needs it to implement IGH_Param; otherwise this line
            // throws.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(outputType);
            newOutputParam = created;
            newOutputParam.Name = component.IsCanceledMachine[definitionIndex].Name;
            // The nickname is copied from the definition's Name, not from a separate field, so the
            // short and long labels match.
            newOutputParam.NickName = component.IsCanceledMachine[definitionIndex].Name;
            newOutputParam.Description = component.IsCanceledMachine[definitionIndex].Description;
            newOutputParam.Access = component.IsCanceledMachine[definitionIndex].Access;
            // Inserting at paramIndex instead of appending keeps the order of outputs the same as
            // the order of definitions.
            component.Params.RegisterOutputParam(newOutputParam, paramIndex);
            state = 221;
        }
        /// <summary>
        /// Loads the script text from the component's script file path, then branches on whether
        /// the component already has ScriptCode.
        /// </summary>
        private static void MuiResourceIdLookupMapEntrygetOutArgCount(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string scriptPath, ref string fileCode, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component)
        {
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.ReadAllText reads the whole file at once and throws if the path does not exist
            // or cannot be read. No existence check is made here, so that exception leaves this
            // step.
            string text = File.ReadAllText(scriptPath);
            fileCode = text;
            // A non-null ScriptCode gives 0 * 3 + 425 = 425; a null one gives 428, so the two
            // cases continue in different steps with fileCode already loaded.
            int nextState = ((component.ScriptCode != null) ? 0 : 1) * 3 + 425;
            state = nextState;
        }
        /// <summary>
        /// Tests the candidate runtime version against 1.1.1 and branches on the result.
        /// </summary>
        private static bool LooseARM(ref int state, ref int exitCode, ref int resumeState, ref object buffer, ref Version minimum, ref Version version, ref string suffix, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // System.Version compares component by component, and a missing build number counts as
            // lower than any given one. So 1.1.1 or 2.0 goes to 737, while 1.1 (no build) or 1.0.9
            // goes to 736.
            int nextState = ((version >= new Version(1, 1, 1)) ? 1 : 0) * 1 + 736;
            state = nextState;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Branches on whether the component's getInternalStoreContextInArray string has content:
        /// null or empty gives 1 * 1 + 225 = 226, anything else gives 225.
        /// </summary>
        private static void AssemblyFullNameSetCreationTimeUtc(ref int state, ref int exitCode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int paramIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param existingParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            int nextState = ((string.IsNullOrEmpty(component.getInternalStoreContextInArray) ? 1 : 0) * 1 + 225);
            state = nextState;
        }
        /// <summary>
        /// Last step of a routine: returns the text written to outputPath, so the file must already
        /// exist. File.ReadAllText throws if it is missing.
        /// </summary>
        private static string ToTupleEventIgnoreAttribute(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
        {
            string text = System.IO.File.ReadAllText(outputPath);
            // exitCode is set alongside the return value instead of a next state, which ends this
            // routine with the file's contents.
            exitCode = 0;
            return text;
        }
        /// <summary>
        /// Ends the routine by handing back the collected members list as built by the earlier
        /// steps. No copy is made, so the caller gets the same list object.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> getEnumNamesetTargetFrameworkName(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<UCOMIReflectMemberAccessMask> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator outerEnumerator, ref object item, ref object defaultValue, ref string name, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object annotation, ref string access, ref string label, ref bool isList, ref string hint, ref string doc, ref List<string> names, ref object target, ref object argument, ref object signature, ref object parameters, ref List<string> hints, ref object current, ref object inner, ref IEnumerator innerEnumerator, ref object entry, ref int offset, ref string nickname, ref bool hasDefault, ref string typeHint, CodeIDEPythonComponent component)
        {
            List<UCOMIReflectMemberAccessMask> result = members;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Stops the child process, then records exitCode 4 and resumeState 327 so the routine can
        /// carry on from step 327.
        /// </summary>
        private static void KeysNormalizedgetIsAppEarlierThanWindowsPhone(ref int state, ref int exitCode, ref int resumeState, Exception error, Process process)
        {
            // Process.Kill ends the process without waiting for it. Any output tasks reading its
            // streams may still be finishing when this step returns.
            process.Kill();
            exitCode = 4;
            resumeState = 327;
        }
        /// <summary>
        /// Chooses the next step from exists: true gives 0 * 4 + 667 = 667, false gives 671.
        /// </summary>
        private static List<string> NewLineHostEvidence(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string folder)
        {
            int nextState = ((exists ? 0 : 1) * 4 + 667);
            state = nextState;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// One pass of a loop over the lines of output. A successful MoveNext gives 1 * -4 + 574 =
        /// 570, where the line is handled; the end of the sequence gives 574.
        /// </summary>
        private static string AsyncRenewalRecordDelayedFixup(ref int state, ref int exitCode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            int nextState = ((enumerator.MoveNext() ? 1 : 0) * -4 + 574);
            state = nextState;
            string none = default;
            return none;
        }
        /// <summary>
        /// Fits the value returned by the Python function to the component's outputs, then starts
        /// the output loop at step 284.
        /// </summary>
        private static void DSASignatureDeformattersetTypeInformation(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object item, ref Type itemType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Python.Runtime.Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject function, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A non-tuple return is wrapped as a one-element tuple, so a script returning a single
            // value and one returning several are handled by the same loop.
            PyTuple tuple = PyTuple.IsTupleType(returned) ? new PyTuple(returned) : new PyTuple(new PyObject[] { returned });
            returnedTuple = tuple;
            // Only as many values as there are outputs are kept. A 3-tuple with 2 outputs gives a
            // count of 2, and the third value is dropped; a 1-tuple with 4 outputs gives 1, and
            // the remaining outputs get nothing here.
            int limit = Math.Min((int)returnedTuple.Length(), outputs.Count);
            outputCount = limit;
            int first = 0;
            // The output loop starts at index 0, so values are assigned to outputs in tuple order.
            outputIndex = first;
            state = 284;
        }
        /// <summary>
        /// Ends its routine with false and exitCode 0, whatever the runtime info holds.
        /// </summary>
        private static bool CANOFpfnDeferredFillIn(ref int state, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Climbs one directory level per pass during a search for a file or folder.
        /// </summary>
        private static string SerializeReply(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref string name, ref string directory, ref object lockObject, ref string entry, ref List<string>.Enumerator listEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> enumerator, ref string found, ref IEnumerator<string> innerEnumerator, ref string match, ref string resolved)
        {
            // Path.GetDirectoryName returns null at a root such as C:\ or /, which ends the climb.
            // For example, /a/b becomes /a and goes to 590, while / gives null and goes to 591.
            string parent = Path.GetDirectoryName(directory);
            directory = parent;
            int nextState = ((string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 590);
            state = nextState;
            string none = default;
            return none;
        }
        /// <summary>
        /// Finishes its routine with exitCode 0 and no further work; scriptPath, fileCode and the
        /// other variables keep the values earlier steps gave them.
        /// </summary>
        private static void ExceptionInitializeNewDomain(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string scriptPath, ref string fileCode, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Starts building the list of Python search paths: Rhino's Python paths first, then a
        /// site-packages folder chosen by platform, then the component's own extra paths.
        /// </summary>
        private static List<string> addTracingStatusChangedGuest(ref int state, ref int exitCode, ref int resumeState, ref List<string> paths, ref string sitePackages, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The platform is checked once and reused, both for choosing the site-packages source
            // and for the next state.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> list = new List<string>();
            paths = list;
            // rhinoPyPath is a static field, so this assignment is seen by every component
            // instance and by later steps that read it.
            rhinoPyPath = getMaxCharCountDeclaredProperties();
            // Blank or whitespace values are skipped, so a missing Rhino Python location adds
            // nothing instead of an empty entry.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))paths.AddRange(component.AppContextDefaultValuesCallBackHelper(rhinoPyPath));
            string path = isWindows ? getUsageAllowedBackground() : setAsITraceLoggingChannel();
            sitePackages = path;
            if (!string.IsNullOrWhiteSpace(sitePackages)) paths.Add(sitePackages);
            // Entries are only appended, never checked here, so a folder that appears in two
            // sources is listed twice.
            paths.AddRange(component.getLengthInTextElementsgetSubcategory());
            // Windows gives 1 * 1 + 705 = 706 and other systems give 705, so each platform
            // continues with its own step.
            int nextState = ((isWindows ? 1 : 0) * 1 + 705);
            state = nextState;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// The condition 1 != 0 is always true, so the flag is always 0 and this step always moves
        /// to 662.
        /// </summary>
        private static List<string> CustomAttributeNativeBuffer(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string folder)
        {
            int nextState = ((1 != 0) ? 0 : 1) * 1 + 662;
            state = nextState;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Ends the path search by adding the current path and returning the list. No duplicate
        /// check happens in this step; that test is made in a separate step before it.
        /// </summary>
        private static List<string> setCalendarWeekRuleFCanCreate(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string folder)
        {
            paths.Add(path);
            List<string> result = paths;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Prepares empty containers for the positional and keyword arguments of the Python call
        /// before the argument-filling steps from 265 onward. Both are created fresh, so nothing
        /// from an earlier run is carried over.
        /// </summary>
        private static void setMaxDegreeOfParallelismExecuteSynchronously(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object item, ref Type itemType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Python.Runtime.Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject function, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            List<PyObject> argumentList = new List<PyObject>();
            arguments = argumentList;
            PyDict keywordDict = new PyDict();
            keywords = keywordDict;
            state = 265;
        }
        /// <summary>
        /// Loop test for rebuilding outputs. While outputIndex is below the number of definitions
        /// it gives 205; once all are handled it gives 9 + 205 = 214.
        /// </summary>
        private static void IsolatedStorageFileStreamMakeArrayType(ref int state, ref int exitCode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int paramIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param existingParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            int nextState = (((outputIndex < component.IsCanceledMachine.Count) ? 0 : 1) * 9 + 205);
            state = nextState;
        }
        /// <summary>
        /// Moves straight to step 117 with no test or side effect.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> WillNotCorruptStateetwLog(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<UCOMIReflectMemberAccessMask> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator outerEnumerator, ref object item, ref object defaultValue, ref string name, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object annotation, ref string access, ref string label, ref bool isList, ref string hint, ref string doc, ref List<string> names, ref object target, ref object argument, ref object signature, ref object parameters, ref List<string> hints, ref object current, ref object inner, ref IEnumerator innerEnumerator, ref object entry, ref int offset, ref string nickname, ref bool hasDefault, ref string typeHint, CodeIDEPythonComponent component)
        {
            state = 117;
            List<UCOMIReflectMemberAccessMask> none = default;
            return none;
        }
        /// <summary>
        /// Branches on whether the script file already exists: present gives 27, absent gives 26.
        /// </summary>
        private static void IsVolatilegrfFlags(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref string folder, ref string fileName, ref string extension, ref string directory, ref string filePath, ref string header, ref string body, ref string imports, ref string code, ref string template, ref string name, ref string nickname, ref string description, ref string identifier, ref DefaultInterpolatedStringHandler builder, ref string inputs, ref string outputs, ref string content, ref string result, string source, string label, CodeIDEPythonComponent component)
        {
            int nextState = ((File.Exists(filePath) ? 1 : 0) * 1 + 26);
            state = nextState;
        }
        /// <summary>
        /// Ends a string comparison by returning the equal flag that earlier steps computed; left,
        /// right and comparison are not used here.
        /// </summary>
        private static bool MetadataSectionLocalPathImpersonationQueryResult(ref int state, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool result = equal;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Finishes its routine with exitCode 0 and changes nothing else.
        /// </summary>
        private static void HijriAdjustmentObjectComparer(ref int state, ref int exitCode, ref int resumeState, ref string folder, ref bool exists, ref string path, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Branches on whether the argument value is a tuple: a tuple gives 269, anything else
        /// gives 1 + 269 = 270.
        /// </summary>
        private static void getModuleHandleITaskCompletionAction(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object item, ref Type itemType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Python.Runtime.Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject function, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = ((isTuple ? 0 : 1) * 1 + 269);
            state = nextState;
        }
        /// <summary>
        /// Returns the Grasshopper exposure level tertiary, which places the component in the third
        /// group of its toolbar panel.
        /// </summary>
        private static GH_Exposure AllCriticalInvalidCastException(ref int state, ref int exitCode, ref int resumeState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitCode = 0;
            return exposure;
        }
        /// <summary>
        /// Clears the suffix before the version checks, then branches on the process bitness.
        /// </summary>
        private static bool getWriteSoapLanguage(ref int state, ref int exitCode, ref int resumeState, ref object buffer, ref Version minimum, ref Version version, ref string suffix, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // target is a ref alias of suffix, so writing target writes the caller's suffix.
            ref string target = ref suffix;
            char[] empty = new char[0];
            object boxed = empty;
            buffer = boxed;
            // A string built from a zero-length char array has length zero, so suffix holds no
            // characters afterwards.
            target = new string(empty);
            // A 64-bit process gives 1 * 1 + 727 = 728 and a 32-bit one gives 727.
            int nextState = ((Environment.Is64BitProcess ? 1 : 0) * 1 + 727);
            state = nextState;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Releases the Python function object and ends the routine with exitCode 4, so function
        /// must not be used by any later step.
        /// </summary>
        private static void KeyValuePairComparatorSetConfigurationBytes(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputs, ref List<UCOMIReflectMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object item, ref Type itemType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Python.Runtime.Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject function, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            function.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Avoids duplicate search paths: a candidate already in the list gives 678, a new one
        /// gives 677. List.Contains compares strings by exact characters, so C:\Py and c:\py both
        /// count as new.
        /// </summary>
        private static List<string> GetDocumentationByteTokenEncoding(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string folder)
        {
            int nextState = ((paths.Contains(candidate) ? 1 : 0) * 1 + 677);
            state = nextState;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Ends its routine with exitCode 3 and a null result; no version or path is returned.
        /// </summary>
        private static string CrossAppDomainDelegateNamedArguments(ref int state, ref int exitCode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string major, ref string minor, ref string version, ref string path, ref IDisposable disposable)
        {
            exitCode = 3;
            string none = default;
            return none;
        }
        /// <summary>
        /// The expression reduces to 35 or 37. With at least one entry, (1 - 1) * -1 * 2 + 35 = 35;
        /// with none, (0 - 1) * -1 * 2 + 35 = 37.
        /// </summary>
        private static void DynamicPropertyHolderDuplicateWaitObjectException(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            int nextState = (((component.GetRegisteredWellKnownClientTypesCOREREMOTING.Count > 0 ? 1 : 0) + - 1) * -1 * (7 - 5) + 35);
            state = nextState;
        }
        /// <summary>
        /// Moves straight to step 750 and returns a placeholder value that the caller does not use
        /// as the result.
        /// </summary>
        private static bool setInheritedObjectAceTypeSegment(ref int state, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            state = 750;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Tests whether the component's stored text has content. The built string has length zero,
        /// so any text with characters goes to 12 and a zero-length one goes to 13. A null text
        /// also compares unequal and so also goes to 12.
        /// </summary>
        private static string IsGenericMethodConvI(ref int state, ref int exitCode, ref int resumeState, ref object buffer, CodeIDEPythonComponent component)
        {
            string text = component.AssemblyRequestEntryFieldIdHMACRIPEMD;
            char[] empty = new char[0];
            object boxed = empty;
            buffer = boxed;
            int flag = ((text != new string(empty)) ? 0 : 1);
            int nextState = flag * 1 + 12;
            state = nextState;
            string none = default;
            return none;
        }
        /// <summary>
        /// Chooses how the Python result is handed to output outputIndex, based on its type. A
        /// match with TokenSystemAudit gives 312, and anything else gives 9 + 312 = 321.
        /// </summary>
        private static void LongPathHelperDefaultLevel(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject result, IGH_DataAccess dataAccess, int outputIndex)
        {
            int flag;
            if (result.IsInstance(TokenSystemAudit)) flag = 0; else {
                flag = 1;
            }
            int nextState = flag * 9 + 312;
            state = nextState;
        }
        /// <summary>
        /// Releases the enumerator over candidate runtime paths and ends the routine with exitCode
        /// 3 and a null list.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ObjectStringHeaders(ref int state, ref int exitCode, ref int resumeState, Exception error, ref bool isWindows, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string name, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct; disposing it through the ref updates the caller's
            // copy.
            enumerator.Dispose();
            exitCode = 3;
            List<CodeIDEPythonComponent.PyRuntimeInfo> none = default;
            return none;
        }
        /// <summary>
        /// Writes the script file into the component's script folder under its identifier, then
        /// ends the routine.
        /// </summary>
        private static void AccessRightTypeVTSTREAMEDOBJECT(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitCode = 0;
        }
        /// <summary>
        /// Reads the item the enumerator is on and branches on whether a static member of
        /// MonitoringSurvivedMemorySizeCOMServerThreadingModel is set: set gives 154, unset gives
        /// 153.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> getUnrestrictedImportAsX(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<UCOMIReflectMemberAccessMask> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator outerEnumerator, ref object item, ref object defaultValue, ref string name, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object annotation, ref string access, ref string label, ref bool isList, ref string hint, ref string doc, ref List<string> names, ref object target, ref object argument, ref object signature, ref object parameters, ref List<string> hints, ref object current, ref object inner, ref IEnumerator innerEnumerator, ref object entry, ref int offset, ref string nickname, ref bool hasDefault, ref string typeHint, CodeIDEPythonComponent component)
        {
            // Current is only valid after MoveNext has returned true, so this step must run only
            // on that branch of the loop.
            object next = enumerator.Current;
            current = next;
            int flag;
            if (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.EnumCategoriesFlagsGetSerializableMembers != null)flag = 1;else {
                flag = 0;
            }
            int nextState = flag * 1 + 153;
            state = nextState;
            List<UCOMIReflectMemberAccessMask> none = default;
            return none;
        }
        /// <summary>
        /// Passes path to the component's GetAppIdLargestWindowHeight and ends the routine with
        /// exitCode 0.
        /// </summary>
        private static void getIsAbstractgetLoaderExceptions(ref int state, ref int exitCode, ref int resumeState, ref string folder, ref bool exists, ref string path, CodeIDEPythonComponent component)
        {
            component.GetAppIdLargestWindowHeight(path);
            exitCode = 0;
        }
        /// <summary>
        /// Branches on the static pyRuntimeInfo: if a runtime is already recorded it goes to 507,
        /// otherwise to 506.
        /// </summary>
        private static void AssignDelegatesetTimeSeparator(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute stateMachine, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            int flag;
            if (pyRuntimeInfo != null)flag = 1;else {
                flag = 0;
            }
            int nextState = flag * 1 + 506;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether a static member of
        /// MonitoringSurvivedMemorySizeCOMServerThreadingModel is set: set gives 89, unset gives
        /// 88.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> DefaultDllImportSearchPathsAttributeIReadOnlyDictionary(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<UCOMIReflectMemberAccessMask> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator outerEnumerator, ref object item, ref object defaultValue, ref string name, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object annotation, ref string access, ref string label, ref bool isList, ref string hint, ref string doc, ref List<string> names, ref object target, ref object argument, ref object signature, ref object parameters, ref List<string> hints, ref object current, ref object inner, ref IEnumerator innerEnumerator, ref object entry, ref int offset, ref string nickname, ref bool hasDefault, ref string typeHint, CodeIDEPythonComponent component)
        {
            int flag;
            if (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.DangerousGetHandlegetSchemaVersion != null)flag = 1;else {
                flag = 0;
            }
            int nextState = flag * 1 + 88;
            state = nextState;
            List<UCOMIReflectMemberAccessMask> none = default;
            return none;
        }
        /// <summary>
        /// Moves straight to step 356 with no test or side effect.
        /// </summary>
        private static bool IChannelsetUserQuota(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string code, ref string path, ref HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object scope, ref object module, ref object modules, ref IEnumerator outerEnumerator, ref object item, ref IEnumerator enumerator, ref object current, ref string name, ref IDisposable disposable, ref int count, ref string moduleName, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            state = 356;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Looks at the failure from a finished task. With no inner exception it goes to 243; with
        /// one it goes to 1 * -2 + 243 = 241, where that inner exception can be handled.
        /// </summary>
        private static void NotSupportedInComparableTypeFastCall(ref int state, ref int exitCode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            int flag;
            if (failure.InnerException == null)flag = 0;else {
                flag = 1;
            }
            int nextState = (flag * -2 + 243);
            state = nextState;
        }
    }
}
