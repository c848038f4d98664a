/*
 * Python-runtime discovery, script-parameter parsing, Grasshopper data transfer and preview steps
 * for a Python component, split into small static step methods that a dispatcher outside this file
 * calls with the caller's locals passed by reference. Most steps end by writing the next step
 * number into state, computed as a 0/1 flag times a stride plus a base, so one comparison selects
 * between two fixed targets. Other steps set action to 0, 2, 4 or 5 instead, and one also fills
 * resume. Shared static fields hold the chosen runtime info, a lock gate and a per-solve ready
 * flag, and many steps read them, so the reset step must run before those reads.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent{
        /// <summary>
        /// Adds the caller's current runtime to the runtimes list, then advances the candidate
        /// enumerator. The enumerator is a mutable List struct passed by ref, so MoveNext moves the
        /// caller's copy and not a local duplicate.
        /// </summary>
        private static List<PyRuntimeInfo> IsSetResourceManagerGetSatelliteAssemblyFailed(ref int state, ref int action, ref int resume, System.Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string path, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent component){
            runtimes.Add(runtime);
            // With another candidate the flag is 1 and the next state is 1 * -4 + 587 = 583. When
            // the candidates run out it is 0 * -4 + 587 = 587.
            int next = (candidates.MoveNext() ? 1 : 0) * -4 + 587;
            state = next;
            // The returned list is null; the gathered runtimes live only in the runtimes ref
            // local.
            List<PyRuntimeInfo> result = default;
            return result;
        }
/// <summary>
/// Builds a fresh nested helper bound to the component, stores it in m_attributes and ends with
/// action 0.
/// </summary>
private static void elemdescFunccount(ref int state, ref int action, ref int resume, CodeIDEPythonComponent component){
// Any earlier m_attributes instance is replaced rather than reused. The new object gets the
// component itself through its constructor.
component.m_attributes = new CodeIDEPythonComponent.RuntimeReflectionExtensionsISOModes(component);
action = 0;
} private static bool EndCriticalRegionPercentGroupSizes(ref int state, ref int action, ref int resume, System.Exception error, ref string source, ref string moduleName, ref System.Collections.Generic.HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object globals, ref object locals, ref object keys, ref object key, ref System.Collections.IEnumerator outerItems, ref object outerItem, ref System.Collections.IEnumerator innerItems, ref object innerItem, ref string itemName, ref System.IDisposable disposable, ref int index, ref string entry, ref bool matched, ref string result, CodeIDEPythonComponent component){
    // Loop-body step for the inner enumeration: it stores the current inner element, then branches
    // on whether a static field of a nested type has been set.
    object current = innerItems.Current;
    innerItem = current;
    int flag;
            if(CodeIDEPythonComponent.PARSEDISPLAYNAMEGetStringArray.DeformatterAlgorithmGetEnvoyChainForProxy == null) flag = 0; else{
             flag = 1;
            }
// A null field gives 0 * 1 + 354 = 354, and a set field gives 355. This step does not touch
// innerItem beyond the assignment above.
int next = flag * 1 + 354;
state = next;
bool value = default;
return value;
} private static string TryRemoveMethodToken(ref int state, ref int action, ref int resume, System.Exception error, ref System.Collections.Generic.List<string> results, ref string root, ref string envPath, ref object syncRoot, ref string home, ref System.Collections.Generic.List<string>.Enumerator roots, ref string directory, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.IEnumerator<string> files, ref string file, ref System.Collections.Generic.IEnumerator<string> dirs, ref string dir, ref string result){
        // Branches on whether the file enumerator for the directory search has been created.
        int flag;
        if(files != null) flag = 0; else{
         flag = 1;
        }
// A non-null files enumerator gives state 672, and a null one gives 0 + 673 = 673.
int next = flag * 1 + 672;
state = next;
string value = default;
return value;
} private static bool setDisallowBindingRedirectsGetType(ref int state, ref int action, ref int resume, System.Exception error, ref Python.Runtime.PyObject result, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject value, ref object managed, ref Rhino.Geometry.BoundingBox box, ref object boxed, ref bool ok, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component){
// Final step of the bounding-box conversion: it hands back the ok flag gathered by earlier steps
// as the method result and ends with action 0.
bool success = ok;
action = 0;
return success;
} private static void DESCKINDTYPECOMPXmlElementName(ref int state, ref int action, ref int resume){
// Clears all shared static state at once so later steps that test these fields for null start from
// nothing.
SelfSidNoSet = null;
pyRuntimeInfo = null;
CSlocalsLoggers = null;
getFaultActorOpenSave = null;
// The gate is a new object rather than null, because the lock-taking step copies it into
// lockObject and a null gate could not be locked on.
GetEventItfTypeTryPop = new object();
setHashAlgorithmgetDefaultRequestSet = null;
rhinoPyPath = null;
pyExePath = null;
// Forces the per-solve readiness check to run again before Python is used in the next solve.
pythonReadyThisSolve = false;
// Ends the reset with action 0; no state number is written.
action = 0;
} private static bool InheritedObjectTypePublicationOnly(ref int state, ref int action, ref int resume, System.Exception error, ref System.StringComparison comparison, ref bool isWindows, string first, string second){
        // First step of a two-string comparison routine: it branches on the host OS before first
        // and second are examined. Windows gives 1 * 1 + 808 = 809, and any other platform gives
        // 808.
        int next = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 808;
state = next;
bool result = default;
return result;
} private static ModifierSymbolInvalidComObjectException DYMdFormKDDisallowUnassigned(ref int state, ref int action, ref int resume, ref UpdateTimergetStreamingContext closure, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo best, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.AtFixedrgvarg request, CodeIDEPythonComponent component){
            // Parses the requested Python version from the closure's request into the closure's
            // version field. On success the next state is 600, and on failure it is 599.
            // Version.TryParse also fails on a null or empty string and leaves the out field null,
            // so later steps must not assume a version exists on the 599 path.
            int next = (System.Version.TryParse(closure.RuntimeTypeSuspended.PythonVersion, out closure.GuidPropertySetgetIsTypeRef) ? 1 : 0) * 1 + 599;
state = next;
ModifierSymbolInvalidComObjectException result = default;
return result;
} private static void getWriteTimeoutProviderNames(ref int state, ref int action, ref int resume, Exception error, ref object lockObject, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object instance, ref Type listType, ref object list, ref MethodInfo adder, ref object[] addArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyObjects, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasOutput, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref Python.Runtime.PyObject pyValue, ref Python.Runtime.PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access){
// Converts the current value through the shared helper and writes it into the slot for index.
// index must be inside values, or the write throws.
values[index] = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.getCommandLineSafeBuffer(value);
// Goes unconditionally to 259, which decides what comes after this slot.
state = 259;
} private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> CMSFILEFLAGAccessControlSections(ref int state, ref int action, ref int resume, Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object scope, ref object keys, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hintMap, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string typeName, ref string accessName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> annotations, ref bool hasAnnotations, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object item, ref string description, ref string hint, ref bool isList, ref string nickName, ref string fullName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> order, ref object entry, ref object entryValue, ref IEnumerator itemEnumerator, ref object current, ref int nameIndex, ref string currentName, ref bool isOutput, ref string label, CodeIDEPythonComponent component){
// Reads the parameter name at nameIndex. It relies on the guard step that checks nameIndex <
// names.Count having sent control here first.
string entryName = names[nameIndex];
currentName = entryName;
        // The expression inverts the annotations test. With entries, (1 - 1) * -1 * 2 + 185 = 185.
        // With an empty dictionary, (0 - 1) * -1 * 2 + 185 = 187.
        int next = ((annotations.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 185;
state = next;
List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default;
return result;
} private static void SetSafeWaitHandleEndsWith(ref int state, ref int action, ref int resume, Exception error, ref object lockObject, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object instance, ref Type listType, ref object list, ref MethodInfo adder, ref object[] addArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyObjects, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasOutput, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref Python.Runtime.PyObject pyValue, ref Python.Runtime.PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access){
        // The cast to object makes this a plain reference test and skips any equality operator the
        // Python wrapper type might define.
        int flag;
        if((object)pyValue != null) flag = 0; else{
         flag = 1;
        }
// A present Python value leads to 281, and a missing one leads to 282.
int next = flag * 1 + 281;
state = next;
} private static System.Threading.Tasks.Task CurrentEncodingEnumSubcategoriesFlags(ref int state, ref int action, ref int resume, Exception error, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component){
        // Branches on whether the shared task field already holds a task.
        int flag;
        if(setHashAlgorithmgetDefaultRequestSet != null) flag = 0; else{
         flag = 1;
        }
// An existing task gives 550, and a null field gives 551.
int next = flag * 1 + 550;
state = next;
System.Threading.Tasks.Task result = default;
return result;
} private static bool getCreationTimeGuidScheme(ref int state, ref int action, ref int resume, System.Exception error, ref System.StringComparison comparison, ref bool isWindows, string first, string second){
// Terminal branch of the string comparison: it yields false without reading first or second and
// ends with action 0.
bool result = false;
action = 0;
return result;
} private static string LeapYearGetLength(ref int state, ref int action, ref int resume, Exception error, ref List<string> results, ref string root, ref string envPath, ref object syncRoot, ref string home, ref List<string>.Enumerator roots, ref string directory, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> dirs, ref string dir, ref string result){
// Takes the current search root as the directory to inspect. Directory.Exists returns false for
// null or malformed paths instead of throwing, so a bad root simply counts as missing.
string current = roots.Current;
directory = current;
        int flag;
        if(Directory.Exists(directory)) flag = 0; else{
         flag = 1;
        }
// The stride of 22 makes the branches far apart: an existing directory goes to 654, and a missing
// one goes to 1 * 22 + 654 = 676.
int next = flag * 22 + 654;
state = next;
string value = default;
return value;
} private static void TicksPerMinuteCaselessMatching(ref int state, ref int action, ref int resume, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref int inputIndex, ref int inputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component){
        // Branches on whether a string field of the component holds text before the parameter
        // lists are built. Null or empty gives 226, and any text gives 225.
        int next = (string.IsNullOrEmpty(component.EnumIntTypeInfoTYPEFLAGFPREDECLID) ? 1 : 0) * 1 + 225;
state = next;
} private static string IsolatedStorageScopeIsConstructedGenericType(ref int state, ref int action, ref int resume, System.Exception error, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entries, ref string path, ref string fileName, ref string found, ref System.IDisposable disposable){
// Ends this file-lookup routine with a null result and action 0.
action = 0;
return null;
} private static void setFlagsgetIterationCount(ref int state, ref int action, ref int resume, System.Exception error, Process process){
        // Branches on whether the external process has finished: exited gives 325, and still
        // running gives 324. HasExited throws when no process is attached, which is why the null
        // check step runs first.
        int next = (process.HasExited ? 1 : 0) * 1 + 324;
state = next;
} private static ModifierSymbolInvalidComObjectException ThreadPoolDequeueWorkObjectERRORREFTOINVALIDTYPELIB(ref int state, ref int action, ref int resume, ref UpdateTimergetStreamingContext closure, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo best, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.AtFixedrgvarg request, CodeIDEPythonComponent component){
// Creates the closure that later steps use to carry the request and the parsed version between
// them.
UpdateTimergetStreamingContext created = new CodeIDEPythonComponent.UpdateTimergetStreamingContext();
closure = created;
closure.RuntimeTypeSuspended = request;
// Runs runtime discovery on the component. The returned list must be non-null, because Count is
// read right after.
List<CodeIDEPythonComponent.PyRuntimeInfo> found = component.IResourceReaderLOADFROM();
runtimes = found;
int flag;
if (runtimes.Count == 0) flag = 0; else{
flag = 1;
}
// No runtimes found leads to 591, and at least one leads to 592.
int next = flag * 1 + 591;
state = next;
ModifierSymbolInvalidComObjectException result = default;
return result;
} private static System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ImportAsXUseSoapFormat(ref int state, ref int action, ref int resume, Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object scope, ref object keys, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hintMap, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string typeName, ref string accessName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> annotations, ref bool hasAnnotations, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object item, ref string description, ref string hint, ref bool isList, ref string nickName, ref string fullName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> order, ref object entry, ref object entryValue, ref IEnumerator itemEnumerator, ref object current, ref int nameIndex, ref string currentName, ref bool isOutput, ref string label, CodeIDEPythonComponent component){
        // Branches on a cached static field of a nested type: null leads to 68, and set leads to
        // 69. The method result is null; control passes only through state.
        int flag;
        if(CodeIDEPythonComponent.getValueTypeGetMethod.SLongEnumEqualityComparer == null) flag = 0; else{
         flag = 1;
        }
int next = flag * 1 + 68;
state = next;
return null;
} private static string ConcurrentSetLPArray(ref int state, ref int action, ref int resume, Exception error, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entries, ref string path, ref string fileName, ref string found, ref System.IDisposable disposable){
// Takes just the file name from the path so the pattern is tested without directory parts. A match
// leads to 629, and no match leads to 630.
string name = Path.GetFileName(path);
fileName = name;
        int flag;
        if(pattern.IsMatch(fileName)) flag = 0; else{
         flag = 1;
        }
int next = flag * 1 + 629;
state = next;
return null;
} private static void DeploymentMetadataMaximumAgeUnitTOKENPRIVILEGE(ref int state, ref int action, ref int resume, ref ModifierSymbolInvalidComObjectException result, ref object syncRoot, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component){
// Passes the currently selected runtime and the Windows flag to the helper before the null check.
// The helper therefore also receives null when nothing has been chosen yet.
setCursorVisiblegetCustomAttributeType(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
        int flag;
        if(pyRuntimeInfo == null) flag = 0; else{
         flag = 1;
        }
// No selected runtime leads to 563, and a selected one leads to 564.
int next = flag * 1 + 563;
state = next;
} private static System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setSponsorshipTimeoutDiscretionaryAclProtected(ref int state, ref int action, ref int resume, Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object scope, ref object keys, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hintMap, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string typeName, ref string accessName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> annotations, ref bool hasAnnotations, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object item, ref string description, ref string hint, ref bool isList, ref string nickName, ref string fullName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> order, ref object entry, ref object entryValue, ref IEnumerator itemEnumerator, ref object current, ref int nameIndex, ref string currentName, ref bool isOutput, ref string label, CodeIDEPythonComponent component){
        // Loop guard for the name list. An index inside the list gives 1 * -5 + 189 = 184; past
        // the end it gives 189. For example, with three names, nameIndex 2 still goes to 184 and
        // nameIndex 3 goes to 189.
        int next = (nameIndex < names.Count ? 1 : 0) * -5 + 189;
state = next;
return null;
} private static List<string> yearPageUp(ref int state, ref int action, ref int resume, Exception error, ref object syncRoot, ref string root, ref List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator entries, ref string entry, CodeIDEPythonComponent component){
        // Advances the struct enumerator through the ref. Another entry gives 753, and exhaustion
        // gives 756.
        int next = (entries.MoveNext() ? 1 : 0) * -3 + 756;
state = next;
List<string> result = default;
return result;
} private static bool getIssuerLayout(ref int state, ref int action, ref int resume, ref object syncRoot, ref Match match, ref System.Version version, string text){
// Ends the version-parsing routine with false and action 0.
bool result = false;
action = 0;
return result;
} private static List<PyRuntimeInfo> ForEachBinaryCrossAppDomainMap(ref int state, ref int action, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string candidate, ref string path, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent component){
        // Loop header for candidate scanning. It uses the same 583/587 split as the step that
        // appends a runtime, so appending and the first advance join the same loop.
        int next = (candidates.MoveNext() ? 1 : 0) * -4 + 587;
state = next;
List<PyRuntimeInfo> result = default;
return result;
} private static void VTARRAYGetRect(ref int state, ref int action, ref int resume, Exception error, System.Diagnostics.Process process){
// Guards against a missing process before HasExited is read. A live handle goes to 323, and null
// goes to 1 * 2 + 323 = 325, the same target an exited process reaches.
int flag;
        if(process != null) flag = 0; else{
         flag = 1;
        }
int next = flag * 2 + 323;
state = next;
} private static bool getImplementedInterfacesgetWindows(ref int state, ref int action, ref int resume, System.Exception error, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject method, ref Python.Runtime.PyObject result, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject instance, Grasshopper.Kernel.IGH_PreviewArgs args){
// Releases the Python method reference obtained for the preview call, then sets action 2. The
// returned bool is false; any handled result travels in the ref locals.
method.Dispose();
action = 2;
bool value = default;
return value;
} private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> SetAuditRuleGenerateAppDomainEvidence(ref int state, ref int action, ref int resume, Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object scope, ref object keys, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hintMap, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string typeName, ref string accessName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> annotations, ref bool hasAnnotations, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object item, ref string description, ref string hint, ref bool isList, ref string nickName, ref string fullName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> order, ref object entry, ref object entryValue, ref IEnumerator itemEnumerator, ref object current, ref int nameIndex, ref string currentName, ref bool isOutput, ref string label, CodeIDEPythonComponent component){
        int flag;
        // Another cached-static check like the one above: null leads to 65, and set leads to 66.
        if(CodeIDEPythonComponent.getValueTypeGetMethod.MetadataTokenTypesetTreatControlCAsInput == null) flag = 0; else{
         flag = 1;
        }
int next = flag * 1 + 65;
state = next;
return null;
} private static bool CreateFromNameSystemAuditCallback(ref int state, ref int action, ref int resume, ref object syncRoot, ref System.Version required, ref System.Version found, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime){
        // Checks that the runtime's Python DLL file exists. File.Exists gives false on null or
        // unreadable paths, so such runtimes take the 796 branch, and present files take 797.
        int next = (System.IO.File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 796;
state = next;
bool result = default;
return result;
} private static void IsCurrentActivityActiveEnumPrivateFiles(ref int state, ref int action, ref int resume, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref int inputIndex, ref int inputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component){
        // Loop guard over the component's output collection. An index inside the collection gives
        // 1 * -9 + 224 = 215, and past the end gives 224.
        int next = (outputIndex < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -9 + 224;
state = next;
} private static System.Threading.Tasks.Task SavePolicyCursorSize(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component){
// The gate comes from the shared static field, so all component instances reaching this step get
// the same object.
object gate = GetEventItfTypeTryPop;
lockObject = gate;
bool taken = false;
// lockTaken is cleared before moving to 546 so it starts false for the step that takes the lock.
lockTaken = taken;
state = 546;
System.Threading.Tasks.Task result = default;
return result;
}  private static void ThreeLetterWindowsLanguageNameCopyFromIndirect(ref int state, ref int action, ref int resume, Exception error, ref string script, ref string name, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object scope, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject result, ref Exception failure, CodeIDEPythonComponent component){
// Goes unconditionally to 486 without changing any of the script-run locals.
state = 486;
} private static string getViewAndModifyContract(ref int state, ref int action, ref int resume, System.Exception error, ref System.Collections.Generic.List<string> results, ref string root, ref string envPath, ref object syncRoot, ref string home, ref System.Collections.Generic.List<string>.Enumerator roots, ref string directory, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.IEnumerator<string> files, ref string file, ref System.Collections.Generic.IEnumerator<string> dirs, ref string dir, ref string result){
// Copies the matched directory into result, sets action 4 and stores 682 in resume. The method
// returns null; callers read the directory from result.
string current = dir;
result = current;
action = 4;
resume = 682;
return null;
} private static List<string> IMapTNt(ref int state, ref int action, ref int resume, Exception error, ref List<string> results, ref bool exists, ref string name, ref object syncRoot, ref IEnumerator<string> files, ref string directory, ref string pattern, ref string file){
// Reduces the enumerated file path to its name. When the exists flag is set the next state is 716;
// otherwise it is 713.
string fileName = Path.GetFileName(file);
name = fileName;
int next = (exists ? 1 : 0) * 3 + 713;
state = next;
List<string> result = default;
return result;
} private static System.Collections.Generic.Dictionary<string, object> addProcessExitGetPrimary(ref int state, ref int action, ref int resume, ref System.Collections.Generic.Dictionary<string, object> values, ref object syncRoot){
// Ends the dictionary-building routine with action 0 and a null return, leaving values as the only
// output.
action = 0;
return null;
} private static List<string> OptionalParameterizedThreadStart(ref int state, ref int action, ref int resume, Exception error, ref List<string> results, ref bool exists, ref string name, ref object syncRoot, ref IEnumerator<string> files, ref string directory, ref string pattern, ref string file){
// Sets action 5 and returns null; the gathered results stay in the results ref local.
action = 5;
return null;
} private static bool GetBooleanIsInvalidTime(ref int state, ref int action, ref int resume, System.Exception error, ref string name, ref object syncRoot, ref System.Collections.Generic.HashSet<string> seen, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem closure, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, ref string text, ref bool found, CodeIDEPythonComponent component){
// Ends this module-search routine with false and action 0.
bool result = false;
action = 0;
return result;
} private static List<string> NTAccountHasRelatedActivityID(ref int state, ref int action, ref int resume, Exception error, ref List<string> results, ref bool exists, ref string name, ref object syncRoot, ref IEnumerator<string> files, ref string directory, ref string pattern, ref string file){
// Final step of the file search: it returns the accumulated results list itself with action 0.
List<string> result = results;
action = 0;
return result;
} private  static void getCanReuseTransformCheckedForReturnType(ref int state, ref int action, ref int resume, ref object syncRoot, ref string home, ref string appData, ref string rhinoDir, ref string pythonDir, ref string scriptPath, ref string libDir, ref string sitePackages, ref string exeName, ref string dllName, ref string version, ref string major, ref string minor, ref string tag, ref string folder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string command, ref string arguments, ref string output, ref string errorText, string scriptName, string content, CodeIDEPythonComponent component){
// Branches on whether the script file is already on disk. Present gives 27, and absent gives 26.
int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 26;
state = next;
} private static bool GetObjRefForProxyObjectBegin(ref int state, ref int action, ref int resume, System.Exception error, ref Python.Runtime.PyObject result, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject value, ref object managed, ref Rhino.Geometry.BoundingBox box, ref object boxed, ref bool ok, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component){
        // Asks the Python wrapper for a managed BoundingBox. Because BoundingBox is a struct, the
        // type test on the returned object checks the boxed value: a box leads to 430, and
        // anything else leads to 431.
        object converted = value.AsManagedObject(typeof(Rhino.Geometry.BoundingBox));
managed = converted;
        int flag;
        if(managed is Rhino.Geometry.BoundingBox) flag = 0; else{
         flag = 1;
        }
int next = flag * 1 + 430;
state = next;
bool success = default;
return success;
} private static bool FDisplayBindConvOvfU(ref int state, ref int action, ref int resume, System.Exception error, ref string source, ref string moduleName, ref System.Collections.Generic.HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object globals, ref object locals, ref object keys, ref object key, ref System.Collections.IEnumerator outerItems, ref object outerItem, ref System.Collections.IEnumerator innerItems, ref object innerItem, ref string itemName, ref System.IDisposable disposable, ref int index, ref string entry, ref bool matched, ref string result, CodeIDEPythonComponent component){
        // Advances the non-generic inner enumerator. Another item gives 1 * -4 + 357 = 353, and
        // the end gives 357.
        int next = (innerItems.MoveNext() ? 1 : 0) * -4 + 357;
state = next;
bool value = default;
return value;
} private static System.Collections.Generic.Dictionary<string, object> ImplClientContextTerminatorSink(ref int state, ref int action, ref int resume, ref System.Collections.Generic.Dictionary<string, object> values, ref object syncRoot){
        int flag;
        // Branches on whether a runtime has been selected before the values dictionary is filled.
        // None leads to 4, and selected leads to 5.
        if(pyRuntimeInfo == null) flag = 0; else{
         flag = 1;
        }
int next = flag * 1 + 4;
state = next;
System.Collections.Generic.Dictionary<string, object> result = default;
return result;
} }}
