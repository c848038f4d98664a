/*
 * Breaks a Python-backed Grasshopper component's work into small static steps that share their
 * working values through ref parameters. Each step does one action and then either writes the next
 * step number into state or sets exitKind, and some of those steps also store a number in
 * resumeState. Values that one step stores, such as the held GIL, a started task, an argument
 * tuple, a loop index or a match enumerator, are read by later steps through the same ref slots.
 * Each two-way branch turns a condition into 0 or 1 and maps it through a small linear expression
 * to one of two step numbers. The steps cover engine locking and initialization checks, GIL
 * handling, script file reading and writing, package and name listing, building and disposing
 * Python call arguments, walking a result tuple, and runtime and OpenSSL checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends its path with a false result; none of the ref parameters are read or written, so
        /// only the return value and exitKind carry the outcome.
        /// </summary>
        private static bool FinishWithFalse(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<string> lines, ref object lockObject, ref string path, ref bool taken, ref System.Exception error, string name, CodeIDEPythonComponent component)
        {
            bool result = false;
            // exitKind 0 is the value set by every step in this file that returns a final result
            // or does a final action.
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether entry is blank; index and names are passed through untouched.
        /// </summary>
        private static void CheckBlankEntry(ref int state, ref int exitKind, ref int resumeState, ref int index, ref string entry, HashSet<string> names)
        {
            // string.IsNullOrWhiteSpace treats null, empty and whitespace-only text alike: "  "
            // gives 1*1+309 = 310, while "abc" gives 1*0+309 = 309.
            int next = 1 * (string.IsNullOrWhiteSpace(entry) ? 1 : 0) + 309;
            state = next;
        }
        /// <summary>
        /// Takes the monitor on lockObject and then branches on the Python engine's initialization;
        /// the returned Task is always default, so the useful outputs are state and lockTaken.
        /// </summary>
        private static System.Threading.Tasks.Task EnterEngineLock(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Enter with a ref flag sets lockTaken to true only once the lock is really
            // held, so a later release can test lockTaken; the lock is still held when this step
            // returns.
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            int flag;
            if (Python.Runtime.PythonEngine.IsInitialized) flag = 0; else
            {
                flag = 1;
            }
            // An initialized engine gives 2*0+525 = 525; an uninitialized one gives 2*1+525 = 527,
            // so step 526 is never chosen here.
            int next = 2 * flag + 525;
            state = next;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Leaves state unchanged and records 496 in resumeState with exitKind 4; none of the
        /// reader, buffer or Python values are touched.
        /// </summary>
        private static bool SuspendReadStep(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref byte[] buffer, ref CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant stepInfo, ref System.Version version, ref int index, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref string scriptText, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            exitKind = 4;
            resumeState = 496;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Ends the version check with true; required, found and text are not read, so any
        /// comparison must already have been made by earlier steps.
        /// </summary>
        private static bool FinishVersionCheckTrue(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version required, ref Version found, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool result = true;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Ends the script-write path with exitKind 0 and no other effect.
        /// </summary>
        private static void FinishScriptWrite(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Starts the task returned by getHandlePrintScreen, keeps it in the shared task slot, and
        /// branches on whether it has already finished.
        /// </summary>
        private static bool StartInitializationTask(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref byte[] buffer, ref CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant stepInfo, ref System.Version version, ref int index, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref string scriptText, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            System.Threading.Tasks.Task started = component.getHandlePrintScreen();
            // The task is stored before the completion test so that the steps on either branch can
            // reach it through task.
            task = started;
            int flag;
            if (task.IsCompleted) flag = 0; else
            {
                flag = 1;
            }
            // An already completed task gives 7*0+485 = 485; a task still running gives 7*1+485 =
            // 492.
            int next = 7 * flag + 485;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the regex match enumerator by one and branches on whether a match was produced;
        /// every other parameter is passed through untouched.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AdvanceMatches(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref string output, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object current1, ref object entry1, ref string name1, ref Dictionary<string, (string Name, string Version)> installed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchIterator, ref string key, ref string packageName, ref string packageVersion, ref System.IDisposable disposable1, ref Dictionary<string, (string Name, string Version)> lookup, ref bool found, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object current2, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object entry2, ref object entry3, ref object entry4, ref object entry5, ref List<string> collected, ref object entry6, ref object entry7, ref System.Collections.IEnumerator iterator2, ref object current3, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // MoveNext both tests and advances, so each call consumes one match: true gives
            // -2*1+77 = 75 to handle the match, false gives 77 once the matches run out.
            int next = -2 * (matchIterator.MoveNext() ? 1 : 0) + 77;
            state = next;
            List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default;
            return result;
        }
        /// <summary>
        /// Ends the initialization path with exitKind 0; error, innerError and message are left as
        /// they are.
        /// </summary>
        private static void FinishInitialization(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Leaves state unchanged and records 150 in resumeState with exitKind 5, a different
        /// exitKind from the other steps that set resumeState.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SuspendPackageListing(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref string output, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object current1, ref object entry1, ref string name1, ref Dictionary<string, (string Name, string Version)> installed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchIterator, ref string key, ref string packageName, ref string packageVersion, ref System.IDisposable disposable1, ref Dictionary<string, (string Name, string Version)> lookup, ref bool found, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object current2, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object entry2, ref object entry3, ref object entry4, ref object entry5, ref List<string> collected, ref object entry6, ref object entry7, ref System.Collections.IEnumerator iterator2, ref object current3, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeState = 150;
            List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default;
            return result;
        }
        /// <summary>
        /// Calls the base AfterSolveInstance through an explicit cast to CodeIDEBaseComponent and
        /// ends with exitKind 0; the messages enumerator and message are not touched.
        /// </summary>
        private static void CallAfterSolveInstance(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).AfterSolveInstance();
            exitKind = 0;
        }
        /// <summary>
        /// Returns GH_Exposure.tertiary as its result with exitKind 0; it reads no state.
        /// </summary>
        private static GH_Exposure GetExposureStep(ref int state, ref int exitKind, ref int resumeState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitKind = 0;
            return exposure;
        }
        /// <summary>
        /// Copies iterator1's current item into current1, then branches on whether the static field
        /// setMemberAccessProgIdRedirectionRedirectedGuid has been filled yet.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ReadPackageEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref string output, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object current1, ref object entry1, ref string name1, ref Dictionary<string, (string Name, string Version)> installed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchIterator, ref string key, ref string packageName, ref string packageVersion, ref System.IDisposable disposable1, ref Dictionary<string, (string Name, string Version)> lookup, ref bool found, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object current2, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object entry2, ref object entry3, ref object entry4, ref object entry5, ref List<string> collected, ref object entry6, ref object entry7, ref System.Collections.IEnumerator iterator2, ref object current3, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // IEnumerator.Current is only meaningful after a MoveNext that returned true, so this
            // step must follow a successful advance of iterator1.
            object item = iterator1.Current;
            current1 = item;
            int flag;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.setMemberAccessProgIdRedirectionRedirectedGuid == null) flag = 0; else
            {
                flag = 1;
            }
            // A null field gives 1*0+64 = 64; a field that is already set gives 65.
            int next = 1 * flag + 64;
            state = next;
            List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default;
            return result;
        }
        /// <summary>
        /// Joins the set of names into one string, sorted ordinally and split by a single separator
        /// character, marks done, and ends with exitKind 4 and resumeState 359.
        /// </summary>
        private static bool JoinSortedNames(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string rootPath, ref string folderPath, ref HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object separatorChars, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator iterator1, ref object current1, ref System.Collections.IEnumerator iterator2, ref object current2, ref string name, ref System.IDisposable disposable, ref int index, ref string entry, ref bool done, ref string joined, CodeIDEPythonComponent component)
        {
            // target is a ref alias of joined, so assigning target below writes joined directly.
            ref string target = ref joined;
            char[] separator = new char[1];
            object boxed = separator;
            // separatorChars holds the same array object, boxed, so the character written through
            // it next is the one new string(separator) later sees.
            separatorChars = boxed;
            ((char[])separatorChars)[0] = unchecked((char)(149u ^ 159u));
            // The key selector is read from a static field and stored there on first use by ??=,
            // so later calls reuse one delegate. StringComparer.Ordinal compares by character
            // code, so "B" sorts before "a". A HashSet holds no duplicates, so each name appears
            // once, and an empty set gives an empty string.
            target = string.Join(new string(separator), names.OrderBy(CodeIDEPythonComponent.GetFieldTokengetPublisher.NotEnoughMemoryGetCurrent ?? (CodeIDEPythonComponent.GetFieldTokengetPublisher.NotEnoughMemoryGetCurrent = CodeIDEPythonComponent.GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.ProcessorValidwMajorVerNum), StringComparer.Ordinal));
            bool completed = true;
            // done is set before the exit values, so whatever runs at resumeState 359 sees the
            // join as finished.
            done = completed;
            exitKind = 4;
            resumeState = 359;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns the whole text of outputPath with exitKind 0; the command, process and stream
        /// tasks are left untouched.
        /// </summary>
        private static string ReadOutputFile(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string command, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
        {
            // File.ReadAllText throws if outputPath is missing or unreadable, in which case
            // exitKind is never set.
            string text = File.ReadAllText(outputPath);
            exitKind = 0;
            return text;
        }
        /// <summary>
        /// Branches on enabled alone: true gives 1*1+582 = 583, false gives 582; path and info are
        /// not read.
        /// </summary>
        private static void CheckRuntimeFlag(ref int state, ref int exitKind, ref int resumeState, ref string path, bool enabled, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            int next = 1 * (enabled ? 1 : 0) + 582;
            state = next;
        }
        /// <summary>
        /// Resolves the script file path, reads the whole file into scriptText, then branches on
        /// whether the component already holds ScriptCode.
        /// </summary>
        private static void ReadScriptFileStep(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string scriptPath, ref string scriptText, ref Python.Runtime.Py.GILState gil, ref object value1, ref object value2, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component)
        {
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // A missing file makes File.ReadAllText throw, so scriptText and state keep their
            // earlier values.
            string text = File.ReadAllText(scriptPath);
            scriptText = text;
            int flag;
            // The cast to object makes this a plain reference test that skips any overloaded == on
            // ScriptCode's type.
            if ((object)component.ScriptCode != null) flag = 0; else
            {
                flag = 1;
            }
            // A non-null ScriptCode gives 3*0+458 = 458; a null one gives 3*1+458 = 461.
            int next = 3 * flag + 458;
            state = next;
        }
        /// <summary>
        /// Moves straight to step 713 with no test; every other parameter is passed through
        /// untouched.
        /// </summary>
        private static List<string> GoToPathCollection(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> iterator, ref string current, ref string folder, ref string candidate)
        {
            state = 713;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Branches on the access mode of the input parameter at inputIndex in
        /// InitOnlyWriteAllText; an index outside that collection throws before state is written.
        /// </summary>
        private static void CheckParameterAccess(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // A list input gives (1*(1-1))*-1+232 = 232; item or tree access gives
            // (1*(0-1))*-1+232 = 233.
            int next = (1 * ((component.InitOnlyWriteAllText[inputIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1)) * -1 + 232;
            state = next;
        }
        /// <summary>
        /// Leaves state unchanged and records 617 in resumeState with exitKind 4; the process,
        /// pattern and output are not touched.
        /// </summary>
        private static string SuspendProcessOutput(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator, ref string output, ref string line, ref string value, ref System.IDisposable disposable)
        {
            exitKind = 4;
            resumeState = 617;
            string result = default;
            return result;
        }
        /// <summary>
        /// Leaves state unchanged and records 600 in resumeState with exitKind 4; size, length,
        /// handle and the path strings are not touched.
        /// </summary>
        private static string SuspendPathLookup(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref uint size, ref uint length, ref nint handle, ref string path, ref string resolved, ref object lockObject, ref string text)
        {
            exitKind = 4;
            resumeState = 600;
            string result = default;
            return result;
        }
        /// <summary>
        /// Moves straight to step 264 with no test; the call state, arguments and results are left
        /// as they are.
        /// </summary>
        private static void GoToOutputStep(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            state = 264;
        }
        /// <summary>
        /// Releases the GIL held in gil by disposing it, then ends with exitKind 3; nothing else is
        /// touched.
        /// </summary>
        private static bool ReleaseReadLock(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref byte[] buffer, ref CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant stepInfo, ref System.Version version, ref int index, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref string scriptText, ref Python.Runtime.PyObject pyResult, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            ((System.IDisposable)gil).Dispose();
            // exitKind is set only after Dispose returns, so an exception raised while releasing
            // leaves it unchanged.
            exitKind = 3;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Ends the runtime check with false and exitKind 0; info is not read.
        /// </summary>
        private static bool FinishRuntimeCheckFalse(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Takes the Python GIL for the calling thread, stores the handle in gil for later steps,
        /// and moves on to step 446.
        /// </summary>
        private static void AcquireGil(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Py.GIL waits until the lock is free, and the thread keeps it until the returned
            // state is disposed.
            Python.Runtime.Py.GILState acquired = Python.Runtime.Py.GIL();
            gil = acquired;
            state = 446;
        }
        /// <summary>
        /// Advances the result loop by one item and decides whether to handle another item or leave
        /// the loop.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int incremented = resultIndex + 1;
            resultIndex = incremented;
            // With resultCount 3, index 0 becomes 1 and then 2, and each gives -7*1+261 = 254 to
            // handle the next item; index 3 gives 261 to leave. With resultCount 0, the first
            // increment already leaves.
            int next = -7 * (resultIndex < resultCount ? 1 : 0) + 261;
            state = next;
        }
        /// <summary>
        /// Copies PythonHome from the static pyRuntimeInfo into PythonEngine, then branches on
        /// whether that info has a search path; closure and builder are not used.
        /// </summary>
        private static void ApplyPythonHome(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.getIsApplicationTrustedToRunRegistryValueKind closure, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 1*1+551 = 552; any other text gives 551.
            int next = 1 * (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) + 551;
            state = next;
        }
        /// <summary>
        /// Leaves state unchanged and records 348 in resumeState with exitKind 4; names, iterators
        /// and joined are left as they are.
        /// </summary>
        private static bool SuspendModuleScan(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string rootPath, ref string folderPath, ref HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object separatorChars, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator iterator1, ref object current1, ref System.Collections.IEnumerator iterator2, ref object current2, ref string name, ref System.IDisposable disposable, ref int index, ref string entry, ref bool done, ref string joined, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 348;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Gives collected a new empty list and branches on whether the static field
        /// ConditionalWeakTableIsError has been filled yet.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> StartNameList(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref string output, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object current1, ref object entry1, ref string name1, ref Dictionary<string, (string Name, string Version)> installed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchIterator, ref string key, ref string packageName, ref string packageVersion, ref System.IDisposable disposable1, ref Dictionary<string, (string Name, string Version)> lookup, ref bool found, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object current2, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object entry2, ref object entry3, ref object entry4, ref object entry5, ref List<string> collected, ref object entry6, ref object entry7, ref System.Collections.IEnumerator iterator2, ref object current3, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            List<string> list = new List<string>();
            // Any list already in collected is replaced, not cleared, so other code that still
            // refers to the old list keeps it intact.
            collected = list;
            int flag;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.ConditionalWeakTableIsError == null) flag = 0; else
            {
                flag = 1;
            }
            // A null field gives 1*0+151 = 151; a field that is already set gives 152.
            int next = 1 * flag + 151;
            state = next;
            List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default;
            return result;
        }

        /// <summary>
        /// Packs the gathered Python arguments into one tuple and moves on to step 249.
        /// </summary>
        private static void BuildArgumentTuple(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // ToArray copies the list first, so items added to arguments afterwards do not appear
            // in the tuple.
            Python.Runtime.PyTuple tuple = new Python.Runtime.PyTuple(arguments.ToArray());
            argumentTuple = tuple;
            state = 249;
        }
        /// <summary>
        /// Tests whether segments has more entries at segmentIndex and loops or leaves.
        /// </summary>
        private static string CheckSegmentIndex(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<string> paths, ref string path, ref string folder, ref object lockObject, ref string text, ref List<string>.Enumerator pathIterator, ref string current, ref string[] segments, ref int segmentIndex, ref string segment, ref System.Collections.Generic.IEnumerator<string> iterator1, ref string item1, ref IEnumerator<string> iterator2, ref string item2, ref string found)
        {
            // With two segments, index 0 and index 1 each give -21*1+654 = 633 to handle the
            // segment; index 2 gives 654 to leave. An empty array leaves at once.
            int next = -21 * (segmentIndex < segments.Length ? 1 : 0) + 654;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Disposes argumentTuple, which releases its Python reference, then ends with exitKind 2;
        /// argumentTuple still holds the disposed object afterwards.
        /// </summary>
        private static void DisposeArgumentTuple(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            ((System.IDisposable)argumentTuple).Dispose();
            exitKind = 2;
        }

        /// <summary>
        /// Writes the script file into the folder from GetScriptFolderPath under the component's
        /// identifier, then ends with exitKind 0.
        /// </summary>
        private static void WriteScriptStep(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            // If WriteScriptFile throws, exitKind is never set.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }
        /// <summary>
        /// Branches on whether the current result item exists; the null test is by reference, as
        /// with ScriptCode above.
        /// </summary>
        private static void CheckResultObject(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object lockObject, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packageCopy, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args2, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict keywords, ref int count, ref bool success, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject callable, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int flag;
            if ((object)resultItem != null) flag = 0; else
            {
                flag = 1;
            }
            // A non-null resultItem gives 1*0+257 = 257; a null one gives 258.
            int next = 1 * flag + 257;
            state = next;
        }
        /// <summary>
        /// Branches on whether candidatePath names an existing file; the other path pieces are not
        /// read.
        /// </summary>
        private static void CheckPathExists(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string basePath, ref string folder, ref string name, ref string fileName, ref string candidatePath, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string text10, ref string text11, ref string text12, string directory, string extension, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, or
            // one it cannot read, so those cases take step 28; an existing file takes 29.
            int next = 1 * (File.Exists(candidatePath) ? 1 : 0) + 28;
            state = next;
        }
        /// <summary>
        /// Branches on engine initialization with the reverse mapping from the lock step: an
        /// initialized engine gives 401 and an uninitialized one 400.
        /// </summary>
        private static bool CheckEngineForBounds(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref Python.Runtime.PyObject bounds, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject value, ref object lockObject, ref Rhino.Geometry.BoundingBox box, ref object boxed, ref bool valid, ref Rhino.Geometry.BoundingBox combined, CodeIDEPythonComponent component)
        {
            int next = 1 * (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) + 400;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the static field UseDigitPrefixInTokensGetSwitch has been filled
        /// yet: null gives 113, set gives 114.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> CheckPackagePattern(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> packages, ref string output, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object current1, ref object entry1, ref string name1, ref Dictionary<string, (string Name, string Version)> installed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchIterator, ref string key, ref string packageName, ref string packageVersion, ref System.IDisposable disposable1, ref Dictionary<string, (string Name, string Version)> lookup, ref bool found, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object current2, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object entry2, ref object entry3, ref object entry4, ref object entry5, ref List<string> collected, ref object entry6, ref object entry7, ref System.Collections.IEnumerator iterator2, ref object current3, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            int flag;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UseDigitPrefixInTokensGetSwitch == null) flag = 0; else
            {
                flag = 1;
            }
            int next = 1 * flag + 113;
            state = next;
            List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result = default;
            return result;
        }
        /// <summary>
        /// Parses info.OpenSslVersion into found through ResourceTypeCodeModel and branches on
        /// whether parsing succeeded; required and text are not read.
        /// </summary>
        private static bool ParseOpenSslVersion(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version required, ref Version found, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            int flag;
            // found is written through out whether or not parsing succeeds, so later steps must
            // check state before trusting it.
            if (ResourceTypeCodeModel(info.OpenSslVersion, out found)) flag = 0; else
            {
                flag = 1;
            }
            // A successful parse gives 1*0+770 = 770; a failed one gives 771.
            int next = 1 * flag + 770;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Leaves state unchanged and records 682 in resumeState with exitKind 6, the only step in
        /// this file that uses that exitKind.
        /// </summary>
        private static string SuspendProcessRead(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator, ref string output, ref string line, ref string value1, ref string value2, ref string value3, ref string value4, ref System.IDisposable disposable)
        {
            exitKind = 6;
            resumeState = 682;
            string result = default;
            return result;
        }
    }
}
