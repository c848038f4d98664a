/*
 * Holds single-step pieces of several routines of the Python component, each routine run as a
 * numbered state machine. Every step is a static method that takes all of its routine's locals by
 * ref and does one small action, such as taking the Python GIL, testing a file, directory or
 * version, advancing an enumerator, or disposing a process or Python object. It then writes either
 * the next step number to state or an exit code to exitKind, sometimes with a resumeState to
 * continue from. Steps share data only through those ref locals, the component argument and a few
 * static members, so every step of one run must receive the same variables.
 */
using Eto.Drawing;
using Eto.Forms;


using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.Win32;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using IDEBaseComponent = GhostWriter.CodeIDEBaseComponent;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Collections;
using System.ComponentModel.Design;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Member-parsing step that calls the Target delegate of
        /// CreateTokenZoom.ExceptionDispatchInfogetCOMRedirectionSection, passing that holder
        /// itself as the first argument and item1 as the second. The outcome is kept in callResult
        /// so later steps can read it, because the method itself returns only the default list. The
        /// next step depends on whether the static
        /// CreateTokenZoom.getApplicationTrustManagerTypeDef is already set: 111 if it is, 110 if
        /// it is still null.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersInvokeCallSite(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        {
            object invoked = CreateTokenZoom.ExceptionDispatchInfogetCOMRedirectionSection.Target.Invoke(CreateTokenZoom.ExceptionDispatchInfogetCOMRedirectionSection, item1); callResult = invoked;
            state = CreateTokenZoom.getApplicationTrustManagerTypeDef != null ? 111 : 110;
            return default;
        }
        /// <summary>
        /// Despite the name, this step returns null rather than an empty dictionary, with exitKind
        /// 0. The values and boxed arguments are left untouched.
        /// </summary>
        private static Dictionary<string, object> ReturnEmptyDictionary(ref int state, ref int exitKind, ref int resumeState, ref Dictionary<string, object> values, ref object boxed)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Module-check step with no work of its own: it records exitKind 5 with resumeState 353,
        /// leaving state and every other local unchanged.
        /// </summary>
        private static bool CheckModulesLeave(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string path, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object item1, ref IEnumerator enumerator2, ref object item2, ref string name, ref IDisposable disposable, ref int count, ref string text2, ref bool flag, ref string text3, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeState = 353;
            return default;
        }
        /// <summary>
        /// Acquires the Python global interpreter lock through Py.GIL, which pythonnet requires
        /// before any PyObject is touched. The returned handle is kept in the ref local gil so a
        /// later step can test and release it, then the machine moves to step 240.
        /// </summary>
        private static void SolveAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] arguments, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object value2, ref Type type2, ref object instance2, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int position, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple tuple2, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            Py.GILState st = Py.GIL(); gil = st;
            state = 240;
            return;
        }
        /// <summary>
        /// Unconditional move of the path search to step 647; no locals are read or written.
        /// </summary>
        private static string FindPathJump(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> directories, ref string result, ref string candidate, ref object boxed, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string fileName, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator1, ref string item1, ref IEnumerator<string> enumerator2, ref string item2, ref string fullPath)
        {
            state = 647;
            return default;
        }
        /// <summary>
        /// Starts the component's KeyValuePairMarshalerSubcategoryMembership method on the thread
        /// pool via Task.Run and does not wait for it. The running task is stored both in the
        /// static field getLowestBreakIterationTraceLoggingTypeInfo and in the ref local task. It
        /// ends with exitKind 1 and resumeState 534, the same exit UseCompletedTask uses, so both
        /// paths meet at 534 with task set.
        /// </summary>
        private static Task StartBackgroundTask(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            getLowestBreakIterationTraceLoggingTypeInfo = Task.Run(component.KeyValuePairMarshalerSubcategoryMembership); Task running = getLowestBreakIterationTraceLoggingTypeInfo; task = running; exitKind = 1; resumeState = 534;
            return default;
        }
        /// <summary>
        /// Branches on File.Exists(filePath): 31 when the file is there, 30 otherwise. File.Exists
        /// returns false, instead of throwing, for a null or malformed path. This step leaves
        /// exitKind untouched and returns nothing.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string folder, ref string name, ref string extension, ref string text1, ref string text2, ref string text3, ref string filePath, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref DefaultInterpolatedStringHandler handler, ref string text11, ref string text12, ref string text13, string argument1, string argument2, CodeIDEPythonComponent component)
        {
            state = File.Exists(filePath) ? 31 : 30;
        }
        /// <summary>
        /// Unconditional move of the script run to step 462.
        /// </summary>
        private static void RunScriptJump(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string code, ref string name, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            state = 462;
        }
        /// <summary>
        /// Starts the search-path routine with a new empty list and records whether the process
        /// runs on Windows. environmentValue is only read here, never assigned, so it must already
        /// hold the value before this step. A null, empty or whitespace-only value goes to 688,
        /// anything else to 689.
        /// </summary>
        private static List<string> SearchPathsInit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string entry, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string environmentValue)
        {
            paths = new List<string>();
            isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            state = string.IsNullOrWhiteSpace(environmentValue) ? 688 : 689;
            return default;
        }
        /// <summary>
        /// Unconditional move of the search-path routine to step 697.
        /// </summary>
        private static List<string> SearchPathsJump(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string entry, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string environmentValue)
        {
            state = 697;
            return default;
        }
        /// <summary>
        /// Library lookup exit: records exitKind 7 with resumeState 682 and returns the default
        /// string, null.
        /// </summary>
        private static string FindProcessLibraryLeave(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            exitKind = 7; resumeState = 682;
            return default;
        }
        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, and it is passed by ref here so that MoveNext
        /// advances the caller's copy. Passing it by value would advance a throwaway copy and the
        /// loop would never progress. Goes to 631 while another directory is available and to 655
        /// once the list is exhausted.
        /// </summary>
        private static string FindPathMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> directories, ref string result, ref string candidate, ref object boxed, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string fileName, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator1, ref string item1, ref IEnumerator<string> enumerator2, ref string item2, ref string fullPath)
        {
            state = directoryEnumerator.MoveNext() ? 631 : 655;
            return default;
        }
        /// <summary>
        /// Releases the Python bounds object and exits with exitKind 1. bounds must be non-null at
        /// this point, or Dispose throws a NullReferenceException.
        /// </summary>
        private static bool GetBoundsDispose(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref PyObject geometry, ref Py.GILState gil, ref PyObject bounds, ref object value1, ref BoundingBox box, ref object value2, ref bool valid, ref BoundingBox box2, CodeIDEPythonComponent component)
        { bounds.Dispose(); exitKind = 1; return default; }
        /// <summary>
        /// Search-path step that records exitKind 3 and returns null; the exception argument is not
        /// touched here.
        /// </summary>
        private static List<string> SearchPathsRethrow(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string entry, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string environmentValue)
        { exitKind = 3; return default; }
        /// <summary>
        /// Attribute lookup result for the missing case: returns null with exitKind 0.
        /// </summary>
        private static PyObject GetAttributeReturnNull(ref int state, ref int exitKind, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Blocks on the task through its awaiter. GetResult returns at once if the task has
        /// already finished, and rethrows the task's exception if it failed. The GIL is taken only
        /// after that returns, so the thread never holds the lock while waiting, and a failed task
        /// throws before the lock is taken. The handle is stored in gil, then the routine goes to
        /// step 486.
        /// </summary>
        private static bool ReadAwaitAndAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            TaskAwaiter w = task.GetAwaiter(); awaiter = w; awaiter.GetResult();
            Py.GILState st = Py.GIL(); gil = st; state = 486;
            return default;
        }
        private static PyObject GetAttributeCheckNull(ref int state, ref int exitKind, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            // 440 when the attribute was found, 439 when it is null.
            state = attribute != null ? 440 : 439;
            return default;
        }
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersCheckSecondCallSite(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        {
            // Checks the static CreateTokenZoom.setExecutionroot: 126 when it is set, 125 when it
            // is null.
            state = CreateTokenZoom.setExecutionroot != null ? 126 : 125;
            return default;
        }
        /// <summary>
        /// Hands the component's DeleteSubKeyFileSystemEnumerableIterator method to
        /// RhinoApp.InvokeOnUiThread so it runs on Rhino's UI thread rather than the calling
        /// thread, then reports exitKind 0.
        /// </summary>
        private static void ScheduleOnUiThread(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            RhinoApp.InvokeOnUiThread(new Action(component.DeleteSubKeyFileSystemEnumerableIterator));
            exitKind = 0;
        }
        /// <summary>
        /// Compares version against the fixed 1.1.1; the minimum argument is not read. Version
        /// comparison goes component by component, so 1.2.0 and 1.1.1 pass (772) while 1.1.0 fails
        /// (771). A two-part 1.1 also fails, because its missing build part counts as -1, which is
        /// below 1. A null version compares as smaller and goes to 771.
        /// </summary>
        private static bool IsUsableCheckVersion(ref int state, ref int exitKind, ref int resumeState, ref object value, ref Version minimum, ref Version version, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            state = version >= new Version(1, 1, 1) ? 772 : 771;
            return default;
        }
        private static List<string> SearchPathsCheckContains(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> paths, ref bool isWindows, ref string entry, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string environmentValue)
        {
            // Duplicate check before a candidate path is kept: 724 when the list already has it,
            // 723 otherwise. List.Contains uses ordinal, case-sensitive string equality, so two
            // paths that differ only in letter case both count as new.
            state = paths.Contains(candidate) ? 724 : 723;
            return default;
        }
        private static bool IsUsableCheckDll(ref int state, ref int exitKind, ref int resumeState, ref object value, ref Version minimum, ref Version version, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // A runtime whose PythonDllPath is null or empty goes to 774; any non-empty path, even
            // one that does not exist, goes to 773.
            state = string.IsNullOrEmpty(runtime.PythonDllPath) ? 774 : 773;
            return default;
        }
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersRethrow(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        {
            // Member-parsing step that records exitKind 3 and returns the default list; the
            // exception argument is not touched here.
            exitKind = 3;
            return default;
        }
        private static string FindModuleCheckFileName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref IDisposable disposable)
        {
            // The cast to ProcessModule throws if the enumerator yields any other type. A module
            // with a null or empty FileName goes to 608, the same target FindModuleJump uses; a
            // named module goes to 606 for further checks.
            fileName = ((ProcessModule)modules.Current).FileName;
            state = string.IsNullOrEmpty(fileName) ? 608 : 606;
            return default;
        }
        private static Task UseCompletedTask(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Path taken when no background task is started: Task.CompletedTask stands in for a
            // real task, so the code at resumeState 534 can treat task the same way on both paths.
            Task h = Task.CompletedTask; task = h; exitKind = 1; resumeState = 534;
            return default;
        }
        private static GH_Exposure GetExposure(ref int state, ref int exitKind, ref int resumeState)
        {
            // Returns the fixed tertiary exposure at once with exitKind 0; nothing is read from
            // the other locals.
            GH_Exposure result = GH_Exposure.tertiary; exitKind = 0; return result;
        }
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersMatchLine(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        {
            // The pattern is run against source, not against the current line local. The Match
            // object is kept in match so later steps can read its groups. A successful match goes
            // to 86, a failed one to 87.
            Match matchInstance = pattern.Match(source); match = matchInstance; state = match.Success ? 86 : 87;
            return default;
        }
        private static string FindProcessLibraryDispose(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            // Disposes the Process object before leaving with exitKind 5, so the process handle is
            // released even though the lookup returns null. process must be non-null here.
            process.Dispose(); exitKind = 5;
            return null;
        }
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersReturnResult(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        {
            // Hands back the member list built so far in result with exitKind 0; the list is
            // returned as is, including when it is still null or empty.
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> functionResult = result; exitKind = 0; return functionResult;
        }
        private static void SolveCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] arguments, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object value2, ref Type type2, ref object instance2, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int position, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple tuple2, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Tests whether a GIL handle was stored in gil: 274 when one is held, 275 when gil is
            // still null.
            state = (object)gil != null ? 274 : 275;
        }
        private static string FindModuleJump(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref IDisposable disposable)
        {
            // Unconditional move of the module search to step 608.
            state = 608;
            return default;
        }
        /// <summary>
        /// Clears the component's InterfaceIsIInspectableValueClassMarshaler field and reports
        /// exitKind 0.
        /// </summary>
        private static void ClearCachedState(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        { component.InterfaceIsIInspectableValueClassMarshaler = null; exitKind = 0; }
        /// <summary>
        /// Copies the component's QuestionmarkUnhandledExceptionEventArgs value into its
        /// Description, then moves to 202.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ParseMembersSetDescription(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator enumerator1, ref object item1, ref object item2, ref string name, ref Dictionary<string, (string, string)> members, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string signature, ref string documentation, ref IDisposable disposable, ref Dictionary<string, (string, string)> members2, ref bool found, ref string[] parts, ref int index, ref string source, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value4, ref string name2, ref string typeName, ref bool flag, ref string text2, ref string text3, ref List<string> names, ref object callResult, ref object value5, ref object value6, ref object value7, ref List<string> names2, ref object value8, ref object value9, ref IEnumerator enumerator3, ref object value10, ref int count, ref string text4, ref bool flag2, ref string text5, CodeIDEPythonComponent component)
        { component.Description = component.QuestionmarkUnhandledExceptionEventArgs; state = 202; return default; }
        private static string FindModuleDispose(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref IDisposable disposable)
        {
            // Same release as the library lookup: the Process object is disposed, exitKind becomes
            // 5 and null is returned.
            process.Dispose(); exitKind = 5;
            return null;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo ProbeRuntimeCheckDll(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref Process process, ref string output, ref string versionText, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo found, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, ref string libraryPath, ref Exception error, ref string message, string pythonPath, bool flag1, bool flag2)
        {
            // Path.Combine throws if either part is null, and returns VersionDll alone when
            // VersionDll is a rooted path.
            libraryPath = Path.Combine(runtime.PythonLib, runtime.VersionDll);
            // The branch tests dllPath, not the libraryPath built just above: 752 when that file
            // exists, 753 otherwise.
            state = File.Exists(dllPath) ? 752 : 753;
            return default;
        }
        /// <summary>
        /// Completion step that only sets exitKind 0; the text and flag locals are not touched.
        /// </summary>
        private static void FinishNoOp(ref int state, ref int exitKind, ref int resumeState, ref string text, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        { exitKind = 0; }
        private static CodeIDEPythonComponent.StaticMethodOnlyLPTStr SelectFirstRuntime(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags flags, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object value, ref CodeIDEPythonComponent.PyRuntimeInfo candidate1, ref CodeIDEPythonComponent.PyRuntimeInfo candidate2, ref CodeIDEPythonComponent.PyRuntimeInfo candidate3, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler handler2, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, CodeIDEPythonComponent component)
        {
            // Always picks the first entry, with null as the second constructor argument. An empty
            // runtimes list makes runtimes[0] throw ArgumentOutOfRangeException, so the list must
            // hold at least one runtime before this step.
            CodeIDEPythonComponent.StaticMethodOnlyLPTStr result = new CodeIDEPythonComponent.StaticMethodOnlyLPTStr(runtimes[0], null);
            exitKind = 0;
            return result;
        }
        private static string FindProcessLibraryReturnNull(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string version, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            // Library lookup result for the not-found case: returns null with exitKind 0.
            exitKind = 0;
            return null;
        }
        private static string EnumerateModulesNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint moduleCount, ref uint moduleIndex, ref IntPtr handle, ref string path, ref string name, ref object value, ref string result)
        {
            // Advances the unsigned module index and loops while it stays below the count. For
            // example, with moduleCount 3 an index of 1 or 2 goes back to 587, and reaching 3 goes
            // to 598. With a count of 0 the first increment yields 1, which also exits.
            moduleIndex = moduleIndex + 1U; state = moduleIndex < moduleCount ? 587 : 598;
            return default;
        }
        private static string CheckDirectoryExists(ref int state, ref int exitKind, ref int resumeState, ref object value, ref string directory, ref Process process, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // 366 when the directory exists, 365 otherwise; Directory.Exists returns false for a
            // null or invalid path rather than throwing.
            state = Directory.Exists(directory) ? 366 : 365;
            return default;
        }
        private static bool ImportModulesJump(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string path, ref object value, ref HashSet<string> names, ref MagicVTUI.countInterrupt counter, ref IEnumerator<string> enumerator, ref string name, ref string module, ref bool found, CodeIDEPythonComponent component)
        {
            // Unconditional move of the module import to step 505.
            state = 505;
            return default;
        }
        private static string CheckCachedText(ref int state, ref int exitKind, ref int resumeState, ref object value, ref string text, CodeIDEPythonComponent component)
        {
            // Builds a string from a zero-length char array and compares the component's
            // FileInfoResultHandlerConverter with it by value, not by reference. Any differing
            // text goes to 14, and so does a null field, since null differs from any string
            // instance. An equal value goes to 15.
            value = new char[] { }; state = component.FileInfoResultHandlerConverter != new string((char[])value) ? 14 : 15;
            return default;
        }
        private static string FindPathCheckEmpty(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> directories, ref string result, ref string candidate, ref object boxed, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string fileName, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator1, ref string item1, ref IEnumerator<string> enumerator2, ref string item2, ref string fullPath)
        {
            // A null or empty candidate goes to 629; any non-empty candidate goes to 627.
            state = string.IsNullOrEmpty(candidate) ? 629 : 627;
            return default;
        }
    }
}
