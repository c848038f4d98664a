/*
 * Holds one-step static functions that drive the Python component's state machines. Each step
 * takes the machine's locals by ref and does one action. It then either writes the next state
 * number into state, or sets exitKind (sometimes with resumeState) to end the step. Branches use
 * the form (condition ? 1 : 0) * k + base, so a false condition picks base and a true one picks
 * base + k. The steps cover taking and releasing the Python GIL, collecting sys.modules names,
 * probing the Python runtime and parsing its version, pointing Python.NET at its DLL, handing
 * Python results and preview callbacks to Grasshopper, and writing or copying the script. Shared
 * values live in the ref locals, in component members, and in static members such as
 * pyRuntimeInfo, pyExePath and pythonReadyThisSolve.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper component that provides an in-canvas Python IDE.
    /// This component allows direct, live execution within the Rhino environment.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the enumerator over the candidate names and sets exitKind to 3. The bool it
        /// returns is default(bool), false, and carries no result, so only exitKind tells the
        /// caller how to go on.
        /// </summary>
        private static bool FinallyDisposeNameEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string text, ref object lockObject, 
                ref HashSet<string> names, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI entry, ref IEnumerator<string> nameEnumerator, ref string name, 
                ref string prefix, ref bool found, CodeIDEPythonComponent component) { nameEnumerator.Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// Disposing the GILState releases the Python global interpreter lock taken for the
        /// sys.modules work. Until it is released, other threads that need the GIL cannot enter
        /// Python. This release exits with kind 4, where the other GIL release steps in this set
        /// use 3.
        /// </summary>
        private static bool FinallyReleaseGilForModules(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string folder, 
                ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object moduleObject, ref IEnumerator attributeEnumerator, 
                ref object attribute, ref string moduleName, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string prefix, CodeIDEPythonComponent component) { gil.Dispose(); exitKind = 4; return default; }
        /// <summary>
        /// Keeps the running host process in the shared process local for the steps that follow.
        /// The next state is 623 + 39 = 662. The string return is default (null) and is not a
        /// result.
        /// </summary>
        private static string StepGetCurrentProcess(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object lockObject, 
                ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string dllPath, ref string version, ref string exePath, ref string home, ref IDisposable disposable) 
        { Process current = Process.GetCurrentProcess(); process = current; state = 623 + 39; return default; }
        /// <summary>
        /// Ends the path search with null, not an empty string. Callers must test for null to
        /// detect that no path was found. None of the search locals are changed.
        /// </summary>
        private static string StepReturnNoPath(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref string path, 
                ref string root, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int index, 
                ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string result) { exitKind = 0; return null; }
        /// <summary>
        /// Branches on the RemoveAccessRuleSpecificZeroFreeCoTaskMemUnicode member reached through
        /// setLeaseTimegetCancellationToken on the type, not the instance, so every component sees
        /// the same value. Non-null gives 338 + 1 = 339 and null gives 338.
        /// </summary>
        private static bool StepCheckModuleCache(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string folder, 
                ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, 
                ref object moduleObject, ref IEnumerator attributeEnumerator, ref object attribute, ref string moduleName, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        { int next = (CodeIDEPythonComponent.setLeaseTimegetCancellationToken.RemoveAccessRuleSpecificZeroFreeCoTaskMemUnicode != null ? 1 : 0) * 1 + 338; state = next; return default; }
        /// <summary>
        /// Releases the GIL held while reading through the GH_IReader, then exits with kind 3. The
        /// read locals (data, settings, module, globals) are left as they are for the caller.
        /// </summary>
        private static bool FinallyReleaseGilAfterRead(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, 
                ref CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, 
                ref GH_Document ghDocument, ref string code, ref PyObject globals, ref Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) { gil.Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// A null and an empty string both count as no path and give state 584; any non-empty path
        /// gives 585. The path is stored in runtimePath before the test, so the caller sees the raw
        /// value either way. preferEmbedded and info are not read here.
        /// </summary>
        private static void StepQueryRuntimePath(ref int state, ref int exitKind, ref int resumeState, 
                ref string runtimePath, bool preferEmbedded, CodeIDEPythonComponent.PyRuntimeInfo info) 
        { string path = SetRaiseMethodPrograms(); runtimePath = path; state = 584 + (!string.IsNullOrEmpty(runtimePath) ? 1 : 0) * 1; }
        /// <summary>
        /// Leaves the parameter scan with exit kind 4 and returns a null list. The result local is
        /// not assigned, so whatever the caller holds in result is kept.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> StepExitParameterScan(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, 
                ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, 
                ref object member, ref object signature, ref string memberName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, 
                ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsByName, ref bool hasHints, ref string[] parts, ref int partIndex, 
                ref string part, ref Match match, ref int openParens, ref int closeParens, ref int start, ref int end, ref object parameters, ref string parameterName, 
                ref string parameterType, ref bool optional, ref string description, ref string accessText, ref List<string> names, ref object annotation, ref object defaultValue, ref object kind, 
                ref object emptyValue, ref List<string> seen, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int position, ref string label, 
                ref bool isList, ref string typeName, CodeIDEPythonComponent component) { exitKind = 4; return default; }
        /// <summary>
        /// Looks up the parameter at position index in getDirectorySectionDangerousGetHandle, so
        /// index must be a valid position there. Tree access gives state 234 and any other access
        /// (item or list) gives 235, which separates tree handling from the simpler paths.
        /// </summary>
        private static void StepCheckOutputAccess(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, 
                ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, 
                ref object[] arguments, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getListMethod, ref object[] listArguments, ref MethodInfo getTreeMethod, 
                ref object tree, ref Type treeType, ref object branch, ref MethodInfo getDataMethod, ref object[] dataArguments, 
                ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool isTuple, ref PyTuple resultTuple, ref PyObject result, 
                ref PyTuple itemTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, 
                Grasshopper.Kernel.IGH_DataAccess dataAccess) { var next = (component.getDirectorySectionDangerousGetHandle[index].Access == GH_ParamAccess.tree ? 0 : 1) + 234; state = next; }
        /// <summary>
        /// Converts the single Python value with AsManagedObject(typeof(object)), which lets
        /// Python.NET choose the CLR type. It passes the result to Grasshopper at outputIndex with
        /// SetData and ends with exit kind 0. The items, values and converted lists are not used on
        /// this path.
        /// </summary>
        private static void StepSetItemOutput(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, 
                ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object value, 
                PyObject item, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex) { value = item.AsManagedObject(typeof(object)); dataAccess.SetData(outputIndex, value); exitKind = 0; }
        /// <summary>
        /// Null, empty or whitespace-only names such as "  " give state 305, and anything else
        /// gives 306. The names set is passed in but not consulted, so duplicates are not caught at
        /// this step.
        /// </summary>
        private static void StepCheckNameNotBlank(ref int state, ref int exitKind, ref int resumeState, 
                ref int index, ref string name, HashSet<string> names) 
        { state = 305 + (!string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1; }
        /// <summary>
        /// Branches on whether the LoaderOptimizationgetInArgCount member reached through
        /// SoapTokengetAssemblyIsPrivate is set. It is read via the type, so the answer is shared
        /// by all instances. Non-null gives 109 and null gives 108.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> StepCheckParameterCache(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, 
                ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, 
                ref object member, ref object signature, ref string memberName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, 
                ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsByName, ref bool hasHints, ref string[] parts, ref int partIndex, 
                ref string part, ref Match match, ref int openParens, ref int closeParens, ref int start, ref int end, ref object parameters, ref string parameterName, 
                ref string parameterType, ref bool optional, ref string description, ref string accessText, ref List<string> names, ref object annotation, ref object defaultValue, ref object kind, 
                ref object emptyValue, ref List<string> seen, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int position, ref string label, 
                ref bool isList, ref string typeName, CodeIDEPythonComponent component) 
        { int next = (CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.LoaderOptimizationgetInArgCount != null ? 1 : 0) * 1 + 108; state = next; return default; }
        /// <summary>
        /// Releases the GIL taken for the preview callback and exits with kind 3. The callback's
        /// result stays in the result local and the handled flag stays as the caller set it.
        /// </summary>
        private static bool FinallyReleaseGilAfterPreview(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, 
                ref bool handled, CodeIDEPythonComponent component, PyObject callback, Grasshopper.Kernel.IGH_PreviewArgs args) { gil.Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// Stores the handle returned by HaveYearLeaseLifeTimeServiceProperty for processId. A zero
        /// handle gives 588 + 8 = 596, and any other value gives 588.
        /// </summary>
        private static string StepOpenProcessHandle(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint size, ref uint processId, 
                ref nint handle, ref string path, ref string folder, ref object lockObject, ref string result) { handle = HaveYearLeaseLifeTimeServiceProperty(processId); int next = (handle == System.IntPtr.Zero ? 1 : 0) * 8 + 588; state = next; return default; }
        /// <summary>
        /// The current key is added so that the name set records one entry per
        /// module. The loop then advances: when another key exists the next state is 322 (349 −
        /// 27), and when the keys are used up it is 349.
        /// </summary>
        private static bool StepAddEmptyNameAndAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string folder, 
                ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, 
                ref object moduleObject, ref IEnumerator attributeEnumerator, ref object attribute, ref string moduleName, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        { name = keyEnumerator.Current?.ToString(); PortableDefineEvent(names, name); int next = (keyEnumerator.MoveNext() ? 1 : 0) * -27 + 349; state = next; return default; }
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or malformed path, or
        /// one the process cannot access. All those cases therefore take state 26, and only an
        /// existing file at filePath takes 27.
        /// </summary>
        private static void StepCheckScriptFileExists(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, 
                ref string folder, ref string fileName, ref string filePath, ref string backupPath, ref string header, ref string imports, 
                ref string body, ref string footer, ref string content, ref string existing, ref string normalized, ref string tempPath, 
                ref string extension, ref string identifier, ref string title, ref string description, ref string category, 
                string source, string target, CodeIDEPythonComponent component) { state = 26 + (File.Exists(filePath) ? 1 : 0) * 1; }
        /// <summary>
        /// Stores the GILState in the shared gil local so that a later release step can dispose it.
        /// In Python.NET, each Py.GIL call is paired with one Dispose on the same thread. The next
        /// state is 446.
        /// </summary>
        private static void StepAcquireGil(ref int state, ref int exitKind, ref int resumeState, 
                Exception error, ref Py.GILState gil, CodeIDEPythonComponent component) 
        { var acquired = Py.GIL(); gil = acquired; state = 446; }
        /// <summary>
        /// Ends the compatibility check with true and exit kind 0. version, minimumVersion and text
        /// are not read, so reaching this step means the result is compatible.
        /// </summary>
        private static bool StepReturnCompatible(ref int state, ref int exitKind, ref int resumeState, 
                ref object lockObject, ref Version version, ref Version minimumVersion, ref string text, 
                CodeIDEPythonComponent.PyRuntimeInfo info) { var compatible = true; exitKind = 0; return compatible; }
        /// <summary>
        /// Sets exitKind to 5 and records 736 in resumeState. The result list and the seen set are
        /// not touched, so entries collected so far are kept.
        /// </summary>
        private static List<string> StepLeaveNameScan(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, 
                ref string path, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int index, 
                ref string line, 
                ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component) { exitKind = 5; resumeState = 736; return default; }
        /// <summary>
        /// Passes the component's getCultureSentinel value with the preview args to
        /// ConstrainedCopyFindFirst. The bool it returns becomes the step's result, with exit kind
        /// 0.
        /// </summary>
        private static bool StepDrawPreview(ref int state, ref int exitKind, ref int resumeState, 
                CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) { var drawn = component.ConstrainedCopyFindFirst(component.getCultureSentinel, args); exitKind = 0; return drawn; }
        /// <summary>
        /// Resets clippingBox to BoundingBox.Empty before branching, so a path that finds no box
        /// leaves an invalid box rather than a value left over from earlier. A null
        /// PolicyExceptionEncryptValue gives state 400, and a set one gives 399.
        /// </summary>
        private static bool StepBeginClippingBox(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref PyObject callback, ref Py.GILState gil, ref PyObject result, 
                ref object lockObject, ref BoundingBox box, ref object value, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component) 
        { clippingBox = Rhino.Geometry.BoundingBox.Empty; int next = (component.PolicyExceptionEncryptValue == null ? 1 : 0) * 1 + 399; state = next; return default; }
        /// <summary>
        /// Returns the same list instance the caller passed, not a copy, so later changes to that
        /// list show in the returned value too.
        /// </summary>
        private static List<string> StepReturnNames(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> names, ref bool includeAll, ref string path, 
                ref object lockObject, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string suffix) { var result = names; exitKind = 0; return result; }
        /// <summary>
        /// Exits the parameter parse like the scan exit: kind 4, a null list, and result left
        /// unassigned.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> StepExitParameterParse(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, 
                ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, 
                ref object member, ref object signature, ref string memberName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, 
                ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsByName, ref bool hasHints, ref string[] parts, ref int partIndex, 
                ref string part, ref Match match, ref int openParens, ref int closeParens, ref int start, ref int end, ref object parameters, ref string parameterName, 
                ref string parameterType, ref bool optional, ref string description, ref string accessText, ref List<string> names, ref object annotation, ref object defaultValue, ref object kind, 
                ref object emptyValue, ref List<string> seen, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int position, ref string label, 
                ref bool isList, ref string typeName, CodeIDEPythonComponent component) { exitKind = 4; return default; }
        /// <summary>
        /// Sets exitKind to 5 with resumeState 606 + 11 = 617. The process and the module
        /// enumerator stay in their locals.
        /// </summary>
        private static string StepLeaveModuleScan(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, 
                ref string fileName, ref string directory, ref string dllPath, ref IDisposable disposable) { exitKind = 5; resumeState = 606 + 11; return default; }
        /// <summary>
        /// Returns the caller's names list itself with exit kind 0. An empty list is returned as
        /// is, not replaced by null.
        /// </summary>
        private static List<string> StepReturnNameList(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> names, ref bool includeAll, ref string path, 
                ref object lockObject, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string suffix) { var result = names; exitKind = 0; return result; }
        /// <summary>
        /// BoundingBox is a struct, so clippingBox gets a copy of box. hasBox is set to true so the
        /// caller can tell a found box from the Empty one set at the start. The step exits with
        /// kind 3 and resumeState 415.
        /// </summary>
        private static bool StepStoreClippingBox(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject callback, ref Py.GILState gil, 
                ref PyObject result, ref object lockObject, ref BoundingBox box, ref object value, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { clippingBox = box; var stored = true; hasBox = stored; exitKind = 3; resumeState = 415; return default; }
        /// <summary>
        /// Version.TryParse needs at least major.minor with numeric parts. For example, "3.11.4"
        /// parses to 3.11.4 and gives state 578. "3" or "3.12.0rc1" fail and give 577, with the
        /// target member set to null by TryParse.
        /// </summary>
        private static CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound StepParseRuntimeVersion(ref int state, ref int exitKind, ref int resumeState, 
                ref CodeIDEPythonComponent.getPercentGroupSizesTrimStart probe, ref List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref object lockObject, 
                ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string message,
                CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, CodeIDEPythonComponent component) 
        { int next = (System.Version.TryParse(probe.GetEtwSessionFieldHandle.PythonVersion, out probe.getDateSeparatorgetIsSignature) ? 1 : 0) * 1 + 577; state = next; return default; }
        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct. It is passed by ref so that Dispose acts on
        /// the caller's enumerator, not on a copy. The step then exits with kind 3.
        /// </summary>
        private static List<string> FinallyDisposeListEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, 
                ref string path, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int index, 
                ref string line, 
                ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component) { entryEnumerator.Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// Runs GetResourceStringThreadAbortException on the component and ends with exit kind 0.
        /// An exception thrown there passes straight out of the step.
        /// </summary>
        private static void StepRunInstanceAction(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) { component.GetResourceStringThreadAbortException(); exitKind = 0; }
        /// <summary>
        /// A version string that TryParse rejects, including null, gives 766 + 2 = 768. A valid one
        /// such as "3.10.2" gives 766, with version set to 3.10.2 for the comparison against
        /// minimumVersion.
        /// </summary>
        private static bool StepParsePythonVersion(ref int state, ref int exitKind, ref int resumeState, 
                ref object lockObject, ref Version version, ref Version minimumVersion, ref string text, 
                CodeIDEPythonComponent.PyRuntimeInfo info) 
        { int next = (!System.Version.TryParse(info.PythonVersion, out version) ? 1 : 0) * 2 + 766; state = next; return default; }
        /// <summary>
        /// PythonEngine.IsInitialized is process-wide. An engine that is already running gives
        /// state 314 and one not yet started gives 313.
        /// </summary>
        private static bool StepCheckEngineInitialized(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, 
                ref string folder, ref HashSet<string> names, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, 
                ref object moduleObject, ref IEnumerator attributeEnumerator, ref object attribute, ref string moduleName, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        { int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313; state = next; return default; }
        /// <summary>
        /// Keeps the caught exception in failure and its Message in message, so error must be
        /// non-null on entry. It sets info to null so the probe reports no runtime. It exits with
        /// kind 5 and resumeState 683 + 77 = 760.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CatchRuntimeProbeError(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref object lockObject, 
                ref Process process, ref string output, ref string errorOutput, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, 
                ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string exePath, ref string version, 
                ref Exception failure, ref string message, string pythonExe, bool embedded, bool verbose) 
        { var caught = error; failure = caught; message = failure.Message; CodeIDEPythonComponent.PyRuntimeInfo none = null; info = none; exitKind = 5; resumeState = 683 + 77; return default; }
        /// <summary>
        /// Exits with kind 3 and leaves the code, module, globals and gil locals unchanged for the
        /// caller.
        /// </summary>
        private static void StepLeaveRestoreScope(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref string code, ref string path, ref Py.GILState gil, ref object sys, ref object stdout, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject globals, 
                ref Exception failure, CodeIDEPythonComponent component) { exitKind = 3; }
        /// <summary>
        /// Clipboard.SetText throws for null or empty text and needs an STA thread. A blank
        /// ScriptCode or a call from a worker thread therefore raises an exception here.
        /// </summary>
        private static void StepCopyScriptToClipboard(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) 
        { global::System.Windows.Forms.Clipboard.SetText(component.ScriptCode); exitKind = 0; }
        /// <summary>
        /// Reads the static pyRuntimeInfo, not data on the component. A PythonExe that is null,
        /// empty or only whitespace gives 362, and a usable value gives 363.
        /// </summary>
        private static string StepCheckPythonExe(ref int state, ref int exitKind, ref int resumeState, 
                ref object lockObject, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, 
                ref string errorText, CodeIDEPythonComponent component) 
        { var next = (!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)? 1 : 0) * 1 + 362; state = next; return default; }
        /// <summary>
        /// Disposes the object held in the shared disposable local and exits with kind 4.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> FinallyDisposeMatchEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, 
                ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, 
                ref object member, ref object signature, ref string memberName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, 
                ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsByName, ref bool hasHints, ref string[] parts, ref int partIndex, 
                ref string part, ref Match match, ref int openParens, ref int closeParens, ref int start, ref int end, ref object parameters, ref string parameterName, 
                ref string parameterType, ref bool optional, ref string description, ref string accessText, ref List<string> names, ref object annotation, ref object defaultValue, ref object kind, 
                ref object emptyValue, ref List<string> seen, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int position, ref string label, 
                ref bool isList, ref string typeName, CodeIDEPythonComponent component) { disposable.Dispose(); exitKind = 4; return default; }
        /// <summary>
        /// Runtime.PythonDLL has to be set before the Python engine is initialized, because
        /// Python.NET loads that DLL at startup. Both assignments write static state shared by
        /// every component. An embedded runtime gives state 548 + 4 = 552, and any other runtime
        /// gives 548.
        /// </summary>
        private static void StepApplyRuntimePaths(
                ref int state, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound runtime, ref object lockObject, CodeIDEPythonComponent component) 
        { Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath; pyExePath = pyRuntimeInfo.PythonExe; state = 548 + (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4; }
        /// <summary>
        /// List&lt;string&gt;.Contains uses ordinal string equality, so the test is case-sensitive
        /// and walks the whole list. A listed name gives 713 and an unlisted one gives 712.
        /// </summary>
        private static List<string> StepCheckNameListed(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> names, ref bool includeAll, ref string path, 
                ref object lockObject, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string suffix) 
        { state = 712 + (names.Contains(name) ? 1 : 0) * 1; return default; }
        /// <summary>
        /// Calls the Python callback with the single argument, which needs the GIL to be held. An
        /// exception raised in the callback reaches .NET as a PythonException instead of setting
        /// result. On success the next state is 425.
        /// </summary>
        private static bool StepInvokePreviewCallback(ref int state, ref int exitKind, 
                ref int resumeState, Exception error, 
                ref Py.GILState gil, ref PyObject argument, 
                ref PyObject result, 
                ref bool handled, CodeIDEPythonComponent component, 
                PyObject callback, Grasshopper.Kernel.IGH_PreviewArgs args) 
        { var returned = callback.Invoke(argument); result = returned; state = 425; return default; }
        /// <summary>
        /// The dynamic cast makes the == test resolve at run time against value's actual type. A
        /// null value gives 162 + 18 = 180, and any other value gives 162.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> StepCheckValueIsNull(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, 
                ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, 
                ref object member, ref object signature, ref string memberName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, 
                ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsByName, ref bool hasHints, ref string[] parts, ref int partIndex, 
                ref string part, ref Match match, ref int openParens, ref int closeParens, ref int start, ref int end, ref object parameters, ref string parameterName, 
                ref string parameterType, ref bool optional, ref string description, ref string accessText, ref List<string> names, ref object annotation, ref object defaultValue, ref object kind, 
                ref object emptyValue, ref List<string> seen, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int position, ref string label, 
                ref bool isList, ref string typeName, CodeIDEPythonComponent component) 
        { int next = ((dynamic)value == null ? 1 : 0) * 18 + 162; state = next; return default; }
        /// <summary>
        /// Sets the static pythonReadyThisSolve flag before branching, so it is true on both paths.
        /// A null GenericUnwrapPromise gives 210 and a set one gives 209.
        /// </summary>
        private static void StepMarkPythonReady(ref int state, ref int exitKind, ref int resumeState, Exception error, 
                ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, 
                CodeIDEPythonComponent component) { pythonReadyThisSolve = true; int next = (GenericUnwrapPromise == (PyObject)null ? 1 : 0) * 1 + 209; state = next; }
        /// <summary>
        /// Evaluates GetScriptFolderPath first and passes it with GetComponentIdentifier to
        /// WriteScriptFile. Any error from that call passes out of the step; otherwise it ends with
        /// exit kind 0.
        /// </summary>
        private static void StepWriteScriptFile(ref int state, ref int exitKind, ref int resumeState, 
                ref object lockObject, CodeIDEPythonComponent component) 
        { component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier); exitKind = 0; }
    }
}
