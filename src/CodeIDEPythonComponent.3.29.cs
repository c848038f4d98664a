/*
 * Static step methods for a Grasshopper component that runs Python scripts: they gather input and
 * output parameters, locate the script and its folder, hold the Python GIL, call Python functions
 * and write converted values back to Grasshopper outputs. Each step does one small piece of work
 * on the caller's locals, which it receives by ref, and then picks what runs next by writing an
 * integer into state. A step ends the sequence instead by writing exitState, and some steps also
 * set resumeState. Steps that share one long signature belong to the same sequence and read and
 * write the same set of locals. State outside the arguments lives on the component, mainly the
 * ApplicationTrustISOEncoder parameter collection and the PropertyXmlNsForClrType field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.src.CaseInsensitiveHashCodeProviderCreated;
using GhostWriter.src.getIsCompliantLUNARETOCHN;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Common;
using NuGetPackageIdentity = NuGet.Packaging.Core.PackageIdentity;

using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Opens the run over the component's parameters: splits ApplicationTrustISOEncoder into
        /// input and output lists, gives each input one slot in inputValues and resets both walk
        /// indices, then moves to 261. Most ref arguments are unused here; they exist because every
        /// step in this sequence shares one signature.
        /// </summary>
        private static void AuditRuleInternalEncoderBestFitFallbackBuffer(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object context, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref MethodInfo getter, ref object target, ref Type targetType, ref object member, ref MethodInfo accessor, ref object[] accessorArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int argumentIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Where tests IsInput and IsOutput separately, so a parameter with both flags set
            // lands in both lists. ToList takes a snapshot, so later changes to the component's
            // collection do not shift indices during this run.
            List<HasIdDS> inputParams = component.ApplicationTrustISOEncoder.Where(param => param.IsInput).ToList();
            inputs = inputParams;
            List<HasIdDS> outputParams = component.ApplicationTrustISOEncoder.Where(param => param.IsOutput).ToList();
            outputs = outputParams;
            // The array length equals the number of inputs, so inputValues[i] lines up with
            // inputs[i]. With no inputs the array is empty.
            object[] values = new object[inputs.Count];
            inputValues = values;
            // Both indices start at 0 so the following steps walk inputs and outputs from their
            // first element.
            int inputStart = 0;
            inputIndex = inputStart;
            int outputStart = 0;
            outputIndex = outputStart;
            state = 261;
        }
        /// <summary>
        /// Only sets exitState to 3. It leaves state untouched and ignores every other argument,
        /// including the task, awaiter and GIL handles.
        /// </summary>
        private static void TwoLetterISOLanguageNameConstructor(ref int state, ref int exitState, ref int resumeState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            exitState = 3;
        }
        /// <summary>
        /// Clears the settings stored on the component and ends with exitState 0. It undoes
        /// GenerateKeyTraceLoggingEventTypes, which stores settings in the same field.
        /// </summary>
        private static void getIsTypeSpecRegisteredWaitHandleSafe(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.PropertyXmlNsForClrType = null;
            exitState = 0;
        }
        /// <summary>
        /// Starts the list branch of output conversion. It wraps pyValue as a Python list and
        /// copies its elements into a managed List&lt;PyObject&gt;, then goes to 313 for an empty
        /// list or 314 otherwise. The single-value branch with the same signature is
        /// SiteServerAuthorityCorElementType.
        /// </summary>
        private static void typeLargeObjectHeapCompactionMode(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int index)
        {
            List<PyObject> itemList = new PyList(pyValue).ToList(); items = itemList;
            state = items.Count == 0 ? 313 : 314;
        }
        /// <summary>
        /// Chooses 465 when function is callable and 466 when it is not. function must already hold
        /// an object, because calling IsCallable on a null reference throws. The returned null is a
        /// placeholder; any real result comes from a later step.
        /// </summary>
        private static PyObject getDisallowBindingRedirectsChannelUris(ref int state, ref int exitState, ref int resumeState, ref PyObject function, PyModule module, string name)
        {
            state = function.IsCallable() ? 465 : 466;
            return null;
        }
        /// <summary>
        /// Moves on to 339 with no condition. The false it returns is a placeholder, not the answer
        /// of the name search that this signature carries.
        /// </summary>
        private static bool TypeTokenGetNames(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object value, ref System.Collections.IEnumerator valueEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string suffix, CodeIDEPythonComponent component)
        {
            state = 339;
            return false;
        }
        /// <summary>
        /// Calls the Python function with no arguments and keeps the returned object in result,
        /// then moves to 429. Python.NET calls must run while the GIL is held; in this sequence
        /// getApplicationIdentityFXAssembly is the step that takes the GIL into gil.
        /// </summary>
        private static bool GetSerializationInfoSetShadowCopyFiles(ref int state, ref int exitState, ref int resumeState, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox boundingBox, ref object boxedBox, ref bool isValid, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            PyObject invoked = function.Invoke(); result = invoked;
            state = 429;
            return false;
        }
        /// <summary>
        /// Goes to 605 when the runtime is reported available and to 604 otherwise. version and
        /// info are not read here.
        /// </summary>
        private static void ConsoleApplicationARM(ref int state, ref int exitState, ref int resumeState, ref string version, bool isAvailable, PyRuntimeInfo info)
        {
            state = isAvailable ? 605 : 604;
        }
        /// <summary>
        /// Moves on to 507 with no condition; the false return is a placeholder.
        /// </summary>
        private static bool getIsEnumICollection(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref byte[] data, ref VTFILETIMEGetUnmanagedType settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            state = 507;
            return false;
        }
        /// <summary>
        /// Advances the loop over names: 167 while nameEnumerator yields another item, 171 once it
        /// is exhausted. An empty sequence goes straight to 171.
        /// </summary>
        private static List<HasIdDS> getObjRefDebuggingModes(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<HasIdDS> parameters, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string source, ref Py.GILState gil, ref object module, ref object inputs, ref object outputs, ref System.Collections.IEnumerator inputEnumerator, ref object input, ref object output, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref System.Collections.IEnumerator outputEnumerator, ref string name, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object value, ref string key, ref string hint, ref bool isList, ref string typeName, ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator nameEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            state = nameEnumerator.MoveNext() ? 167 : 171;
            return default;
        }
        /// <summary>
        /// Ends with exitState 4 and also records 702 in resumeState. Unlike the plain exits
        /// elsewhere, this exit stores a step to continue at.
        /// </summary>
        private static string BlobDataSuppressIldasmAttribute(ref int state, ref int exitState, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string name, ref string version, ref string path, ref IDisposable disposable)
        {
            exitState = 4;
            resumeState = 702;
            return default;
        }
        /// <summary>
        /// Single-value output path: converts pyValue to a managed object through
        /// AsManagedObject(typeof(object)), writes it to output slot index and finishes with
        /// exitState 0. The value is also kept in the value local.
        /// </summary>
        private static void SiteServerAuthorityCorElementType(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int index)
        {
            object managedValue = pyValue.AsManagedObject(typeof(object)); value = managedValue;
            dataAccess.SetData(index, value);
            exitState = 0;
        }
        /// <summary>
        /// First step of parameter discovery: starts an empty parameter list, resolves the script's
        /// file path, and goes to 54 when that file exists or to 53 when it does not.
        /// </summary>
        private static List<HasIdDS> UriCallConvMask(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<HasIdDS> parameters, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string source, ref Py.GILState gil, ref object module, ref object inputs, ref object outputs, ref System.Collections.IEnumerator inputEnumerator, ref object input, ref object output, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref System.Collections.IEnumerator outputEnumerator, ref string name, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object value, ref string key, ref string hint, ref bool isList, ref string typeName, ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator nameEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            List<HasIdDS> list = new List<HasIdDS>(); parameters = list;
            string path = component.GetScriptFilePath(); scriptPath = path;
            state = File.Exists(scriptPath) ? 54 : 53;
            return default;
        }
        /// <summary>
        /// Releases the candidate enumerator and ends with exitState 3.
        /// List&lt;string&gt;.Enumerator is a struct, so the copy disposed here is the caller's own
        /// variable, passed by ref.
        /// </summary>
        private static string GetTypeLibGuidForAssemblywCode(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> candidates, ref string directory, ref string result, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string path, ref string[] paths, ref int pathIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string found)
        {
            candidateEnumerator.Dispose();
            exitState = 3;
            return default;
        }
        /// <summary>
        /// Uses the script file's folder as the working directory. GetDirectoryName returns null
        /// for a root path, and IsNullOrWhiteSpace treats null, empty and blank alike, so any of
        /// these goes to 389. A usable string goes to 388. The follow-up check in
        /// dictionarygetTotalHours also sends a missing folder to 389, so both failures share one
        /// branch.
        /// </summary>
        private static string SetAuditRuleUnmarshal(ref int state, ref int exitState, ref int resumeState, ref object syncRoot, ref string workingDirectory, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
            string directory = Path.GetDirectoryName(component.GetScriptFilePath()); workingDirectory = directory;
            state = string.IsNullOrWhiteSpace(workingDirectory) ? 389 : 388;
            return default;
        }
        /// <summary>
        /// Walks the regex matches: 686 while another match remains, 694 when none are left.
        /// </summary>
        private static string SystemAuditObjectAddAudit(ref int state, ref int exitState, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string name, ref string version, ref string path, ref IDisposable disposable)
        {
            state = matchEnumerator.MoveNext() ? 686 : 694;
            return default;
        }
        /// <summary>
        /// Only ends the sequence with exitState 0.
        /// </summary>
        private static void FilterNameAccountSchemaAdminsSid(ref int state, ref int exitState, ref int resumeState)
        {
            exitState = 0;
        }
        /// <summary>
        /// Records the name and ends with exitState 0. HashSet.Add ignores a name that is already
        /// present, so duplicates are stored once without error.
        /// </summary>
        private static void ControlKeyStatesetGuid(ref int state, ref int exitState, ref int resumeState, ref int length, ref string name, HashSet<string> names)
        {
            names.Add(name);
            exitState = 0;
        }
        /// <summary>
        /// Branches on the static field setPreviousApplicationIdentitygetResourceExposureLevel: 550
        /// when it is set, 551 when it is null.
        /// </summary>
        private static Task SettingcFuncs(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            state = setPreviousApplicationIdentitygetResourceExposureLevel != null ? 550 : 551;
            return default;
        }
        private static List<HasIdDS> WindowsAccountTypeAccessAllowedCompound(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<HasIdDS> parameters, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string source, ref Py.GILState gil, ref object module, ref object inputs, ref object outputs, ref System.Collections.IEnumerator inputEnumerator, ref object input, ref object output, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref System.Collections.IEnumerator outputEnumerator, ref string name, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object value, ref string key, ref string hint, ref bool isList, ref string typeName, ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator nameEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            exitState = 4;
            return default;
        }
        /// <summary>
        /// Loop step over the list enumerator: 753 while items remain, 756 at the end.
        /// </summary>
        private static List<string> NativeStackRegisterLocalFindAndPop(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            state = enumerator.MoveNext() ? 753 : 756;
            return default;
        }
        /// <summary>
        /// Checks whether the Python call's result is an instance of the Python type held in
        /// LoopGetPermission. A match goes to 277, anything else to 286.
        /// </summary>
        private static void ICustomFactoryopMultiply(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object context, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref MethodInfo getter, ref object target, ref Type targetType, ref object member, ref MethodInfo accessor, ref object[] accessorArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int argumentIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = result.IsInstance(LoopGetPermission) ? 277 : 286;
        }
        /// <summary>
        /// Cuts name down to its first length characters, then goes to 334 if what remains is blank
        /// or 333 otherwise. For example, name "ab = 1" with length 3 gives "ab " and goes to 333,
        /// while length 0 gives "" and goes to 334. Substring throws if length is negative or
        /// longer than name.
        /// </summary>
        private static void ApplicationEvidenceCurrentThreadRequiresSecurityContextCapture(ref int state, ref int exitState, ref int resumeState, ref int length, ref string name, HashSet<string> names)
        {
            string trimmed = name.Substring(0, length); name = trimmed;
            state = string.IsNullOrWhiteSpace(name) ? 334 : 333;
        }
        /// <summary>
        /// Stores the read settings on the component, then exits with exitState 4 and resumeState
        /// 506. The stored value stays there until getIsTypeSpecRegisteredWaitHandleSafe clears it.
        /// </summary>
        private static bool GenerateKeyTraceLoggingEventTypes(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref byte[] data, ref VTFILETIMEGetUnmanagedType settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.PropertyXmlNsForClrType = settings;
            exitState = 4;
            resumeState = 506;
            return false;
        }
        /// <summary>
        /// Returns the found flag gathered by earlier steps and ends with exitState 0. This is the
        /// only step in its sequence shown returning a real value.
        /// </summary>
        private static bool IRuntimeEvidenceFactoryOrder(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object value, ref System.Collections.IEnumerator valueEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string suffix, CodeIDEPythonComponent component)
        {
            bool result = found;
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Takes the lock on syncRoot before touching the Python engine. Monitor.Enter sets
        /// lockTaken to true only once the lock is held, which lets a later step release it only
        /// when it was actually taken; lockTaken must be false on entry. It then goes to 547 if the
        /// engine is initialized or 549 if not.
        /// </summary>
        private static Task PercentGroupSeparatorObjectAceTypePresent(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            Monitor.Enter(syncRoot, ref lockTaken);
            state = PythonEngine.IsInitialized ? 547 : 549;
            return default;
        }
        /// <summary>
        /// Only sets exitState to 4; state and every other argument are left untouched.
        /// </summary>
        private static void LdargLIBFLAGFHIDDEN(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string code, ref Py.GILState gil, ref object syncRoot, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component)
        {
            exitState = 4;
        }
        /// <summary>
        /// Reads the enumerator's current input into input. It then branches on a static member of
        /// HostExecutionContextEnumSByteTypeInfo: 62 when IResourceReaderAddOnLogMessage is null,
        /// 63 when it is set.
        /// </summary>
        private static List<HasIdDS> ComRedirectionProxyDynamicPartitionerForIndexRangeAbstract(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<HasIdDS> parameters, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string source, ref Py.GILState gil, ref object module, ref object inputs, ref object outputs, ref System.Collections.IEnumerator inputEnumerator, ref object input, ref object output, ref string inputName, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref System.Collections.IEnumerator outputEnumerator, ref string name, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int position, ref int count, ref object value, ref string key, ref string hint, ref bool isList, ref string typeName, ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator nameEnumerator, ref object current, ref int outputIndex, ref string outputName, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            object currentInput = inputEnumerator.Current; input = currentInput;
            state = CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.IResourceReaderAddOnLogMessage == null ? 62 : 63;
            return default;
        }
        /// <summary>
        /// Indexes the component's full parameter collection, not the filtered outputs list, so
        /// outputIndex must be within that collection's range or the indexer throws. Parameters
        /// flagged as outputs go to 216, all others to 222.
        /// </summary>
        private static void IConstructionReturnMessagegetOriginalException(ref int state, ref int exitState, ref int resumeState, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object syncRoot, CodeIDEPythonComponent component)
        {
            state = component.ApplicationTrustISOEncoder[outputIndex].IsOutput ? 216 : 222;
        }
        /// <summary>
        /// Loop bound over paths: 655 while pathIndex is still in range, 676 once it reaches
        /// paths.Length. An empty array goes straight to 676.
        /// </summary>
        private static string ClassNameCurrentUICulture(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> candidates, ref string directory, ref string result, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string path, ref string[] paths, ref int pathIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string found)
        {
            state = pathIndex < paths.Length ? 655 : 676;
            return default;
        }
        /// <summary>
        /// Acquires the Python GIL and keeps the handle in gil so a later step can release it by
        /// disposing the handle. It then moves to 428.
        /// </summary>
        private static bool getApplicationIdentityFXAssembly(ref int state, ref int exitState, ref int resumeState, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox boundingBox, ref object boxedBox, ref bool isValid, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            Py.GILState acquired = Py.GIL(); gil = acquired;
            state = 428;
            return false;
        }
        /// <summary>
        /// Releases the file enumerator and ends with exitState 3.
        /// </summary>
        private static string TraceOperationNotInitialized(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> candidates, ref string directory, ref string result, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string path, ref string[] paths, ref int pathIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string found)
        {
            fileEnumerator.Dispose();
            exitState = 3;
            return default;
        }
        /// <summary>
        /// Moves on to 527 with no condition; the false return is a placeholder.
        /// </summary>
        private static bool HStringMarshalerServerIdentity(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref object syncRoot, ref HashSet<string> names, ref DynamicPartitionerForArrayInvalidCultureName scanner, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
        {
            state = 527;
            return false;
        }
        /// <summary>
        /// Returns the collected names list itself, not a copy, and ends with exitState 0.
        /// </summary>
        private static List<string> ParameterBuilderwTypeFlags(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> names, ref bool lockTaken, ref string text, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string trimmed)
        {
            List<string> result = names;
            exitState = 0;
            return result;
        }
        /// <summary>
        /// A non-generic IEnumerator need not implement IDisposable, so the as-cast yields null in
        /// that case. The step goes to 375 when there is something to dispose and to 376 when there
        /// is not.
        /// </summary>
        private static bool ConstructorArgumentsRTDynamicMethod(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object value, ref System.Collections.IEnumerator valueEnumerator, ref object entry, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string suffix, CodeIDEPythonComponent component)
        {
            IDisposable disposableEnumerator = keyEnumerator as IDisposable; disposable = disposableEnumerator;
            state = disposable != null ? 375 : 376;
            return false;
        }
        /// <summary>
        /// Picks the branch by operating system: 809 on Windows, 808 elsewhere. left and right are
        /// not compared in this step.
        /// </summary>
        private static bool DXDSNgetElementIndex(ref int state, ref int exitState, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool result, string left, string right)
        {
            state = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 809 : 808;
            return false;
        }
        /// <summary>
        /// Releases the Python argument tuple and ends with exitState 3.
        /// </summary>
        private static void SameDomainInternalHigh(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object context, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref MethodInfo getter, ref object target, ref Type targetType, ref object member, ref MethodInfo accessor, ref object[] accessorArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int argumentIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            argumentTuple.Dispose();
            exitState = 3;
        }
        /// <summary>
        /// Goes to 454 when a Python function is present and 455 when function is null.
        /// </summary>
        private static bool getCurrencyNegativePatternXmlStringToSecurityObject(ref int state, ref int exitState, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject value, IGH_PreviewArgs args)
        {
            state = function != null ? 454 : 455;
            return false;
        }
        /// <summary>
        /// Ends with exitState 5 and records 743 in resumeState as the step to continue at.
        /// </summary>
        private static List<string> ISymbolWriterDefaultInterfaceAttribute(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> names, ref bool lockTaken, ref string text, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string trimmed)
        {
            exitState = 5;
            resumeState = 743;
            return default;
        }
        /// <summary>
        /// Both pipe reads start before the wait, because a child process that fills its stdout or
        /// stderr buffer would block while nobody reads it. The wait is then capped at 60000 ms, or
        /// 60 seconds. If the process has not exited by then, it is passed to
        /// ProfileSingleProcessCreateFromSignedFile before the reads are awaited.
        /// </summary>
        private static string CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNALSunday(ref int state, ref int exitState, ref int resumeState, ref object syncRoot, ref string workingDirectory, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
            var outputReadTask = process.StandardOutput.ReadToEndAsync(); outputTask = outputReadTask;
            var errorReadTask = process.StandardError.ReadToEndAsync(); errorTask = errorReadTask;
            bool exited = process.WaitForExit(60000);
            if (!exited) ProfileSingleProcessCreateFromSignedFile(process);
            // Result blocks until each stream reaches its end. Standard output is read to the end
            // and then discarded, so the pipe is drained, while standard error is kept in
            // errorText. The branch depends only on whether the wait finished in time: 398 if it
            // did, 397 if it timed out.
            _ = outputTask.Result;
            string error = errorTask.Result; errorText = error;
            state = exited ? 398 : 397;
            return default;
        }
        /// <summary>
        /// Checks for a duplicate before adding a name: 746 if the list already holds it, 745 if it
        /// is new. List.Contains compares ordinally and case-sensitively and scans the whole list.
        /// </summary>
        private static List<string> ApplicationTrustTypeNameBuilder(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> names, ref bool lockTaken, ref string text, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string trimmed)
        {
            state = names.Contains(name) ? 746 : 745;
            return default;
        }
        /// <summary>
        /// Second working-directory check, after the blank test in SetAuditRuleUnmarshal: an
        /// existing folder goes to 390, a missing one falls back to 389.
        /// </summary>
        private static string dictionarygetTotalHours(ref int state, ref int exitState, ref int resumeState, ref object syncRoot, ref string workingDirectory, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
            state = System.IO.Directory.Exists(workingDirectory) ? 390 : 389;
            return default;
        }
    }
}
