/*
 * Step functions for a Grasshopper component that runs Python code through Python.NET. Each step
 * does one small piece of a longer routine: finding a Python runtime from a configured path or an
 * environment search list, setting the engine home, turning Python lists into managed values,
 * building the argument list and locals for a Python call under the GIL, and walking regex or path
 * enumerators. Every local of a routine is passed by ref, so all steps of one routine read and
 * write the same variables, and a static pyRuntimeInfo is shared by several routines. A step picks
 * what runs next by writing a number into state, often as (condition ? 1 : 0) * k + base. The
 * caller must dispatch on that number and keep the ref variables alive between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using GhostWriter.Properties;
using LogSwitchObjectWithMapTyped = GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped;

namespace GhostWriter
{
    /// <summary>
    /// Represents the Python code execution component using the base IDE.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of the routine that builds a List&lt;LogSwitchObjectWithMapTyped&gt;; its long
        /// ref list matches RemoveMethodStoreTransactionOperationType, so both steps share the same
        /// locals. It writes nothing to state. Instead it sets resumeState to 0 and returns the
        /// accumulated entries list itself, not a copy, so later changes to entries show in the
        /// result.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> TraceLoggingTypeInfoIsCopyConstructed(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<LogSwitchObjectWithMapTyped> entries, ref string source, ref string[] lines, ref object scratch, ref string argumentText, ref Py.GILState gilState, ref object receiver, ref object argument, ref object invokeResult, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator matchEnumerator, ref string matchText, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool isOptional, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int columnIndex, ref object description, ref string typeName, ref string accessName, ref bool isList, ref string hint, ref string defaultValue, ref List<string> inputNames, ref object inputEntry, ref object outputEntry, ref object parameter, ref object access, ref List<string> outputNames, ref object nameValue, ref object typeValue, ref IEnumerator nameEnumerator, ref object current, ref int count, ref string label, ref bool found, ref string summary, CodeIDEPythonComponent component)
        {
            List<LogSwitchObjectWithMapTyped> result = entries;
            resumeState = 0;
            return result;
        }

        /// <summary>
        /// Starts the conversion of a Python object into managed items and stores the Python
        /// elements in items for the following steps.
        /// </summary>
        private static void getSandboxInteropAceQualifier(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object other, PyObject source, IGH_DataAccess dataAccess, int index)
        {
            // Wrapping source in PyList and calling ToList gives a List<PyObject> that the later
            // enumerator steps walk.
            List<PyObject> list = new PyList(source).ToList();
            items = list;
            // An empty list jumps to 301 and a non-empty one to 302. For example, a Python list
            // [1, 2] has Count 2, so (0)*1+301 becomes 1*1+301 = 302.
            state = ((items.Count == 0) ? 0 : 1) * 1 + 301;
        }

        /// <summary>
        /// Loop-advance step of the run routine; it moves step and index forward together and
        /// decides whether to process another entry of
        /// component.EnumInstallationReferencesSafeProvHandle.
        /// </summary>
        private static void UnrecognizedgetIterationCount(ref int state, ref int resumeState, ref int exitState, Exception error, ref object instance, ref List<LogSwitchObjectWithMapTyped> inputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref object[] inputValues, ref int index, ref int step, ref object target, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref Py.GILState gilState, ref List<PyObject> pythonArguments, ref PyDict locals, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextStep = step + 1;
            step = nextStep;
            int nextIndex = index + 1;
            index = nextIndex;
            // Goes back to 238 while entries remain, otherwise on to 250. With Count 3: after
            // index becomes 2, 1*-12+250 = 238 repeats the loop; after index becomes 3, 0*-12+250
            // = 250 leaves it.
            int nextState = ((index < component.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) * -12 + 250;
            state = nextState;
        }

        /// <summary>
        /// Step of runtime probing that checks whether the DLL path built earlier exists before the
        /// library path is worked out.
        /// </summary>
        private static PyRuntimeInfo BidiCategoryIEnumMoniker(ref int state, ref int resumeState, ref int exitState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo detected, ref string[] candidates, ref PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref string versionText, ref Exception caughtError, ref string message, string pythonHome, bool quiet)
        {
            string emptyPath = null;
            // libPath is cleared before the existence check, so a leftover value cannot reach the
            // branch that handles a missing DLL.
            libPath = emptyPath;
            // An existing dllPath goes to 515 and a missing one to 516. The returned default
            // PyRuntimeInfo is ignored; only state carries the outcome.
            state = (!File.Exists(dllPath) ? 1 : 0) * 1 + 515;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Cleanup step of the path-collecting routine: it ends the walk over results and returns
        /// null with resumeState 3 rather than a new state.
        /// </summary>
        private static string ArgumentOutOfRangeExceptiongetSourceLength(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> results, ref string current, ref string line, ref object scratch, ref string directory, ref List<string>.Enumerator resultEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string candidate, ref IEnumerator<string> pathEnumerator, ref string pathItem, ref IEnumerator<string> fileEnumerator, ref string fileItem, ref string result)
        {
            // List<string>.Enumerator is a struct. Because it is passed by ref, Dispose acts on
            // the caller's instance and not on a copy.
            resultEnumerator.Dispose();
            resumeState = 3;
            string value = null;
            return value;
        }

        /// <summary>
        /// Appends one call argument: the input value converted with ConverterExtension.ToPython
        /// when hasValue is set, or Python None otherwise. This keeps positions in pythonArguments
        /// aligned with inputs even for empty inputs.
        /// </summary>
        private static void SettingsSelectProperty(ref int state, ref int resumeState, ref int exitState, Exception error, ref object instance, ref List<LogSwitchObjectWithMapTyped> inputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref object[] inputValues, ref int index, ref int step, ref object target, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref Py.GILState gilState, ref List<PyObject> pythonArguments, ref PyDict locals, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            pythonArguments.Add(hasValue ? ConverterExtension.ToPython(inputValues[argumentIndex]) : PyObject.None);
            // Always goes on to 258, the step after a single argument is appended.
            state = 258;
        }

        /// <summary>
        /// First step of runtime discovery: it reads the configured Python path and branches on
        /// whether one is set.
        /// </summary>
        private static PyRuntimeInfo RestSystemDirectory(ref int state, ref int resumeState, ref int exitState, Exception error, ref bool found, ref List<string> searchPaths, ref string configuredPath, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmedEntry, ref List<string> expandedPaths, ref List<string> checkedPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidatePath, ref PyRuntimeInfo candidate, ref string message, ref PyRuntimeInfo result, string preferredVersion, CodeIDEPythonComponent component)
        {
            string path = bodyWithStateAndLocalGetInternalAppId();
            configuredPath = path;
            // A null or empty configured path goes to 482, which skips the configured location;
            // any other value goes to 481.
            state = (string.IsNullOrEmpty(configuredPath) ? 1 : 0) * 1 + 481;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Prepares the search list taken from an environment variable: it builds the variable name
        /// in a char buffer, splits the value into entries and sets up the index for the per-entry
        /// loop.
        /// </summary>
        private static PyRuntimeInfo getInheritedDescriptionMetadataEntryFieldId(ref int state, ref int resumeState, ref int exitState, Exception error, ref bool found, ref List<string> searchPaths, ref string configuredPath, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmedEntry, ref List<string> expandedPaths, ref List<string> checkedPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidatePath, ref PyRuntimeInfo candidate, ref string message, ref PyRuntimeInfo result, string preferredVersion, CodeIDEPythonComponent component)
        {
            char[] nameChars = new char[4];
            object buffer = nameChars;
            // The buffer is also kept in scratch, which is the shared slot the character writes
            // below go through; nameChars and scratch refer to the same array.
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(69u ^ 21u));
            ((char[])scratch)[1] = unchecked((char)(208u ^ 145u));
            ((char[])scratch)[2] = unchecked((char)(17u ^ 69u));
            ((char[])scratch)[3] = unchecked((char)(85u ^ 29u));
            // new string(nameChars) reads the buffer after the four writes through scratch, so the
            // name holds those characters.
            string variable = System.Environment.GetEnvironmentVariable(new string(nameChars));
            // A missing variable is replaced by an empty string so the Split below still runs
            // instead of failing on null.
            if (variable is null) {
                char[] emptyChars = new char[0];
                buffer = emptyChars;
                scratch = buffer;
                variable = new string(emptyChars);
            }
            // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. An empty value
            // splits into one empty entry, so pathEntries.Length is at least 1.
            string[] entries = variable.Split(new char[]{Path.PathSeparator});
            pathEntries = entries;
            int firstIndex = 0;
            entryIndex = firstIndex;
            // State 487 starts the per-entry loop with entryIndex at 0.
            state = 487;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Step of engine start-up that branches on whether a runtime has already been found.
        /// </summary>
        private static bool EventBuildergetNamespace(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> messages, ref object scratch, ref string text, ref bool succeeded, ref Exception caughtError, string pythonHome, CodeIDEPythonComponent component)
        {
            // A null pyRuntimeInfo goes to 629 and a found one to 630. The bool returned here is a
            // default and carries no result.
            state = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 629;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns component.CastclassRC unchanged as the routine's final value, with resumeState 0
        /// in place of a new state.
        /// </summary>
        private static string BltUnGenGcCallback(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref string text, CodeIDEPythonComponent component)
        {
            string value = component.CastclassRC;
            resumeState = 0;
            return value;
        }

        /// <summary>
        /// Sets up the walk over candidate directories: it starts an empty checkedPaths list and
        /// builds an enumerator over searchPaths filtered by a predicate and stripped of
        /// duplicates.
        /// </summary>
        private static PyRuntimeInfo DeleteSubKeyTreeEnabled(ref int state, ref int resumeState, ref int exitState, Exception error, ref bool found, ref List<string> searchPaths, ref string configuredPath, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmedEntry, ref List<string> expandedPaths, ref List<string> checkedPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidatePath, ref PyRuntimeInfo candidate, ref string message, ref PyRuntimeInfo result, string preferredVersion, CodeIDEPythonComponent component)
        {
            List<string> visited = new List<string>();
            checkedPaths = visited;
            // The predicate delegate is created once and cached in a static field through
            // ??=-style assignment, so later calls reuse it. Distinct means a path listed twice in
            // searchPaths is visited once.
            IEnumerator<string> enumerator = searchPaths.Where(ManifestBasedResourceGrovelerIntTypeInfo.OffsetgetKeyAvailable ?? (ManifestBasedResourceGrovelerIntTypeInfo.OffsetgetKeyAvailable = new Func<string, bool>(ManifestBasedResourceGrovelerIntTypeInfo.getAsBoolLibrary.EntityRefOr))).Distinct().GetEnumerator();
            pathEnumerator = enumerator;
            // Always goes on to 492, where the enumerator is advanced.
            state = 492;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Final step of the process-running routine that writes an empty outputFile and returns an
        /// empty string.
        /// </summary>
        private static string RequestingAssemblygetExceptionMessage(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent component)
        {
            // File.WriteAllText creates outputFile or truncates an existing one to zero length, so
            // the file is always left empty here.
            File.WriteAllText(outputFile, string.Empty);
            string result = string.Empty;
            resumeState = 0;
            return result;
        }

        /// <summary>
        /// Sets both resume and exit markers (5 and 308) instead of state, leaving the caller to
        /// choose where control goes next.
        /// </summary>
        private static void DQModuleResolveEventHandler(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object other, PyObject source, IGH_DataAccess dataAccess, int index)
        {
            resumeState = 5;
            exitState = 308;
        }

        /// <summary>
        /// Body of the loop that converts each Python element to targetType. It reads Current
        /// before calling MoveNext, so the enumerator must already be positioned on an element when
        /// this step is first entered.
        /// </summary>
        private static void setChannelCreateInstanceFrom(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object other, PyObject source, IGH_DataAccess dataAccess, int index)
        {
            // AsManagedObject converts the Python value to the requested .NET type.
            object managed = itemEnumerator.Current.AsManagedObject(targetType);
            current = managed;
            converted.Add(current);
            // Repeats at 304 while more elements remain and moves on to 306 when the list is
            // exhausted. With two elements, the first pass finds a second element and gives
            // 1*-2+306 = 304; the second pass gives 306.
            state = ((itemEnumerator.MoveNext() ? 1 : 0) * -2 + 306);
        }

        /// <summary>
        /// Checks whether the found runtime has a Python home before the engine is configured.
        /// </summary>
        private static void EncodingInfobodyWithStateAndIndex(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref string message, ref ResourceReaderGetSigOfFieldDef context, CodeIDEPythonComponent component)
        {
            // An empty PythonHome goes to 341, which skips assigning it; a set one goes to 340.
            state = ((string.IsNullOrEmpty(pyRuntimeInfo.PythonHome)) ? 1 : 0) * 1 + 340;
        }

        /// <summary>
        /// Applies the runtime's home directory to the engine and then checks whether an extra
        /// module search path was found.
        /// </summary>
        private static void HMACMDUnsafeDeserializeMethodResponse(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref string message, ref ResourceReaderGetSigOfFieldDef context, CodeIDEPythonComponent component)
        {
            // PythonEngine.PythonHome takes effect only when it is set before the engine is
            // initialized, so this step has to run before start-up.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty SysPath goes to 343 and a set one to 342.
            state = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 1 : 0) * 1 + 342;
        }

        /// <summary>
        /// Entry check of the asynchronous start-up routine: it branches on whether a runtime is
        /// already known.
        /// </summary>
        private static Task RefusedSetmresourceHelper(ref int state, ref int resumeState, ref int exitState, Exception error, ref object scratch, ref bool initialized, ref Task initializeTask, CodeIDEPythonComponent component)
        {
            // The test is the reverse of the one in EventBuildergetNamespace: a known runtime goes
            // to 313 and a null one to 314.
            state = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 313;
            Task result = default;
            return result;
        }

        /// <summary>
        /// Ends the output-parsing routine with a null result and resumeState 0.
        /// </summary>
        private static string CerPKCSMaskGenerationMethod(ref int state, ref int resumeState, ref int exitState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string description, ref string result, ref IDisposable disposable)
        {
            resumeState = 0;
            return null;
        }

        /// <summary>
        /// Leaves the Python lock after work done under Py.GIL.
        /// </summary>
        private static void ISafeSerializationDataReleaseMutex(ref int state, ref int resumeState, ref int exitState, Exception error, ref Task runTask, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception caughtError, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing the Py.GILState releases the interpreter lock taken earlier; resumeState 4
            // then hands control back to the caller.
            gilState.Dispose();
            resumeState = 4;
        }

        /// <summary>
        /// Unconditional jump to 276 with no other work.
        /// </summary>
        private static void STAQueueSegment(ref int state, ref int resumeState, ref int exitState, Exception error, ref object instance, ref List<LogSwitchObjectWithMapTyped> inputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref object[] inputValues, ref int index, ref int step, ref object target, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref Py.GILState gilState, ref List<PyObject> pythonArguments, ref PyDict locals, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = 276;
        }

        /// <summary>
        /// Sets resumeState 3 and exitState 377 and returns no value.
        /// </summary>
        private static string UnregisterDynamicPropertymessage(ref int state, ref int resumeState, ref int exitState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            resumeState = 3;
            exitState = 377;
            string value = default;
            return value;
        }

        /// <summary>
        /// Ends its routine with resumeState 0 and no other change.
        /// </summary>
        private static void ContinueParsingGetRegisteredActivatedClientTypes(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref string message, ref ResourceReaderGetSigOfFieldDef context, CodeIDEPythonComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Loop test for building call arguments.
        /// </summary>
        private static void getImportPathUIFamilyCodePage(ref int state, ref int resumeState, ref int exitState, Exception error, ref object instance, ref List<LogSwitchObjectWithMapTyped> inputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref object[] inputValues, ref int index, ref int step, ref object target, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref Py.GILState gilState, ref List<PyObject> pythonArguments, ref PyDict locals, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // While argumentIndex is below inputs.Count it goes to 254 (1*-6+260), which adds
            // another argument; once every input is handled it goes to 260. With 2 inputs, indices
            // 0 and 1 go to 254 and index 2 goes to 260.
            state = ((argumentIndex < inputs.Count) ? 1 : 0) * -6 + 260;
        }

        /// <summary>
        /// Advances the directory enumerator used to collect paths.
        /// </summary>
        private static string CompoundAceTypeCompilerGlobalScopeAttribute(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> results, ref string current, ref string line, ref object scratch, ref string directory, ref List<string>.Enumerator resultEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string candidate, ref IEnumerator<string> pathEnumerator, ref string pathItem, ref IEnumerator<string> fileEnumerator, ref string fileItem, ref string result)
        {
            // Goes to 400 (1*-12+412) while more directories remain and to 412 when the walk ends.
            int nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -12 + 412;
            state = nextState;
            string value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether an enumerator was produced for the list routine.
        /// </summary>
        private static List<string> EndPrologFormatSerialization(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> items, ref object scratch, ref IEnumerator<string> enumerator, ref string current, ref string result, string value)
        {
            // A non-null enumerator goes to 467 and a null one to 468.
            int nextState = ((enumerator != null) ? 0 : 1) * 1 + 467;
            state = nextState;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Unconditional jump to 464.
        /// </summary>
        private static List<string> EventRegistrationTokenSystemX(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> items, ref object scratch, ref IEnumerator<string> enumerator, ref string current, ref string result, string value)
        {
            state = 464;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Prepares an empty argument list and an empty Python dictionary for locals before any
        /// inputs are converted.
        /// </summary>
        private static void ObjectMarshalerEncodingName(ref int state, ref int resumeState, ref int exitState, Exception error, ref object instance, ref List<LogSwitchObjectWithMapTyped> inputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref object[] inputValues, ref int index, ref int step, ref object target, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type helperType, ref object helperInstance, ref MethodInfo helperMethod, ref object[] helperArguments, ref Py.GILState gilState, ref List<PyObject> pythonArguments, ref PyDict locals, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            List<PyObject> arguments = new List<PyObject>();
            pythonArguments = arguments;
            PyDict scope = new PyDict();
            locals = scope;
            // Always goes to 253, where the argument loop begins.
            state = 253;
        }

        /// <summary>
        /// Checks a runtime description before its version is compared.
        /// </summary>
        private static bool NVTraceIgetUserEntryPoint(ref int state, ref int resumeState, ref int exitState, ref object scratch, ref Version installedVersion, ref Version requiredVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            // A runtime with no PythonDllPath goes to 539 and one with a path goes to 538. The
            // bool returned here is a default.
            state = ((string.IsNullOrEmpty(runtime.PythonDllPath)) ? 1 : 0) * 1 + 538;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Makes one dynamic call through a cached call site with receiver as the target and
        /// argumentText as the argument, keeping the result for later steps.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> RemoveMethodStoreTransactionOperationType(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<LogSwitchObjectWithMapTyped> entries, ref string source, ref string[] lines, ref object scratch, ref string argumentText, ref Py.GILState gilState, ref object receiver, ref object argument, ref object invokeResult, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator matchEnumerator, ref string matchText, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool isOptional, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int columnIndex, ref object description, ref string typeName, ref string accessName, ref bool isList, ref string hint, ref string defaultValue, ref List<string> inputNames, ref object inputEntry, ref object outputEntry, ref object parameter, ref object access, ref List<string> outputNames, ref object nameValue, ref object typeValue, ref IEnumerator nameEnumerator, ref object current, ref int count, ref string label, ref bool found, ref string summary, CodeIDEPythonComponent component)
        {
            // Target.Invoke runs the binder stored in the call site, so the member is resolved at
            // run time against whatever object receiver holds.
            object invoked = IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.SerializableSubcategoryMembershipEntry.Target.Invoke(IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.SerializableSubcategoryMembershipEntry, receiver, argumentText);
            invokeResult = invoked;
            // If the next call site has not been created yet it goes to 48 to create it; otherwise
            // it goes to 49 and uses the existing one.
            state = ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.GetGenericMethodDefinitionPKCS == null) ? 0 : 1) * 1 + 48;
            List<LogSwitchObjectWithMapTyped> result = default;
            return result;
        }

        /// <summary>
        /// Handles one entry from the environment search list: it trims it, expands it into
        /// candidate directories with TTTVoidTaskResult, adds them all to searchPaths and moves to
        /// the next entry.
        /// </summary>
        private static PyRuntimeInfo GetErrorDetailsGetDaylightChanges(ref int state, ref int resumeState, ref int exitState, Exception error, ref bool found, ref List<string> searchPaths, ref string configuredPath, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmedEntry, ref List<string> expandedPaths, ref List<string> checkedPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidatePath, ref PyRuntimeInfo candidate, ref string message, ref PyRuntimeInfo result, string preferredVersion, CodeIDEPythonComponent component)
        {
            string trimmed = entry.Trim();
            trimmedEntry = trimmed;
            List<string> expanded = component.TTTVoidTaskResult(trimmedEntry);
            expandedPaths = expanded;
            // AddRange keeps the expanded paths in search order, after those from earlier entries.
            searchPaths.AddRange(expandedPaths);
            int nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            // Loops back to 484 while entries remain and goes to 488 after the last one. With two
            // entries, entryIndex 1 gives 484 and entryIndex 2 gives 488.
            state = ((entryIndex < pathEntries.Length) ? 1 : 0) * -4 + 488;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Duplicate check before a value is added to the list.
        /// </summary>
        private static List<string> DependencyAttributeTrustManagerUIContext(ref int state, ref int resumeState, ref int exitState, Exception error, ref List<string> items, ref object scratch, ref IEnumerator<string> enumerator, ref string current, ref string result, string value)
        {
            // A value already in items goes to 453 and a new value to 452, so the same string is
            // not added twice through this path.
            state = ((items.Contains(value)) ? 1 : 0) * 1 + 452;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Calls a member by name on the Python module through the dynamic binder and keeps an
        /// enumerator over the result.
        /// </summary>
        private static bool getSelfAffectingThreadingContinueWhenAll(ref int state, ref int resumeState, ref int exitState, Exception error, ref string code, ref string moduleName, ref HashSet<string> importedNames, ref Py.GILState gilState, ref object scratch, ref object module, ref object attribute, ref object argument, ref IEnumerator itemEnumerator, ref object item, ref IEnumerator nameEnumerator, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string result, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // This call site converts the dynamic result to IEnumerable so the result can be
            // walked with a plain enumerator.
            getAllDataExportedTypes.getInstalledUICulturegetMonthNames = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            Func<CallSite, object, IEnumerable> convert = getAllDataExportedTypes.getInstalledUICulturegetMonthNames.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = getAllDataExportedTypes.getInstalledUICulturegetMonthNames;
            object buffer;
            // The invoke-member site is built once, when its static field is still null, and
            // reused on later passes.
            if (getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream == null) {
                char[] nameChars = new char[4];
                buffer = nameChars;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(84u ^ 35u));
                ((char[])scratch)[1] = unchecked((char)(81u ^ 48u));
                ((char[])scratch)[2] = unchecked((char)(73u ^ 37u));
                ((char[])scratch)[3] = unchecked((char)(5u ^ 110u));
                // InvokeMember with two argument infos covers the receiver and a single argument;
                // the member name comes from the buffer filled just above.
                getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(CSharpBinderFlags.None, new string(nameChars), null, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]{
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)}));
            }
            // The member is invoked on module with argument, the result is converted to
            // IEnumerable, and the enumerator is started. A result that cannot be enumerated fails
            // at run time in the conversion.
            IEnumerator enumerator = convert.Invoke(convertSite, getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream.Target.Invoke(getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream, module, argument)).GetEnumerator();
            itemEnumerator = enumerator;
            // Always goes to 569, where the items are walked.
            state = 569;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Saves new code on the component and then checks whether the stored code differs from a
        /// reference copy.
        /// </summary>
        private static void getCalendarTypeEVENTACTIVITYCTRLSETID(ref int state, ref int resumeState, ref int exitState, ref string code, ref bool changed, ref string currentCode, CodeIDEPythonComponent component)
        {
            // The new code is assigned first, so the read-back through
            // getUnderlyingFieldSetIterationContext sees the current value.
            component.EnumPropertiesGetSortKey = code;
            string storedCode = component.getUnderlyingFieldSetIterationContext();
            currentCode = storedCode;
            // An ordinal match with FullDateTimePatternToOACurrency goes to 644 and any difference
            // goes to 645. Ordinal comparison treats a change in letter case as a change.
            state = ((string.Equals(currentCode, component.FullDateTimePatternToOACurrency, StringComparison.Ordinal)) ? 0 : 1) * 1 + 644;
        }

        /// <summary>
        /// Returns the component icon from the project resources and finishes with resumeState 0.
        /// </summary>
        private static Bitmap HandleToInfoFirstPermissionThatFailed(ref int state, ref int resumeState, ref int exitState)
        {
            Bitmap icon = Resources.PythonCartoon2;
            resumeState = 0;
            return icon;
        }

        /// <summary>
        /// Skips an entry in the environment search loop without adding any paths, then applies the
        /// same loop test as GetErrorDetailsGetDaylightChanges (484 to continue, 488 to stop).
        /// </summary>
        private static PyRuntimeInfo GetCertHashStringIsPunctuation(ref int state, ref int resumeState, ref int exitState, Exception error, ref bool found, ref List<string> searchPaths, ref string configuredPath, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmedEntry, ref List<string> expandedPaths, ref List<string> checkedPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidatePath, ref PyRuntimeInfo candidate, ref string message, ref PyRuntimeInfo result, string preferredVersion, CodeIDEPythonComponent component)
        {
            int nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            state = ((entryIndex < pathEntries.Length) ? 1 : 0) * -4 + 488;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Builds the full DLL path from the runtime home and DLL file name, then branches on
        /// whether a library path is known.
        /// </summary>
        private static PyRuntimeInfo IsImportMethodImplAttributes(ref int state, ref int resumeState, ref int exitState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo detected, ref string[] candidates, ref PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref string versionText, ref Exception caughtError, ref string message, string pythonHome, bool quiet)
        {
            // Path.Combine joins PythonHome and VersionDll; if VersionDll is an absolute path,
            // that path is used on its own.
            string packagePath = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            dllPath = packagePath;
            // An empty PythonLib goes to 513 and a set one to 514.
            state = ((string.IsNullOrEmpty(runtime.PythonLib)) ? 0 : 1) * 1 + 513;
            PyRuntimeInfo info = default;
            return info;
        }

        /// <summary>
        /// Works out whether the regex match enumerator needs disposing after the walk.
        /// </summary>
        private static string AtCDataDestroyStructure(ref int state, ref int resumeState, ref int exitState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string description, ref string result, ref IDisposable disposable)
        {
            // The as cast gives null for an enumerator that does not implement IDisposable,
            // instead of throwing.
            IDisposable disposableEnumerator = matchEnumerator as IDisposable;
            disposable = disposableEnumerator;
            // A disposable enumerator goes to 438 to be disposed and a non-disposable one goes to
            // 439.
            state = ((disposable != null) ? 0 : 1) * 1 + 438;
            string text = default;
            return text;
        }
    }
}
