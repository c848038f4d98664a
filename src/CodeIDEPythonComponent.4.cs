/*
 * Holds single steps of several resumable routines in the Python-hosting component: reading regex
 * matches into a signature table, disposing enumerators, the GIL handle and cached Python objects,
 * building a runtime record from text fields, and advancing loop counters. Each static method
 * receives its routine's locals by reference, does one small piece of work, and then either writes
 * a step number into `state` or sets `handlerKind` (sometimes with `handlerTarget`). Data moves
 * between steps only through these ref locals, the `component` argument, and static fields such as
 * `pyRuntimeInfo`, `pythonReadyThisSolve` and `ManifestEtwSortVersion`. Steps branch by turning a
 * condition into 0 or 1 and scaling it onto a base step number, so both outcomes land on fixed
 * numbers.
 */
using Grasshopper.GUI.Canvas;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Collections;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop body for a regex scan: stores the current match's three captured groups as a
        /// signature entry, then advances the enumerator and picks the next step from whether
        /// another match exists. It must only run after `MoveNext` has returned true, because
        /// `Current` is invalid before the first or after the last match. The returned list is
        /// always null; the step's real output goes into `signatures` and `state`.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> EnumeratorDropIndicesAddNamedPermissionSet(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            // The cast assumes every element of `matchEnumerator` is a `Match`, which holds for
            // enumerators over a `MatchCollection`; any other element type would throw
            // `InvalidCastException` here.
            System.Text.RegularExpressions.Match match = (System.Text.RegularExpressions.Match)matchEnumerator.Current;
            // Group 1 becomes the dictionary key, so the pattern must define at least three
            // capture groups; a group that did not take part in the match yields an empty string,
            // not null.
            string name = match.Groups[1].Value;
            memberName = name;
            string kind = match.Groups[2].Value;
            memberKind = kind;
            string detail = match.Groups[3].Value;
            memberDetail = detail;
            // The indexer replaces any earlier entry under the same name instead of throwing like
            // `Add` would, so when a name matches twice the last match's kind and detail win.
            signatures[memberName] = new System.ValueTuple<string, string>(memberKind, memberDetail);
            // A further match gives 1 * -2 + 77 = 75, which re-enters the loop path; the end of
            // the matches gives 0 * -2 + 77 = 77. This is the same 75/77 split used by
            // `GetDefaultReaderCheckedForReturnType`, so the first and later `MoveNext` calls lead
            // to the same two steps.
            int next = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
            state = next;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Loop test over the `outputs` list: compares the shared `index` with the list's size and
        /// writes the next step without changing either.
        /// </summary>
        private static void MultiSeparateShl(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref object[] args, ref int outputIndex, ref int paramIndex, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo setMethod, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool hasValue, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResults, ref int itemIndex, ref int itemCount, ref Python.Runtime.PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            // `index` below `outputs.Count` gives 1 * -6 + 248 = 242; reaching or passing the
            // count gives 248. With an empty list and `index` at 0 the test is false at once, so
            // the routine goes straight to 248.
            int next = (index < outputs.Count ? 1 : 0) * -6 + 248;
            state = next;
        }
        /// <summary>
        /// Ends its routine with a false result: sets `handlerKind` to 0 and leaves `state`
        /// unchanged, so nothing in `lines`, `found` or `error` is touched here.
        /// </summary>
        private static bool CMSTIMEUNITTYPEMONTHSAppendString(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> lines, ref object syncRoot, ref string line, ref bool found, ref System.Exception error, string path, CodeIDEPythonComponent component) {
            bool result = false;
            handlerKind = 0;
            return result;
        }
        /// <summary>
        /// Sets only `handlerKind` to 0; `state`, `index`, `item` and `seen` keep the values they
        /// had.
        /// </summary>
        private static void BeginExceptionBlockSoapIdref(ref int state, ref int handlerKind, ref int handlerTarget, ref int index, ref string item, System.Collections.Generic.HashSet<string> seen) {
            handlerKind = 0;
        }
        /// <summary>
        /// Routes its routine through a handler by setting `handlerKind` to 5 with target 567; the
        /// returned runtime list is null, so any list the routine built stays in the `runtimes` ref
        /// local.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> FriendAccessAllowedAttributegetCapsLock(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref bool found, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string exePath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string key, CodeIDEPythonComponent component) {
            handlerKind = 5;
            handlerTarget = 567;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Advances the regex match enumerator and chooses between steps 75 and 77 with the same
        /// arithmetic as the match-reading step: a match available gives 75, none gives 77.
        /// `MoveNext` moves the enumerator, so calling this step twice would skip a match.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> GetDefaultReaderCheckedForReturnType(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            int next = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
            state = next;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Releases the match enumerator's resources and then sets `handlerKind` to 1. `Dispose` is
        /// called with no null check, so this step relies on `matchDisposable` holding an object;
        /// `DefaultBindergetIsPrivate` sends a non-null `matchDisposable` to step 142 and a null
        /// one to 143.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ToOADateSerializationInvalidOnDeser(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            matchDisposable.Dispose();
            handlerKind = 1;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Sets only `handlerKind` to 0; the GIL handle passed in is neither read nor released
        /// here.
        /// </summary>
        private static void getExceptionTypeAddResource(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component) {
            handlerKind = 0;
        }
        /// <summary>
        /// Branches on whether the static `pyRuntimeInfo` has been filled: non-null gives 0 * 1 +
        /// 361 = 361, null gives 362. Because the field is static, every component instance sees
        /// the same answer.
        /// </summary>
        private static string PinvokeImplIsMulticast(ref int state, ref int handlerKind, ref int handlerTarget, ref object syncRoot, ref string output, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string standardOutput, ref string standardError, CodeIDEPythonComponent component) {
            int branch;
            if (pyRuntimeInfo != null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 361;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Reads `PythonHome` from the static `pyRuntimeInfo`, so that field must be non-null here
        /// or the property access throws `NullReferenceException`.
        /// </summary>
        private static void DependentOSMetadataDescriptionCLRSurrogateClassName(ref int state, ref int handlerKind, ref int handlerTarget, ref CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder closure, ref object syncRoot, CodeIDEPythonComponent component) {
            // A null or empty `PythonHome` gives 1 * 1 + 549 = 550; any other value, including a
            // string of spaces, gives 549, since `IsNullOrEmpty` does not treat whitespace as
            // empty.
            int next = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
            state = next;
        }
        /// <summary>
        /// Validates a name before it is used: null, empty or whitespace-only names such as "  "
        /// give 1 * 1 + 11 = 12, and any name with a visible character gives 11. `values` and
        /// `value` are not read in this step.
        /// </summary>
        private static void IAssemblyRequestEntryAuthenticationMethod(ref int state, ref int handlerKind, ref int handlerTarget, string name, System.Collections.Generic.Dictionary<string, object> values, string value) {
            int next = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 11;
            state = next;
        }
        /// <summary>
        /// Clears `FrameworkDisplayNameCpblk` on the component and moves to step 473; the bool
        /// result is the default false.
        /// </summary>
        private static bool RestoreFlowExceptionType(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref byte[] data, ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator stateData, ref System.Version version, ref int attempt, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            // After this assignment, `setDisallowApplicationBaseProbingApplicationBase` tests the
            // same field and, finding it null, picks step 519.
            component.FrameworkDisplayNameCpblk = null;
            state = 473;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on the static `ManifestEtwSortVersion` having faulted: faulted gives step 529,
        /// otherwise 530. Any other outcome, completed or still running, takes the 530 path, so
        /// this step does not wait on it.
        /// </summary>
        private static System.Threading.Tasks.Task MethodBodyVTI(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref bool ready, ref System.Threading.Tasks.Task initTask, CodeIDEPythonComponent component) {
            int branch;
            if (ManifestEtwSortVersion.IsFaulted) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 529;
            state = next;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Captures the match enumerator as `IDisposable` so a later step can release it. The `as`
        /// cast yields null when the enumerator does not implement that interface instead of
        /// throwing; non-null gives step 142 and null gives 143, so the later `Dispose` call is
        /// reached only on the non-null path.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DefaultBindergetIsPrivate(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            System.IDisposable disposable = matchEnumerator as System.IDisposable;
            matchDisposable = disposable;
            int branch;
            if (matchDisposable != null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 142;
            state = next;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Ends its routine with false: sets `handlerKind` to 0 and leaves `state` alone; the
        /// `runtime` argument is not read.
        /// </summary>
        private static bool TypeRequiresRegistrationNTAccount(ref int state, ref int handlerKind, ref int handlerTarget, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
            bool result = false;
            handlerKind = 0;
            return result;
        }
        /// <summary>
        /// Releases the Python GIL handle before setting `handlerKind` to 4. The order matters: the
        /// handle is disposed while this step still runs, so whatever `handlerKind` 4 leads to runs
        /// without this step's GIL hold.
        /// </summary>
        private static void setTagLocalServer(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object pyValue, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component) {
            gil.Dispose();
            handlerKind = 4;
        }
        /// <summary>
        /// Jumps unconditionally to step 264 and changes no other local.
        /// </summary>
        private static void ZgetMethodBase(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref object[] args, ref int outputIndex, ref int paramIndex, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo setMethod, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool hasValue, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResults, ref int itemIndex, ref int itemCount, ref Python.Runtime.PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            state = 264;
        }
        /// <summary>
        /// Tests whether a GIL handle was acquired: `gil is object` is true for any non-null
        /// reference, giving 0 * 1 + 467 = 467, and a null handle gives 468, so a release step can
        /// be skipped when nothing was taken.
        /// </summary>
        private static void ReleaseApplicationPathIsLetter(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object pyValue, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component) {
            int branch;
            if (gil is object) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 467;
            state = next;
        }
        /// <summary>
        /// Resets the static `pythonReadyThisSolve` flag to false and moves to step 204. The flag
        /// is static, so the reset is seen by every instance of the component, not just
        /// `component`.
        /// </summary>
        private static void GetDrivesStructuralComparer(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Threading.Tasks.Task initTask, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component) {
            pythonReadyThisSolve = false;
            state = 204;
        }
        /// <summary>
        /// Routes the state-loading routine through a handler with `handlerKind` 2 and target 496;
        /// the bool result is false and `state` is left unchanged.
        /// </summary>
        private static bool ReturnValueInlineChannelDataStore(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref byte[] data, ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator stateData, ref System.Version version, ref int attempt, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            handlerKind = 2;
            handlerTarget = 496;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Captures the name enumerator as `IDisposable`, the same pattern as for the match
        /// enumerators: a non-null result gives step 335 and a null one gives 336, so disposal is
        /// attempted only when the enumerator supports it.
        /// </summary>
        private static bool getUrlCeq(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object pyModules, ref object pyKeys, ref object pyList, ref System.Collections.IEnumerator keyEnumerator, ref object pyKey, ref System.Collections.IEnumerator nameEnumerator, ref object pyName, ref string name, ref System.IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool added, ref string message, CodeIDEPythonComponent component) {
            System.IDisposable disposable = nameEnumerator as System.IDisposable;
            enumeratorDisposable = disposable;
            int branch;
            if (enumeratorDisposable != null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 335;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Unlike most steps here, returns a real value: `resultPath` exactly as the routine left
        /// it, which is null if no step ever assigned it. `handlerKind` is set to 0 and `state` is
        /// not changed.
        /// </summary>
        private static string InvocationListInTypeChainFlag(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string basePath, ref string found, ref object syncRoot, ref string directory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string resultPath) {
            string result = resultPath;
            handlerKind = 0;
            return result;
        }
        /// <summary>
        /// Checks one file during a folder scan by its extension. `Path.GetExtension` keeps the
        /// leading dot, so "model.py" yields ".py", and a name with no dot yields an empty string.
        /// The set must therefore hold entries with the dot, and case handling follows whatever
        /// comparer the set was built with.
        /// </summary>
        private static bool getPercentGroupSizesAreReferencesEqual(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string folder, ref object syncRoot, ref System.Collections.Generic.HashSet<string> extensions, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) {
            string fileExtension = System.IO.Path.GetExtension(file);
            extension = fileExtension;
            // A listed extension gives 1 * 1 + 504 = 505 and any other gives 504; `found` is not
            // changed here, so recording a hit is left to step 505.
            int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 504;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Records `candidate` as the current best value, then routes through a handler with
        /// `handlerKind` 5 and target 683. The returned string is null; the chosen value leaves
        /// this step only through `best`.
        /// </summary>
        private static string NotifyOfCrossThreadDependencygetChannelName(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string value, ref string candidate, ref string best, ref string current, ref System.IDisposable matchDisposable) {
            string selected = candidate;
            best = selected;
            handlerKind = 5;
            handlerTarget = 683;
            string result = default;
            return result;
        }
        /// <summary>
        /// Captures the version-scan match enumerator as `IDisposable`; non-null gives step 674 and
        /// null gives 675, the same guard used before each `Dispose` of a match enumerator in this
        /// class.
        /// </summary>
        private static string getShadowCopyFilesIgnoreWidth(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string value, ref string candidate, ref string best, ref string current, ref System.IDisposable matchDisposable) {
            System.IDisposable disposable = matchEnumerator as System.IDisposable;
            matchDisposable = disposable;
            int branch;
            if (matchDisposable != null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 674;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Routes its routine through a handler with `handlerKind` 3 and target 353; the result is
        /// false and `state` is not changed.
        /// </summary>
        private static bool getActionCMSASSEMBLYREFERENCEFLAGOPTIONAL(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object pyModules, ref object pyKeys, ref object pyList, ref System.Collections.IEnumerator keyEnumerator, ref object pyKey, ref System.Collections.IEnumerator nameEnumerator, ref object pyName, ref string name, ref System.IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool added, ref string message, CodeIDEPythonComponent component) {
            handlerKind = 3;
            handlerTarget = 353;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Releases a cached Python object held by the component and clears three related fields,
        /// or skips to step 454 when nothing is cached.
        /// </summary>
        private static void opEqualityInheritanceDemand(ref int state, ref int handlerKind, ref int handlerTarget, CodeIDEPythonComponent component) {
            // Reading the field into a local first means the null test and the `Dispose` call act
            // on the same object even though the field is cleared afterwards.
            Python.Runtime.PyObject pyObject = component.YearNumberTokenClientReceive;
            if (pyObject is null)
            {
                // With no cached object, the method returns at once with `state` 454, leaving
                // `AnsiCharMarshalerShadowCopyDirectories` and `getAccessMaskNotify` as they were.
                state = 454;
                return;
            }
            // The object is disposed before the field is nulled; clearing the field afterwards
            // makes a second call take the 454 branch instead of disposing the same object twice.
            pyObject.Dispose();
            component.AnsiCharMarshalerShadowCopyDirectories = null;
            component.getAccessMaskNotify = null;
            component.YearNumberTokenClientReceive = null;
            handlerKind = 0;
        }
        /// <summary>
        /// Jumps to step 647 and returns null; every search local keeps its value for later steps.
        /// </summary>
        private static string MemberChildSafeBSTRHandle(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string basePath, ref string found, ref object syncRoot, ref string directory, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string resultPath) {
            state = 647;
            string result = default;
            return result;
        }
        /// <summary>
        /// Routes through a handler with `handlerKind` 3 and target 303; the `process` argument is
        /// not read.
        /// </summary>
        private static void IMPFASTFLOWgetDependentAssembly(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, System.Diagnostics.Process process) {
            handlerKind = 3;
            handlerTarget = 303;
        }
        /// <summary>
        /// Branches on whether the component's `FrameworkDisplayNameCpblk` is null: null gives 0 *
        /// 1 + 519 = 519, any value gives 520. The `runtime` argument is not read here.
        /// </summary>
        private static bool setDisallowApplicationBaseProbingApplicationBase(ref int state, ref int handlerKind, ref int handlerTarget, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
            int branch;
            if (component.FrameworkDisplayNameCpblk == null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 519;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Disposes the version-scan match enumerator and sets `handlerKind` to 2. Like the other
        /// disposal steps, it calls `Dispose` with no null check and depends on
        /// `getShadowCopyFilesIgnoreWidth` having routed null enumerators away to step 675.
        /// </summary>
        private static string StorePercentSymbol(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string value, ref System.IDisposable matchDisposable) {
            matchDisposable.Dispose();
            handlerKind = 2;
            string result = default;
            return result;
        }
        /// <summary>
        /// Branches on the static `pyRuntimeInfo`: a known runtime gives step 526, none gives 527.
        /// The returned task is null, so `initTask` is not set by this step.
        /// </summary>
        private static System.Threading.Tasks.Task ManifestResourceClone(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref bool ready, ref System.Threading.Tasks.Task initTask, CodeIDEPythonComponent component) {
            int branch;
            if (pyRuntimeInfo != null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 526;
            state = next;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Jumps to step 180 and returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> FullNamePreserveSigAttribute(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            state = 180;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the nested static `CompletedTaskBindableVectorToListAdapter` is
        /// still null: null gives 0 * 1 + 163 = 163 and a set value gives 164, so the two paths
        /// split on whether that shared value exists yet.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> IsUdtReturnDefaultEncoder(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            int branch;
            if (CodeIDEPythonComponent.getURLProviderName.CompletedTaskBindableVectorToListAdapter == null) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 163;
            state = next;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Sets `handlerKind` to 1 and returns a null list; `state` and all completion locals keep
        /// their values.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getWindowsCodePageIDefinitionAppId(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> completions, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string memberName, ref string memberKind, ref string memberDetail, ref System.IDisposable matchDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> cachedSignatures, ref bool cacheHit, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match currentMatch, ref int lineIndex, ref int column, ref int start, ref int end, ref object completion, ref string prefix, ref string suffix, ref bool isMember, ref string label, ref string insertText, ref System.Collections.Generic.List<string> names, ref object pyDir, ref object pyAttr, ref object pyDoc, ref object pyType, ref System.Collections.Generic.List<string> members, ref object pyName, ref object pyKind, ref System.Collections.IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string entryName, ref bool isPrivate, ref string description, CodeIDEPythonComponent component) {
            handlerKind = 1;
            System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default;
            return result;
        }
        /// <summary>
        /// Ends its routine with `handlerKind` 0 and a null string, whatever `value`, `path` or
        /// `version` currently hold.
        /// </summary>
        private static string InstancesDESCKINDMAX(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref uint size, ref uint handle, ref nint buffer, ref string path, ref string version, ref object syncRoot, ref string value) {
            handlerKind = 0;
            return null;
        }
        /// <summary>
        /// Builds a runtime record from the text fields in `fields` and then checks whether a DLL
        /// path was found. Index 1 is skipped; indices 0 and 2 to 8 fill the properties. `fields`
        /// must have at least nine entries, or an `IndexOutOfRangeException` is thrown, and each
        /// used entry must be non-null for `Trim` to succeed.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AddCountsetCultureInfo(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] fields, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string dllName, ref System.Exception exception, ref string message, string pythonExe, bool forceRefresh, bool quiet) {
            // Every value is trimmed, so surrounding spaces or line-end characters in the fields
            // do not end up in paths or version strings; `PythonExe` is copied from the argument
            // untrimmed.
            CodeIDEPythonComponent.PyRuntimeInfo runtime = new CodeIDEPythonComponent.PyRuntimeInfo(){PythonExe = pythonExe, PythonHome = fields[0].Trim(), PythonLib = fields[2].Trim(), PythonDllPath = fields[3].Trim(), PythonVersion = fields[4].Trim(), VersionDll = fields[5].Trim(), SysPath = fields[6].Trim(), Architecture = fields[7].Trim(), OpenSslVersion = fields[8].Trim()};
            info = runtime;
            int branch;
            // Because the path was trimmed first, a field of only spaces counts as empty: for
            // example "   " trims to "", `IsNullOrEmpty` is true, and the step is 0 * 8 + 748 =
            // 748; any real path gives 1 * 8 + 748 = 756.
            if (string.IsNullOrEmpty(info.PythonDllPath)) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 8 + 748;
            state = next;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the Python engine is already running: initialized gives 1 * 1 + 313
        /// = 314, not initialized gives 313. The check reads process-wide engine state, not
        /// anything on `component`.
        /// </summary>
        private static bool LIBFLAGSPrelinkAll(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object pyModules, ref object pyKeys, ref object pyList, ref System.Collections.IEnumerator keyEnumerator, ref object pyKey, ref System.Collections.IEnumerator nameEnumerator, ref object pyName, ref string name, ref System.IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool added, ref string message, CodeIDEPythonComponent component) {
            int next = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Calls the Python callable with an empty argument array and keeps the returned object in
        /// `pyResult`, then moves to step 405. Python.NET turns a Python exception raised during
        /// `Invoke` into a `PythonException`, which leaves this step before `state` is written.
        /// </summary>
        private static bool MediaPlayHash(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref Python.Runtime.PyObject callable, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyResult, ref object syncRoot, ref Rhino.Geometry.BoundingBox box, ref object value, ref bool valid, ref Rhino.Geometry.BoundingBox resultBox, CodeIDEPythonComponent component) {
            Python.Runtime.PyObject invoked = callable.Invoke(new Python.Runtime.PyObject[0]);
            pyResult = invoked;
            state = 405;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the output loop: both counters move forward together so that the parameter
        /// position stays aligned with the output position.
        /// </summary>
        private static void getFlagssetDigestAlgorithm(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref object[] args, ref int outputIndex, ref int paramIndex, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo setMethod, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool hasValue, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResults, ref int itemIndex, ref int itemCount, ref Python.Runtime.PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            int nextParam = paramIndex + 1;
            paramIndex = nextParam;
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            // The bound is the size of the component's `CopyToAsyncInternaldTypeLibTypeAttribute`
            // list, not the local `outputs`. With a count of 3 and `outputIndex` going from 1 to
            // 2, 2 < 3 gives 1 * -12 + 238 = 226 for another pass; the next step takes it to 3,
            // which gives 238.
            int next = (outputIndex < component.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 1 : 0) * -12 + 238;
            state = next;
        }
        /// <summary>
        /// Advances the index over `parts` and picks the next step from the new value. With two
        /// parts, `index` going from 0 to 1 gives 1 * -10 + 738 = 728, another pass; going from 1
        /// to 2 ends the loop with 738. The list result is null; collected entries stay in
        /// `results` and `seen`.
        /// </summary>
        private static System.Collections.Generic.List<string> IFieldInfogetRawDefaultValue(ref int state, ref int handlerKind, ref int handlerTarget, System.Exception pendingException, ref object syncRoot, ref string text, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component) {
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < parts.Length ? 1 : 0) * -10 + 738;
            state = next;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
    }
}
