/*
 * Runs the Python side of the component as a chain of small static steps: locating Python installs
 * and their DLL, home and library paths, starting a helper process and reading its output, taking
 * and releasing the Python lock, looking up module functions, writing results to Grasshopper
 * outputs, removing duplicate strings and resetting shared static state. Every step receives the
 * work's locals by reference, plus three shared integers: nextState names the step to run after
 * it, exitCode marks how the step left, and resumeState gives a step to come back to. Most
 * branches compute nextState as branch times a step plus a base, so a false test and a true test
 * land on adjacent or nearby states. When a step sets exitCode 0 it is also where a real value
 * comes back; the other steps return the type's default and only move state along. The caller must
 * keep one set of these locals alive across steps, because each step reads values that earlier
 * steps wrote into them.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading.Tasks;
using GH_IO;
using GH_IO.Serialization;
using GH_IO.Types;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Python.Runtime;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step for the output-conversion work: it does no conversion itself and only records exit
        /// code 5 with resume state 299, so the caller decides where work goes on from there.
        /// </summary>
        private static void TYPEFLAGFNONEXTENSIBLEResponseXmlNamespace(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object current, ref object value, Python.Runtime.PyObject result, Grasshopper.Kernel.IGH_DataAccess access, int paramIndex)
        {
            exitCode = 5;
            resumeState = 299;
        }

        /// <summary>
        /// Branches on whether the shared static pyRuntimeInfo has been filled. Null gives branch 0
        /// and next state 6; a value gives branch 1 and next state 7. The returned dictionary is
        /// always the default, because the info dictionary is built in later steps.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> LdelemRgetCompany(ref int nextState, ref int exitCode, ref int resumeState, ref System.Collections.Generic.Dictionary<string, object> info, ref object state)
        {
            int branch;
            if (pyRuntimeInfo == null) branch = 0;
            else
            {
                branch = 1;
            }
            // Worked case: pyRuntimeInfo set means 1 * 1 + 6 = 7.
            int target = branch * 1 + 6;
            nextState = target;
            System.Collections.Generic.Dictionary<string, object> result = default(System.Collections.Generic.Dictionary<string, object>);
            return result;
        }

        /// <summary>
        /// Collects a started process's output and decides the next step from whether the process
        /// exited within the time limit. Both pipes are read at the same time as the wait, so
        /// neither stream can fill its buffer and block the child while the code is waiting for it
        /// to end.
        /// </summary>
        private static string SecurityContextDisableFlowSecurityPermissionFlag(ref int nextState, ref int exitCode, ref int resumeState, ref object state, ref string arguments, ref System.Diagnostics.Process startedProcess, ref System.Diagnostics.Process process, ref System.Threading.Tasks.Task<string> stdoutTask, ref System.Threading.Tasks.Task<string> stderrTask, ref string stderr, ref string stdout, CodeIDEPythonComponent component)
        {
            // Both reads start before WaitForExit; reading only after the wait could stall if the
            // child writes more than a pipe buffer holds.
            System.Threading.Tasks.Task<string> outputTask = process.StandardOutput.ReadToEndAsync();
            stdoutTask = outputTask;
            System.Threading.Tasks.Task<string> errorTask = process.StandardError.ReadToEndAsync();
            stderrTask = errorTask;
            // The limit is 60000 milliseconds, which is 60 seconds; exited is false if the process
            // is still running then.
            bool exited = process.WaitForExit(60000);
            // Only a process that overran the limit is passed to this helper, before its streams
            // are read to the end.
            if (!exited) pValueIsolatedStorageScope(process);
            // Blocks until standard output has been read to its end. The text is not stored here,
            // but stdoutTask keeps the completed task for later steps.
            _ = stdoutTask.Result;
            // Standard error is taken in full and kept in the shared stderr local for later steps
            // that report or inspect it.
            string errorText = stderrTask.Result;
            stderr = errorText;
            // An exited process gives 1 * 1 + 376 = 377; a timed-out one gives 376.
            int target = (exited ? 1 : 0) * 1 + 376;
            nextState = target;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Exit path of the bounding-box work: it releases the Python lock this work took and marks
        /// exit code 4, with no box returned from here.
        /// </summary>
        private static bool TooManyArgsgetGuid(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref Python.Runtime.PyObject pyFunc, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyResult, ref object boxObject, ref Rhino.Geometry.BoundingBox itemBox, ref object item, ref bool hasBox, ref Rhino.Geometry.BoundingBox unionBox, CodeIDEPythonComponent component)
        {
            // Disposing the GILState releases the Python global interpreter lock; if this were
            // skipped, other threads waiting to call into Python would block.
            gil.Dispose();
            exitCode = 4;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Checks that a candidate runtime has a DLL path before any version comparison. An empty
        /// or null path gives next state 775; a present path gives 774.
        /// </summary>
        private static bool ReflectionOnlyGetTypeMbcsXml(ref int nextState, ref int exitCode, ref int resumeState, ref object state, ref System.Version foundVersion, ref System.Version requiredVersion, ref string message, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int target = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;
            nextState = target;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Setup step that hands the chosen runtime's home folder to the Python engine and then
        /// branches on whether a sys.path value was found.
        /// </summary>
        private static void AddOrUpdategetRemovable(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS setup, ref object state, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty SysPath gives next state 553 and a filled one gives 552, so setting the
            // search path is only done when there is something to set.
            int target = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 552;
            nextState = target;
        }

        private static Python.Runtime.PyObject FailedCursorTop(ref int nextState, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject function, Python.Runtime.PyModule module, string name)
        {
            int branch;
            if (function == null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 442;
            nextState = target;
            Python.Runtime.PyObject result = default(Python.Runtime.PyObject);
            return result;
        }

        /// <summary>
        /// Step in the long parsing work that fills a results list: it runs a stored dynamic
        /// operation on dynamicSource and then checks whether a second static slot on the same
        /// holder has been filled.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> MetadataSectionCdfIdentityIConnectionPointContainer(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate held by the static BreakYearNumberToken object, passing
            // that object itself as the first argument and dynamicSource as the second; the
            // outcome is kept in dynamicResult for later steps.
            object converted = CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.BreakYearNumberToken.Target.Invoke(CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.BreakYearNumberToken, dynamicSource);
            dynamicResult = converted;
            int branch;
            // A null IBindableVectorSecurityState gives next state 133; otherwise 134, so the
            // following step can fill the slot before it is used.
            if (CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.IBindableVectorSecurityState == null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 133;
            nextState = target;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }

        /// <summary>
        /// Exit path of the file search that walks candidate folders, directory entries and path
        /// lists: it records exit code 4 and resume state 653 and returns no path.
        /// </summary>
        private static string getServerIdentityObjectPath(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<string> candidates, ref string directory, ref string fileName, ref object state, ref string path, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string pathEntry, ref System.Collections.Generic.IEnumerator<string> extraEnumerator, ref string extraEntry, ref string found)
        {
            exitCode = 4;
            resumeState = 653;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Final step of the version probe that runs a process and matches its output: it returns
        /// the found text with exit code 0. found may still be null if no match was seen.
        /// </summary>
        private static string IllogicalCallContextCustomFormatMask(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Diagnostics.Process process, ref object state, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string error, ref string line, ref string version, ref string found, ref string text, ref System.IDisposable disposable)
        {
            string result = found;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Handles a Python result that has no items: it writes an empty list to output paramIndex,
        /// so the output is cleared and does not keep data from an earlier solve.
        /// </summary>
        private static void EncodeHexStringFindAll(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object current, ref object value, Python.Runtime.PyObject result, Grasshopper.Kernel.IGH_DataAccess access, int paramIndex)
        {
            System.Collections.Generic.List<object> emptyList = new System.Collections.Generic.List<object>();
            values = emptyList;
            // SetDataList is given the same list object that is stored in values, so both see the
            // same empty contents.
            access.SetDataList(paramIndex, values);
            exitCode = 0;
        }

        /// <summary>
        /// Loop body of the de-duplication work: it takes the current string from the enumerator
        /// and tests it against the seen set.
        /// </summary>
        private static System.Collections.Generic.List<string> countStructuralEqualityComparer(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref string text, ref System.Collections.Generic.List<string> unique, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            string current = enumerator.Current;
            item = current;
            int branch;
            // HashSet.Add returns true only the first time a string is added. A new string gives
            // branch 0 and next state 733; a repeat gives 734 and is skipped. For example, with
            // the list a, b, a, the second a fails Add and is not copied into unique.
            if (seen.Add(item)) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 733;
            nextState = target;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }

        /// <summary>
        /// Successful end of a module function lookup: the found function comes back with exit code
        /// 0.
        /// </summary>
        private static Python.Runtime.PyObject FixedSizeArrayListgetSponsorshipTimeout(ref int nextState, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject function, Python.Runtime.PyModule module, string name)
        {
            Python.Runtime.PyObject result = function;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Ends the task step with exit code 1 and no task, so the caller gets null for the task.
        /// </summary>
        private static System.Threading.Tasks.Task FAppObjectIMethodMessage(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            exitCode = 1;
            System.Threading.Tasks.Task result = default(System.Threading.Tasks.Task);
            return result;
        }

        /// <summary>
        /// Collects the names found in the code text and branches on whether there are any.
        /// </summary>
        private static bool ExportAsBitMda(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<string> names, ref object state, ref string name, ref bool success, ref System.Exception error, string code, CodeIDEPythonComponent component)
        {
            // ResolveNamespaceGetMaxByteCount receives the raw code string; its list is stored in
            // the shared names local, which later steps walk one by one.
            System.Collections.Generic.List<string> found = ResolveNamespaceGetMaxByteCount(code);
            names = found;
            int branch;
            // No names gives branch 0 and next state 386; one or more names gives 387.
            if (names.Count == 0) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 386;
            nextState = target;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Lookup end for the case where no function was found: returns null with exit code 0, so
        /// callers must check the result for null.
        /// </summary>
        private static Python.Runtime.PyObject ObjectMarshalerImportAsAgnostic(ref int nextState, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject function, Python.Runtime.PyModule module, string name)
        {
            exitCode = 0;
            return null;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> ObjectWithMapTypedZ(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            int branch;
            if (CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.getLoadedAssemblygetInvocationList == null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 181;
            nextState = target;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }

        /// <summary>
        /// Stops a running process by force and marks exit code 4 with resume state 306. Kill ends
        /// the process without letting it finish its work.
        /// </summary>
        private static void IsSecuredsetMembershipCondition(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, System.Diagnostics.Process process)
        {
            process.Kill();
            exitCode = 4;
            resumeState = 306;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> OptimizedReadObjectInfo(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            int branch;
            if (CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.getDateEndActive == null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 93;
            nextState = target;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }

        /// <summary>
        /// Cleanup branch of the version probe: a process that was started gives next state 616,
        /// where it can be dealt with; null gives 617 and that is skipped.
        /// </summary>
        private static string GetCurrentDirectoryTitlecaseLetter(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Diagnostics.Process process, ref object state, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string error, ref string found, ref System.IDisposable disposable)
        {
            int branch;
            if (process != null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 616;
            nextState = target;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Exit path of the parsing work: it releases the Python lock taken for this work and sets
        /// exit code 4. No results list is returned from here.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> IntPEFileEvidenceFactory(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitCode = 4;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }

        /// <summary>
        /// Preview drawing step that forwards the preview arguments, together with a field of the
        /// component, to the component's own method and returns whether that call reports it
        /// handled the drawing.
        /// </summary>
        private static bool TaskSchedulerAwaitTaskContinuationWorldAuthority(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            bool handled = component.BltSetValue(component.IFormatProvidergetCanTimeout, previewArgs);
            exitCode = 0;
            return handled;
        }

        /// <summary>
        /// Moves the parsing work on to state 183 with no test.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> getErrorCodeGetConsoleFallbackUICulture(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            nextState = 183;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo GuidInstances(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo found, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libPath, ref System.Exception failure, ref string version, string exePath, bool firstFlag, bool secondFlag)
        {
            info.PythonDllPath = dllPath;
            nextState = 757;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Starts the search for installed runtimes: notes whether the host is Windows, creates the
        /// empty list that later steps fill, and opens an enumerator over the component's candidate
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> TokenGroupsCancellationTokenRegistration(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string candidate, ref string home, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, CodeIDEPythonComponent component)
        {
            // The platform flag is kept in the shared isWindows local, so later steps can pick
            // file names and layouts by operating system.
            bool onWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            isWindows = onWindows;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> list = new System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>();
            runtimes = list;
            // The enumerator is a struct copied into candidateEnumerator; later steps must call
            // MoveNext on that shared copy, or the loop would not move forward.
            System.Collections.Generic.List<string>.Enumerator enumerator = component.CallBackHelperMessageDictionary().GetEnumerator();
            candidateEnumerator = enumerator;
            nextState = 561;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> result = default(System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return result;
        }

        /// <summary>
        /// Exit path of building the runtime menu: records exit code 4 and resume state 54, so the
        /// menu items made so far stay as they are.
        /// </summary>
        private static void AddRefRSAParameters(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref System.Windows.Forms.ToolStripMenuItem rootItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem autoItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.ReadToEndAsyncCustomQueryInterfaceResult closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            exitCode = 4;
            resumeState = 54;
        }

        /// <summary>
        /// Load step that waits for the Python start-up task to finish and then takes the Python
        /// lock before reading saved values into Python.
        /// </summary>
        private static bool FromHandleGetTypeInfoName(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref byte[] data, ref CodeIDEPythonComponent.RootDirectoryFromMilliseconds snapshot, ref System.Version version, ref int count, ref System.Threading.Tasks.Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyValue, ref System.Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // GetAwaiter().GetResult() blocks until initTask ends and rethrows its exception
            // directly rather than wrapped in an AggregateException, so a failed start-up stops
            // this load at this point.
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = initTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // Py.GIL() takes the interpreter lock for this thread. The GILState kept in gil must
            // be disposed by a later step, or other threads would wait forever for Python.
            Python.Runtime.Py.GILState acquired = Python.Runtime.Py.GIL();
            gil = acquired;
            nextState = 489;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Successful end of the parsing work: returns the collected results list with exit code 0.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> SUPPORTEDQueuedByRuntime(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> results, ref string text, ref string[] lines, ref object state, ref string line, ref Python.Runtime.Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref System.Collections.IEnumerator iterator1, ref object pyItem1, ref object pyItem2, ref string name, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator iterator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref System.Text.RegularExpressions.Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object pyItem3, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref System.Collections.Generic.List<string> names1, ref object dynamicSource, ref object pyItem4, ref object dynamicResult, ref object pyItem5, ref System.Collections.Generic.List<string> names2, ref object pyItem6, ref object pyItem7, ref System.Collections.IEnumerator iterator3, ref object pyItem8, ref int count, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = results;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Setup step that branches on whether the static rhinoPyPath has been set.
        /// </summary>
        private static void BestFitUseAssemFoundMonthPatternFlag(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS setup, ref object state, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int branch;
            // Casting to object makes this a plain reference test that skips any overloaded
            // equality operator. Null gives next state 544 and a set path gives 545.
            if ((object)rhinoPyPath == null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 544;
            nextState = target;
        }

        /// <summary>
        /// Path-list step that checks whether the raw candidate is already in paths: present gives
        /// next state 714, absent gives 713. This keeps the path list free of repeated entries.
        /// </summary>
        private static System.Collections.Generic.List<string> ObjectManagerCheckPermitOnly(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<string> paths, ref bool flag, ref string text, ref object state, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string normalized, ref string extra)
        {
            int target = (paths.Contains(candidate) ? 1 : 0) * 1 + 713;
            nextState = target;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }

        /// <summary>
        /// Loop test of the argument and result handling: it compares the item index with the item
        /// count.
        /// </summary>
        private static void setLevelDeliverServerContextToClientContext(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object target1, ref System.Reflection.MethodInfo method1, ref object[] args1, ref System.Reflection.MethodInfo method2, ref object target2, ref System.Type type2, ref object target3, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict locals, ref int argCount, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int count, ref int index, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pyError, ref System.Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // The factor is -7: index below count gives 264 - 7 = 257, the loop body; once index
            // reaches count the result is 264, and the loop ends. With count 0 the body never
            // runs.
            int target = (index < count ? 1 : 0) * -7 + 264;
            nextState = target;
        }

        /// <summary>
        /// Preview step for a Python preview function: it turns the Grasshopper preview arguments
        /// into a Python object and moves to state 427, where the function can be called with them.
        /// </summary>
        private static bool FileSystemEnumerableFactoryAMD(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyArgs, ref Python.Runtime.PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject function, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            // ToPython wraps the CLR object so Python code can use it; the caller must hold the
            // Python lock for this to be done.
            Python.Runtime.PyObject converted = previewArgs.ToPython();
            pyArgs = converted;
            nextState = 427;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Empty end step: exit code 0 with nothing else done.
        /// </summary>
        private static void TYPEFLAGFPREDECLIDMetadataSectionDescriptionData(ref int nextState, ref int exitCode, ref int resumeState)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Resets all of the component's shared static Python state, so the next use looks for a
        /// runtime again and starts Python again.
        /// </summary>
        private static void setAssemblyEvidenceActivityId(ref int nextState, ref int exitCode, ref int resumeState)
        {
            CategoryMembershipDataDescriptionValidKeySize = null;
            pyRuntimeInfo = null;
            getUriSafeAccessTokenHandle = null;
            FrameCountsetSkipVerificationInFullTrust = null;
            // This field gets a fresh object instead of null, so code that uses it is never given
            // null after the reset.
            ToTupleThaiBuddhistEra = new object();
            oceCallContext = null;
            rhinoPyPath = null;
            pyExePath = null;
            // Clearing this flag makes the next solve check that Python is ready before it runs.
            pythonReadyThisSolve = false;
            exitCode = 0;
        }

        private static System.Collections.Generic.List<string> TKINDCOCLASSMultiply(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref string text, ref System.Collections.Generic.List<string> unique, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            unique.Add(item);
            // The factor is -3: MoveNext true gives 735 - 3 = 732, back to the loop body; the end
            // of the list gives 735, which leaves the loop.
            int target = (enumerator.MoveNext() ? 1 : 0) * -3 + 735;
            nextState = target;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }

        /// <summary>
        /// Ends a runtime check with false and exit code 0; no part of the runtime is read here.
        /// </summary>
        private static bool BinaryCompatibilityMapLSAOBJECTATTRIBUTES(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Notes that a match was found and leaves the name loop at once with exit code 6 and
        /// resume state 512, so the remaining names are not checked.
        /// </summary>
        private static bool FileSystemInfoCustomErrorsEnabled(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref string code, ref object state, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat matcher, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string item, ref string text, ref bool found, CodeIDEPythonComponent component)
        {
            bool matched = true;
            found = matched;
            exitCode = 6;
            resumeState = 512;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether this work holds a Python lock: a non-null GILState gives next state
        /// 358, where it can be released; null gives 359.
        /// </summary>
        private static bool DescriptorIsParamDef(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyKeys, ref object pyItem, ref System.Collections.IEnumerator keyIterator, ref object pyKey, ref System.Collections.IEnumerator valueIterator, ref object pyValue, ref string keyName, ref System.IDisposable disposable, ref int index, ref string valueName, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            int branch;
            if (gil != null) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 358;
            nextState = target;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether the file at path exists: an existing file gives next state 397, a
        /// missing one gives 398.
        /// </summary>
        private static void FileOptionsAreTextualDefinitionsEqual(ref int nextState, ref int exitCode, ref int resumeState, ref string path, ref bool exists, ref string text, CodeIDEPythonComponent component)
        {
            int branch;
            if (exists) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 397;
            nextState = target;
        }

        private static System.Collections.Generic.List<string> FUNCFLAGSMaximumAge(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref System.Collections.Generic.List<string> paths, ref bool flag, ref string text, ref object state, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string normalized, ref string extra)
        {
            int target = (paths.Contains(normalized) ? 1 : 0) * 1 + 724;
            nextState = target;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }

        /// <summary>
        /// Loop body of the name search: it takes the current name and asks the matcher whether the
        /// code contains it.
        /// </summary>
        private static bool LockgetMember(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref string code, ref object state, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat matcher, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string item, ref string text, ref bool found, CodeIDEPythonComponent component)
        {
            string current = enumerator.Current;
            item = current;
            // The factor is 2: a match gives 506, the step that records the find; no match gives
            // 504, which skips ahead in the loop.
            int target = (matcher.SafeArrayRankMismatchExceptionsetName(code, item) ? 1 : 0) * 2 + 504;
            nextState = target;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Builds the runtime's DLL path from its home folder and DLL file name, then branches on
        /// whether a library path is known.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getInheritedCheckSubTreePermission(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pending, ref object state, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo found, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libPath, ref System.Exception failure, ref string version, string exePath, bool firstFlag, bool secondFlag)
        {
            // Path.Combine joins the two parts with the platform's separator, for example home
            // folder python and file name core.dll give python followed by the separator and
            // core.dll. If VersionDll is an absolute path, Path.Combine returns it unchanged.
            string combined = Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = combined;
            int branch;
            // An empty or null PythonLib gives next state 751, where it can be filled in; a known
            // library path gives 752.
            if (string.IsNullOrEmpty(info.PythonLib)) branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 751;
            nextState = target;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }
    }
}
