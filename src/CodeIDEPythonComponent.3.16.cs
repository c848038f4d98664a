/*
 * Small static helpers each run one step of the Python script component's larger routines. The
 * routines visible here read a saved Python version, hold and release the Python GIL, pass
 * Grasshopper input data to a Python callable, map returned values onto outputs, search process
 * modules and folders, check a Python runtime's DLL, version and bitness, and fill a runtime menu.
 * Locals live in ref parameters, so one step hands its values to the next through the same
 * variables. Most steps write the number of the following step into state; the rest set action,
 * and sometimes leaveTarget, for the caller. Conditions become 0 or 1, are scaled and added to a
 * base, and the sum is the next step number, so no helper jumps on its own.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tries to parse the stored PythonVersion text into version. The other ref parameters pass
        /// through untouched so later steps can keep using them. The return value is always the
        /// default false; only state carries the result.
        /// </summary>
        private static bool GetManifestResourceStreamgetUnicode(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref byte[] bytes, ref RemoveEmptyEntriesgetIsCompliant settings, ref Version version, ref int counter, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string moduleName, ref PyObject module, ref System.Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        { int branch;
            // Version.TryParse leaves version null and returns false on null, empty or malformed
            // text such as "3" or "abc", so that case takes the second branch.
            if (Version.TryParse(settings.PythonVersion, out version))
                branch = 0;
            else
            { branch = 1; }
            // A successful parse gives branch 0, so the next step is 476. A failed parse gives
            // branch 1, so the next step is 477.
            int next = branch * 1 + 476; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Takes the next entry from names by position and records it as the current name. Then it
        /// picks the next step from whether the found dictionary holds any entries. The returned
        /// list is always default; callers read state.
        /// </summary>
        private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ReadAsyncBltUn(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string text, ref string[] lines, ref object boxed, ref string source, ref Py.GILState gil, ref object target1, ref object target2, ref object target3, ref IEnumerator keyEnumerator, ref object current1, ref object current2, ref string key, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> found, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value1, ref string line, ref string trimmed, ref bool isOptional, ref string paramName, ref string paramType, ref List<string> names, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> missing, ref object dynamicInput, ref object dynamicResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string currentName, ref bool exists, ref string variableName, CodeIDEPythonComponent component)
        { var listed = names[nameIndex];
            currentName = listed;
            // With found holding entries the flag is 1, so (1 - 1) * -1 * 2 + 187 = 187. With
            // found empty the flag is 0, so (0 - 1) * -1 * 2 + 187 = 189. Only two outcomes are
            // possible, and they are two apart.
            int next = ((found.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 187; state = next;
            System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default(List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return result;
        }
        /// <summary>
        /// Records action 5 and leave target 724 and returns a default list. The helper changes no
        /// path data; it only hands these two codes to its caller.
        /// </summary>
        private static List<string> BeginWriteEnsureCharCapacity(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> paths, ref bool isFile, ref string fileName, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string extension, ref string path)
        { action = 5; leaveTarget = 724; List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Writes the same action and leave target as the step before it, 5 and 724. Two step
        /// numbers therefore lead to the same exit point.
        /// </summary>
        private static List<string> UnknownWrapperSEHException(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> paths, ref bool isFile, ref string fileName, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string extension, ref string path)
        { action = 5; leaveTarget = 724; List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Branches on whether the Python engine is already initialized. A running engine gives
        /// 445, and an engine not yet started gives 444, so start-up work can be skipped when it is
        /// not needed.
        /// </summary>
        private static void MbcsJsonGetAssemblyInformation(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        { int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444; state = next; }
        /// <summary>
        /// Disposing the GILState releases the Python GIL taken earlier in this routine. Any Python
        /// object touched after this step would need the GIL taken again. Action 3 is left for the
        /// caller.
        /// </summary>
        private static bool ComponentGuaranteesOptionsgetOrdinal(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Py.GILState gil, ref PyObject argument, ref PyObject output, ref bool handled, CodeIDEPythonComponent component, PyObject callable, IGH_PreviewArgs args)
        { gil.Dispose(); action = 3; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Reads one Grasshopper input into data and branches on its kind. Most ref parameters
        /// belong to the wider input-to-Python-to-output routine and pass through unchanged here.
        /// </summary>
        private static void MethodSemanticsAttributesSystemAlarmCallbackObject(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int count, ref int inputIndex, ref object data, ref Type dataType, ref object converted, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castTarget, ref Type gooType, ref object gooInstance, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int returnCount, ref int returnIndex, ref PyObject pyValue, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        { object empty = null;
            // data is reset to null before the read. A slot left empty, or a failed GetData,
            // therefore does not keep the previous input's value.
            data = empty;
            // inputIndex chooses the component input slot to read; GetData fills data by
            // reference.
            access.GetData(inputIndex, ref data);
            int branch;
            // Grasshopper usually hands over values wrapped in IGH_Goo. A goo value goes to step
            // 229, where it can be unwrapped; any other value, including null, goes to step 230.
            if (data is IGH_Goo) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 229; state = next;
        }
        /// <summary>
        /// Checks whether the component's script folder exists. An existing folder leads to step
        /// 500 and a missing one to step 499. The bool returned here is always false; only state
        /// matters.
        /// </summary>
        private static bool LunisolarCalendarResourceTypeIdString(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string folder, ref object boxed, ref HashSet<string> seen, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink entry, ref IEnumerator<string> enumerator, ref string filePath, ref string name, ref bool changed, CodeIDEPythonComponent component)
        { int next = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 499; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Ends the folder routine by returning false with action 0. No changes are reported from
        /// this path.
        /// </summary>
        private static bool getFallbackModifierSymbol(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string folder, ref object boxed, ref HashSet<string> seen, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink entry, ref IEnumerator<string> enumerator, ref string filePath, ref string name, ref bool changed, CodeIDEPythonComponent component)
        { bool result = false; action = 0; return result; }
        /// <summary>
        /// Moves to step 332 and returns default. Folder, sys.path, module and key state pass
        /// through for later steps to fill.
        /// </summary>
        private static bool InitializeLifetimeServiceSTOREASSEMBLYFILESTATUSFLAGPRESENT(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string folder, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref object moduleKeys, ref System.Collections.IEnumerator moduleEnumerator, ref object moduleEntry, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref string keyName, ref System.IDisposable disposable, ref int count, ref string prefix, ref bool isLoaded, ref string moduleName, CodeIDEPythonComponent component)
        { state = 332; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Checks the working directory before a process is started in it. An existing directory
        /// gives 366 and a missing one gives 365. Directory.Exists returns false for null or empty
        /// text rather than throwing.
        /// </summary>
        private static string SetActorAsReferenceWhenCopyingClaimsIdentitygetIsServerGC(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref string workingDirectory, ref Process started, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        { int next = (System.IO.Directory.Exists(workingDirectory) ? 1 : 0) * 1 + 365; state = next; string result = default(string);
            return result;
        }
        /// <summary>
        /// Prepares to clean up after enumerating process modules. A non-generic IEnumerator need
        /// not implement IDisposable, so the as-cast can give null.
        /// </summary>
        private static string removeDesignerNamespaceResolverangeManager(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string target, ref string matchName, ref string caller, ref string version, ref string found, ref IDisposable disposable)
        { var asDisposable = moduleEnumerator as IDisposable;
            disposable = asDisposable;
            int branch;
            // An enumerator that can be disposed goes to step 674, where it can be disposed.
            // Otherwise the routine goes to 675 and skips the dispose.
            if (disposable != null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 674; state = next;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Takes the file-name part of the current path and branches on the isFile flag set by an
        /// earlier step.
        /// </summary>
        private static List<string> MethodCallMessageWrappergetProgIdRedirectionSection(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> paths, ref bool isFile, ref string fileName, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string extension, ref string path)
        { var name = System.IO.Path.GetFileName(path);
            fileName = name;
            // isFile true gives 1 * 3 + 691 = 694. isFile false gives 691. The branches are three
            // steps apart, not one.
            int next = (isFile ? 1 : 0) * 3 + 691; state = next;
            System.Collections.Generic.List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Only sets action 3 for the caller; the GIL reference is passed along untouched.
        /// </summary>
        private static void ContextTraceLoggingTypeInfo(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        { action = 3; }
        /// <summary>
        /// Compares an identifier from the component with the value the component already stores,
        /// to choose the next step.
        /// </summary>
        private static void GetHashFromHandleModeHalfwidthKatakana(ref int state, ref int action, ref int leaveTarget, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        { string id = component.LSAREFERENCEDDOMAINLISTgetProcessId();
            current = id;
            int branch;
            // The comparison is ordinal, so case and culture matter. For example, "abc" and "ABC"
            // count as different. Equal values give 396 and different values give 397.
            if (string.Equals(current, component.MetadataSectionContentTypegetAppDomainInitializerArguments, System.StringComparison.Ordinal)) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 396; state = next;
        }
        /// <summary>
        /// Adds the log entry's message to the component's persistCompMsg list, then branches on
        /// whether the class-level pyRuntimeInfo has been set.
        /// </summary>
        private static void IssuerCosh(ref int state, ref int action, ref int leaveTarget, ref getIsApplicationTrustedToRunRegistryValueKind log, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        { component.persistCompMsg.Add(log.Message);
            int branch;
            // A runtime that is already known gives step 539, and a null runtime gives 540.
            // pyRuntimeInfo is reached without a component instance, so its value is shared by all
            // instances.
            if (pyRuntimeInfo != null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 539; state = next;
        }
        /// <summary>
        /// Disposing pyValue drops this step's reference to the Python object, after its value has
        /// been moved into an output. Action 2 goes back to the caller.
        /// </summary>
        private static void UnsafeAddrOfPinnedArrayElementsetEffectiveKeySize(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int count, ref int inputIndex, ref object data, ref Type dataType, ref object converted, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castTarget, ref Type gooType, ref object gooInstance, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int returnCount, ref int returnIndex, ref PyObject pyValue, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        { pyValue.Dispose(); action = 2; }
        /// <summary>
        /// Branches on whether any Python runtimes were found while the runtime menu is being
        /// built.
        /// </summary>
        private static void getDeploymentManifestBytesWriteArray(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref ToolStripMenuItem menuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.GBEncodingEndExceptionBlock closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        { int branch;
            // An empty runtimes list gives step 44, and a non-empty list gives 45. The foreach
            // over runtimes only starts on the non-empty path.
            if (runtimes.Count == 0) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 44; state = next;
        }
        /// <summary>
        /// Stores the length returned by MapAssemblyExchange in moduleLength and resets baseAddress
        /// to 0. It then moves to 597; the returned string is always default.
        /// </summary>
        private static string ErrorCodeWhite(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref uint moduleLength, ref uint baseAddress, ref nint address, ref string name, ref string directory, ref object boxed, ref string modulePath)
        { uint length = MapAssemblyExchange();
            moduleLength = length;
            uint zero = 0u;
            baseAddress = zero;
            state = 597; string result = default(string);
            return result;
        }
        /// <summary>
        /// Copies DNMASSEMBLYFLAGSTOKENMASK into the component's Description, the text Grasshopper
        /// shows for the component, and moves on to step 202.
        /// </summary>
        private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> UnmgdGetRuntimeMethods(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string text, ref string[] lines, ref object boxed, ref string source, ref Py.GILState gil, ref object target1, ref object target2, ref object target3, ref IEnumerator keyEnumerator, ref object current1, ref object current2, ref string key, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> found, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value1, ref string line, ref string trimmed, ref bool isOptional, ref string paramName, ref string paramType, ref List<string> names, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> missing, ref object dynamicInput, ref object dynamicResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string currentName, ref bool exists, ref string variableName, CodeIDEPythonComponent component)
        { component.Description = component.DNMASSEMBLYFLAGSTOKENMASK;
            state = 202; List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default(List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return result;
        }
        /// <summary>
        /// Ends the candidate search by returning whatever found holds, which may be null when
        /// nothing matched. Action 0 is set.
        /// </summary>
        private static string getIsHideBySighashCode(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> candidates, ref string root, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] files, ref int fileIndex, ref string filePath, ref IEnumerator<string> dirEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string matchPath, ref string found)
        { string result = found;
            action = 0;
            return result;
        }
        /// <summary>
        /// Runs a dynamic operation through a cached call site, then checks whether a second call
        /// site has been created yet.
        /// </summary>
        private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> getWindowsGetUnicodeCategory(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries, ref string text, ref string[] lines, ref object boxed, ref string source, ref Py.GILState gil, ref object target1, ref object target2, ref object target3, ref IEnumerator keyEnumerator, ref object current1, ref object current2, ref string key, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> found, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value1, ref string line, ref string trimmed, ref bool isOptional, ref string paramName, ref string paramType, ref List<string> names, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> missing, ref object dynamicInput, ref object dynamicResult, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string currentName, ref bool exists, ref string variableName, CodeIDEPythonComponent component)
        { object invoked = UnauthorizedAccessExceptiongetDeploymentFlags.getReturnParameterInformational.Target.Invoke(UnauthorizedAccessExceptiongetDeploymentFlags.getReturnParameterInformational, dynamicInput);
            dynamicResult = invoked;
            int branch;
            // A null setZoneCltUn gives step 160 and an assigned one gives 161. Which branch runs
            // depends on whether that site was filled in before.
            if (UnauthorizedAccessExceptiongetDeploymentFlags.setZoneCltUn == null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 160; state = next; System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default(List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return result;
        }
        /// <summary>
        /// Records action 5 with leave target 471 for the script-loading routine. Module, scope and
        /// document references pass through unchanged.
        /// </summary>
        private static void IReferenceFImmediateBind(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string moduleName, ref string scriptPath, ref Py.GILState gil, ref object boxed, ref object lockObject, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject module, ref System.Exception failure, CodeIDEPythonComponent component)
        { action = 5; leaveTarget = 471; }
        /// <summary>
        /// Looks up a name in a Python module scope. The found object, or null, comes back through
        /// value, not through the return value.
        /// </summary>
        private static PyObject StringToHStringsetCurrencyDecimalSeparator(ref int state, ref int action, ref int leaveTarget, ref PyObject value, PyModule scope, string name)
        { int branch;
            // PyModule.TryGet does not throw on a missing name; it returns false instead. A found
            // name gives step 438, and a missing one gives 439.
            if (scope.TryGet(name, out value))
                branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 438; state = next;
            PyObject result = default(PyObject);
            return result;
        }
        /// <summary>
        /// Disposes the module enumerator from the module search and sets action 2. disposable must
        /// be non-null here; the step before checks this with an as-cast.
        /// </summary>
        private static string SuspendRequestedTryStartNoGCRegion(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string target, ref string matchName, ref System.IDisposable disposable)
        { disposable.Dispose(); action = 2; string result = default(string);
            return result;
        }
        /// <summary>
        /// Calls the Python callable with one argument and keeps what it returns in output. It then
        /// moves to step 425 to handle that output.
        /// </summary>
        private static bool HostAssemblyEvidenceChineseLunisolarCalendar(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Py.GILState gil, ref PyObject argument, ref PyObject output, ref bool handled, CodeIDEPythonComponent component, PyObject callable, IGH_PreviewArgs args)
        { PyObject invoked = callable.Invoke(new PyObject[] { argument });
            output = invoked;
            state = 425; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Waits for an earlier task, then takes the Python GIL for the Python work that follows.
        /// </summary>
        private static bool IdnMappingReadWriteTask(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref byte[] bytes, ref RemoveEmptyEntriesgetIsCompliant settings, ref Version version, ref int counter, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string moduleName, ref PyObject module, ref System.Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        { System.Runtime.CompilerServices.TaskAwaiter waiter = task.GetAwaiter();
            awaiter = waiter;
            // GetResult blocks until the task finishes and rethrows its exception. A failed task
            // therefore stops the routine before the GIL is taken.
            awaiter.GetResult();
            // Py.GIL() must come before any Python object is created or used. The state is stored
            // through gil so that a later step can dispose it and release the lock.
            var lockState = Py.GIL();
            gil = lockState;
            state = 486;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Only sets action 0. previous, changed and current pass through unchanged.
        /// </summary>
        private static void FilterNameIgnoreCasesetLargeObjectHeapCompactionMode(ref int state, ref int action, ref int leaveTarget, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        { action = 0; }
        /// <summary>
        /// Reads the file path of the current process module and branches on whether it is usable.
        /// </summary>
        private static string getKeyNameAnsiBStr(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string target, ref string matchName, ref string caller, ref string version, ref string found, ref IDisposable disposable)
        { string moduleFile = ((ProcessModule)moduleEnumerator.Current).FileName;
            fileName = moduleFile;
            // A null or empty file name gives 1 * 6 + 665 = 671, which skips the module. A real
            // name gives 665.
            int next = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 665; state = next; string result = default(string);
            return result;
        }
        /// <summary>
        /// Records action 5 with leave target 721. This is a different exit from the 724 used by
        /// the two helpers above with the same signature.
        /// </summary>
        private static List<string> getHashSizeGetElementType(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> paths, ref bool isFile, ref string fileName, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string extension, ref string path)
        { action = 5; leaveTarget = 721; System.Collections.Generic.List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources and sets action 0. This is
        /// the only helper here whose return value is a real result and not a default.
        /// </summary>
        private static System.Drawing.Bitmap ResolvedAssembliesConcurrentStack(ref int state, ref int action, ref int leaveTarget)
        { System.Drawing.Bitmap icon = Properties.Resources.PythonCartoon2;
            action = 0;
            return icon;
        }
        /// <summary>
        /// Checks whether the Python engine is initialized while log output is handled. A running
        /// engine gives 1 * 6 + 547 = 553, and a stopped one gives 547.
        /// </summary>
        private static void ExecuteMessageDESCKINDFUNCDESC(ref int state, ref int action, ref int leaveTarget, ref getIsApplicationTrustedToRunRegistryValueKind log, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        { int next = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 547; state = next; }
        /// <summary>
        /// Only sets action 0. The process argument is not used in this step.
        /// </summary>
        private static void WindowsFqbnVersiongetTargetSite(ref int state, ref int action, ref int leaveTarget, System.Exception caught, Process process)
        { action = 0; }
        /// <summary>
        /// Ends runtime probing by returning the info built so far, with action 0.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AllResourceWriter(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo fallback, ref string home, ref string dll, ref System.Exception failure, ref string message, string pythonExe, bool quiet, bool strict)
        { PyRuntimeInfo result = info; action = 0; return result;
        }
        /// <summary>
        /// Keeps the caught exception twice, as failure and as reported, so later steps can use one
        /// for handling and one for the message shown. It then moves to step 218.
        /// </summary>
        private static void PopulateDefaultValuesCreateSpecificCulture(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception failure, ref System.Exception reported, ref string message, CodeIDEPythonComponent component)
        { System.Exception caughtCopy = caught;
            failure = caughtCopy;
            System.Exception failureCopy = failure;
            reported = failureCopy;
            state = 218;
        }
        /// <summary>
        /// Checks the exit code of the finished process. Any nonzero code gives step 375, and zero
        /// gives 376.
        /// </summary>
        private static string KeyContainerPermissionAccessEntryEnumeratorRtFieldInfo(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref string workingDirectory, ref Process started, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        { int branch;
            // ExitCode may only be read after the process has exited. Reading it earlier throws
            // InvalidOperationException, so a wait must come before this step.
            if (process.ExitCode != 0) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 375; state = next; string result = default(string);
            return result;
        }
        /// <summary>
        /// Starts a runtime check by clearing reason, then branches on whether this process is
        /// 64-bit.
        /// </summary>
        private static bool ApplyToMembersSecurityObjectToXmlString(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo info)
        { ref string text = ref reason; char[] chars = new char[0]; object empty = chars; boxed = empty; text = new string(chars);
            // A 64-bit process gives step 763, and a 32-bit process gives 762. A Python DLL has to
            // match the host's bitness to load, which is why bitness is checked before the DLL is
            // tried.
            int next = (Environment.Is64BitProcess ? 1 : 0) * 1 + 762; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Turns the value returned from Python into a tuple and limits how many outputs will be
        /// filled.
        /// </summary>
        private static void ARMCannotUnloadAppDomainException(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref object[] values, ref int count, ref int inputIndex, ref object data, ref Type dataType, ref object converted, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castTarget, ref Type gooType, ref object gooInstance, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int returnCount, ref int returnIndex, ref PyObject pyValue, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        { PyTuple tuple = PyTuple.IsTupleType(returned) ? new PyTuple(returned) : new PyTuple(new PyObject[] { returned });
            returnTuple = tuple;
            // The count is the smaller of the tuple length and the number of outputs. For example,
            // three returned values with two outputs gives 2, so the extra value is dropped. One
            // value with three outputs gives 1, and the other outputs are left unset.
            int limit = Math.Min((int)returnTuple.Length(), outputs.Count);
            returnCount = limit;
            int first = 0;
            returnIndex = first;
            state = 260;
        }
        /// <summary>
        /// Clears message to an empty string, with the char array kept in boxed, before moving to
        /// step 743.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SetOpaqueControllerCommand(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo fallback, ref string home, ref string dll, ref System.Exception failure, ref string message, string pythonExe, bool quiet, bool strict)
        { ref string text = ref message; char[] chars = new char[0]; object empty = chars; boxed = empty; text = new string(chars);
            state = 743; CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }
        /// <summary>
        /// Branches on whether a file enumerator was created. A non-null enumerator gives step 508,
        /// where it can be disposed, and a null one gives 509.
        /// </summary>
        private static bool ActivategetStoreLocation(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string folder, ref object boxed, ref HashSet<string> seen, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink entry, ref IEnumerator<string> enumerator, ref string filePath, ref string name, ref bool changed, CodeIDEPythonComponent component)
        { int branch;
            if (enumerator != null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 508; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Moves the search up one folder level and stops once no parent is left.
        /// </summary>
        private static string ToBaseTransformNativeException(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref List<string> candidates, ref string root, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] files, ref int fileIndex, ref string filePath, ref IEnumerator<string> dirEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string matchPath, ref string found)
        { var parent = System.IO.Path.GetDirectoryName(directory);
            directory = parent;
            // A null or empty directory gives 626, which ends the upward walk. Any other value
            // gives 625, which keeps searching.
            int next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 625; state = next; string result = default(string);
            return result;
        }
        /// <summary>
        /// Checks that the runtime's Python DLL file exists. File.Exists returns false for a null
        /// or empty path rather than throwing, so a missing path simply gives step 774, and an
        /// existing file gives 775.
        /// </summary>
        private static bool DSAbortRequested(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo info)
        { int next = (System.IO.File.Exists(info.PythonDllPath) ? 1 : 0) * 1 + 774; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Rejects runtimes older than Python 3.7. Version compares part by part as numbers, so 3.6
        /// gives 768, while 3.10 counts as newer than 3.7 and gives 767.
        /// </summary>
        private static bool DefineGlobalVariableToShortTimeString(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo info)
        { int next = (version < new Version(3, 7) ? 1 : 0) * 1 + 767; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Prepares to dispose the key enumerator after walking the module table. The enumerator is
        /// non-generic, so the as-cast may give null.
        /// </summary>
        private static bool SubKeyCountAceEnumerator(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref string folder, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object modules, ref object moduleKeys, ref System.Collections.IEnumerator moduleEnumerator, ref object moduleEntry, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref string keyName, ref IDisposable disposable, ref int count, ref string prefix, ref bool isLoaded, ref string moduleName, CodeIDEPythonComponent component)
        { var asDisposable = keyEnumerator as IDisposable;
            disposable = asDisposable;
            int branch;
            // An enumerator that can be disposed gives step 335, and one that cannot gives 336.
            if (disposable != null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 335; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Before a process is started, checks whether a Python executable path is known in the
        /// class-level pyRuntimeInfo.
        /// </summary>
        private static string FPreDeclIdPort(ref int state, ref int action, ref int leaveTarget, ref object boxed, ref string workingDirectory, ref Process started, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        { int branch;
            // This reads PythonExe straight from pyRuntimeInfo, so that field must be non-null
            // here, or a NullReferenceException is thrown. A blank or whitespace-only path gives
            // step 362, and a real path gives 363.
            if (System.String.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 362; state = next; string result = default(string);
            return result;
        }
        /// <summary>
        /// Branches on whether the component's getArrayTypeLibVarFlags is set. A set value gives
        /// step 555, and null gives 1 * 2 + 555 = 557.
        /// </summary>
        private static void SetKeyFieldType(ref int state, ref int action, ref int leaveTarget, ref getIsApplicationTrustedToRunRegistryValueKind log, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        { int branch;
            if (component.getArrayTypeLibVarFlags != null) branch = 0;
            else
            { branch = 1; }
            int next = branch * 2 + 555; state = next;
        }
        /// <summary>
        /// Locates a path through MethodBuilderAssemblyReferenceDependentAssemblyCodebase and
        /// branches on whether anything was found. A null or empty result gives step 584, and a
        /// real path gives 585.
        /// </summary>
        private static void InsufficientMemoryExceptionSetStateMachine(ref int state, ref int action, ref int leaveTarget, ref string path, bool quiet, PyRuntimeInfo info)
        { string located = MethodBuilderAssemblyReferenceDependentAssemblyCodebase();
            path = located;
            int branch;
            if (string.IsNullOrEmpty(path)) branch = 0;
            else
            { branch = 1; }
            int next = branch * 1 + 584; state = next;
        }
        /// <summary>
        /// Chooses a string-comparison path by platform. Windows gives step 787 and other systems
        /// give 786, so the case rule for comparing first and second can follow the platform's
        /// file-system convention.
        /// </summary>
        private static bool EVENTACTIVITYCTRLGETIDSzArray(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref System.StringComparison comparison, ref bool equal, String first, String second)
        { int next = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786; state = next; bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Disposes the runtime-list enumerator once the menu loop is done, then sets action 1. The
        /// List&lt;T&gt;.Enumerator is a struct passed by ref, so this disposes the same copy the
        /// loop used.
        /// </summary>
        private static void DiscretionaryAclPresentCount(ref int state, ref int action, ref int leaveTarget, System.Exception caught, ref object boxed, ref ToolStripMenuItem menuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.GBEncodingEndExceptionBlock closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        { enumerator.Dispose();
            action = 1;
        }
    }
}
