/*
 * Static step routines for a Grasshopper component that runs Python through pythonnet. They cover
 * parsing parameter declarations, locating interpreter files, checking runtime versions, passing
 * inputs to a Python call and writing its results to outputs, preview drawing, reading saved state
 * and comparing paths. Each routine takes the working variables of its larger operation by ref, so
 * a value set by one step is seen by the next. A step either writes a successor code to nextState,
 * or sets exitAction, sometimes with resumeState. Steps that set exitAction to 0 return the
 * operation's real result; elsewhere the return value is a default placeholder.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections.Immutable;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Microsoft.Win32;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Attributes;
using GH_IO.Serialization;
using Python.Runtime;
using System.Reflection.Metadata;
using System.Windows.Forms;
using NuGet.Configuration;
using Rhino.Geometry;
using NuGet.Versioning;
using System.ComponentModel.Design;

using GhostWriter.src;


#endregion

namespace GhostWriter {
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
	    /// <summary>
	    /// Ignores process and pendingException and only requests exit action 4 with resume point
	    /// 327, the same pair ProcessCleanupStepAlternate sets.
	    /// </summary>
	    private static void ProcessCleanupStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, Process process) {
	        {
	            exitAction = 4;
	            resumeState = 327;
	            return;
	        }
	    }

	    /// <summary>
	    /// Releases the Python object returned by the preview call, then requests exit action 3;
	    /// the drawn flag is left as it was and the false return is a placeholder.
	    /// </summary>
	    private static bool PreviewDisposeResultStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args) {
	        // Disposing frees the reference the wrapper holds to the Python result object.
	        result.Dispose();
	        exitAction = 3;
	        return false;
	    }

	    /// <summary>
	    /// Ends the interpreter search by disposing the process and requesting exit action 2;
	    /// FindInterpreterLeaveStep requests the same exit without the disposal.
	    /// </summary>
	    private static string FindInterpreterDisposeProcessStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Process process, ref Object sync, ref Regex pattern, ref IEnumerator fileEnumerator, 
	        ref String filePath, ref String fileName, ref String output, ref IDisposable disposable) {
	        // Process.Dispose releases the handle and its resources; it does not terminate a
	        // process that is still running.
	        process.Dispose();
	        exitAction = 2;
	        return default(String);
	    }

	    /// <summary>
	    /// Moves the output conversion on to step 317 without touching any working variable.
	    /// </summary>
	    private static void SetOutputAdvanceStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<Object> values, ref Type itemType, ref List<Object> converted, ref List<PyObject>.Enumerator enumerator, ref Object item, ref Object value, 
	        PyObject result, IGH_DataAccess access, int index) {
	        {
	            nextState = 317;
	            return;
	        }
	    }

	    /// <summary>
	    /// Tests the file at filePath against the search pattern using only its file name, so the
	    /// directory part of the path never affects the match.
	    /// </summary>
	    private static string FindInterpreterMatchFileNameStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Process process, ref Object sync, ref Regex pattern, ref IEnumerator fileEnumerator, 
	        ref String filePath, ref String fileName, ref String output, ref IDisposable disposable) {
	        {
	            // For a path whose last segment is python.exe, the pattern sees just python.exe.
	            fileName = Path.GetFileName(filePath);
	            // A match selects 629 (0*1+629) and a miss selects 630, the same state
	            // FindInterpreterSkipStep jumps to.
	            nextState = ((pattern.IsMatch(fileName)
	                        ? 0
	                        : 1) * 1 + 629);
	            return default(String);
	        }
	    }

	    /// <summary>
	    /// Decides whether there is anything to draw: a null target sends control to 445 (1*1+444),
	    /// a non-null one to 444.
	    /// </summary>
	    private static bool PreviewCheckTargetStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args) {
	        nextState = ((null == target
	                    ? 1
	                    : 0) * 1 + 444);
	        return false;
	    }

	    /// <summary>
	    /// Closes runtime discovery by moving to step 586; the list is not returned from here, the
	    /// null return being a placeholder.
	    /// </summary>
	    private static List<PyRuntimeInfo> DiscoverRuntimesEndStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string sysPath, 
	        CodeIDEPythonComponent component) {
	        {
	            nextState = 586;
	            return default(List<PyRuntimeInfo>);
	        }
	    }

	    /// <summary>
	    /// With exitAction 0 this hands back the parameters list as earlier steps built it, without
	    /// copying or checking it.
	    /// </summary>
	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersReturnStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        {
	            exitAction = 0;
	            return parameters;
	        }
	    }

	    /// <summary>
	    /// Disposes the output enumerator and requests exit action 4; no resumeState is set, so
	    /// whatever value that variable already holds stays in place.
	    /// </summary>
	    private static void SetOutputDisposeEnumeratorStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<Object> values, ref Type itemType, ref List<Object> converted, ref List<PyObject>.Enumerator enumerator, ref Object item, ref Object value,
	        PyObject result, IGH_DataAccess access, int index) {
	        enumerator.Dispose();
	        exitAction = 4;
	    }

	    /// <summary>
	    /// Requests exit action 5 with resume point 669; SearchPathsLeaveAlternateStep makes the
	    /// same request with 679, so the two differ only in where control picks up.
	    /// </summary>
	    private static string SearchPathsLeaveStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> paths, ref string directory, ref string candidate, ref Object sync, 
	        ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref String[] parts, ref int partIndex, ref string part, ref IEnumerator<String> directoryEnumerator, ref String directoryName, ref IEnumerator<String> fileEnumerator, ref String fileName, ref String result) {
	        {
	            exitAction = 5;
	            resumeState = 669;
	            return default(string);
	        }
	    }

	    /// <summary>
	    /// Records a clipping box: box is copied into clippingBox and hasBox is raised, so a stored
	    /// box can be told apart from a default one.
	    /// </summary>
	    private static bool ClippingBoxStoreStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref Object sync, ref BoundingBox box, ref Object value, ref bool hasBox, 
	        ref BoundingBox clippingBox, CodeIDEPythonComponent component) {
	        {
	            // BoundingBox is a struct, so this is a value copy; later changes to box do not
	            // alter clippingBox.
	            clippingBox = box;
	            bool stored = true;
	            hasBox = stored;
	            // Exit action 4 with resume point 439; the false return is a placeholder.
	            exitAction = 4;
	            resumeState = 439;
	            return false;
	        }
	    }

	    private static bool ReadCheckVersionStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Object sync, ref byte[] bytes, ref VTFILETIMEGetUnmanagedType format, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, 
	        ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
	        {
	            // formatVersion 1 goes to 505 (1*1+504); any other value, such as 0 or 2, goes to
	            // 504.
	            nextState = ((1 == formatVersion
	                        ? 1
	                        : 0) * 1 + 504);
	            return false;
	        }
	    }

	    private static void SolveLoopConditionStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Object sync, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref Object[] values, 
	        ref int inputIndex, ref int outputIndex, ref Object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type listType, ref Object list, ref MethodInfo addMethod, 
	        ref Object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultCount, 
	        ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
	        {
	            // While argumentIndex is below parameters.Count control goes to 266 (1*-6+272);
	            // once the index reaches the count, or at once for an empty parameter list, it
	            // goes to 272.
	            nextState = (((argumentIndex
	                        < parameters.Count)
	                        ? 1
	                        : 0) * -6 + 272);
	            return;
	        }
	    }

	    /// <summary>
	    /// Returns the outcome already stored in result, with exitAction 0 marking it as the real
	    /// answer.
	    /// </summary>
	    private static bool ValidateReturnResultStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> lines, ref Object sync, ref string line, ref bool result, ref Exception error, String path, CodeIDEPythonComponent component) {
	        exitAction = 0;
	        return result;
	    }

	    /// <summary>
	    /// Same exit request as SearchPathsLeaveStep (action 5) but resumes at 679.
	    /// </summary>
	    private static string SearchPathsLeaveAlternateStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> paths, ref string directory, ref string candidate, ref Object sync, 
	        ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref String[] parts, ref int partIndex, ref string part, ref IEnumerator<String> directoryEnumerator, ref String directoryName, ref IEnumerator<String> fileEnumerator, ref String fileName, ref String result) {
	        {
	            exitAction = 5;
	            resumeState = 679;
	            return default(string);
	        }
	    }

	    /// <summary>
	    /// Checks whether a GIL state object exists: null sends control to 513 (1*1+512), an
	    /// existing state to 512.
	    /// </summary>
	    private static bool ReadCheckGilStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref object sync, ref byte[] bytes, ref VTFILETIMEGetUnmanagedType format, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, 
	        ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
	        {
	            nextState = ((null
	                        == gil
	                        ? 1
	                        : 0) * 1 + 512);
	            return false;
	        }
	    }

	    private static bool ReadApplyLayoutStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref object sync, ref byte[] bytes, ref VTFILETIMEGetUnmanagedType format, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, 
	        ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
	        // Calls the component's ParentgetIsExplicitLayout with the current value of
	        // getUseAttributeOptionalPermissions, then requests exit action 4 resuming at 518.
	        component.ParentgetIsExplicitLayout(component.getUseAttributeOptionalPermissions);
	        exitAction = 4;
	        resumeState = 518;
	        return false;
	    }

	    /// <summary>
	    /// Failure path of version parsing: returns false as the real result and leaves version as
	    /// it was.
	    /// </summary>
	    private static bool ParseVersionFailStep(ref int nextState, ref int exitAction, ref int resumeState, ref Object sync, ref Match match, ref Version version, String text) {
	        bool result = false;
	        exitAction = 0;
	        return result;
	    }

	    /// <summary>
	    /// Sets exitAction 0 and nothing else, which ends a void operation.
	    /// </summary>
	    private static void EmptyExitStep(ref int nextState, ref int exitAction, ref int resumeState) {
	        exitAction = 0;
	    }

	    /// <summary>
	    /// Returns the value of the component's GetDateTimeArrayGetInterfaceMap member as the final
	    /// result; label is not read.
	    /// </summary>
	    private static string GetFirstLineLabelStep(ref int nextState, ref int exitAction, ref int resumeState, ref Object sync, ref string label, CodeIDEPythonComponent component) {
	        exitAction = 0;
	        return component.GetDateTimeArrayGetInterfaceMap;
	    }

	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersCheckFirstPatternStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        {
	            // First of three checks on members of HostExecutionContextEnumSByteTypeInfo: a
	            // null ServerExceptionGetChannelSinkProperties leads to 88, a non-null one to 89.
	            nextState = (((null
	                        == CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.ServerExceptionGetChannelSinkProperties)
	                        ? 0
	                        : 1) * 1 + 88);
	            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
	        }
	    }

	    /// <summary>
	    /// Requests exit action 3 with no resume point; the string return is a placeholder and
	    /// result keeps whatever earlier steps stored in it.
	    /// </summary>
	    private static string SearchPathsReturnStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<string> paths, ref string directory, ref string candidate, ref Object sync, 
	        ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref String[] parts, ref int partIndex, ref string part, ref IEnumerator<String> directoryEnumerator, ref String directoryName, ref IEnumerator<String> fileEnumerator, ref String fileName, ref String result) {
	        {
	            exitAction = 3;
	            return default(String);
	        }
	    }

	    /// <summary>
	    /// Starts component.StandardTaskContinuationEndBuffered on a thread-pool thread through
	    /// Task.Run and does not wait for it.
	    /// </summary>
	    private static Task StartBackgroundTaskStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Object sync, ref bool started, ref Task task, CodeIDEPythonComponent component) {
	        // The running task is kept both in the class member
	        // setPreviousApplicationIdentitygetResourceExposureLevel and in the shared task
	        // variable, so it stays reachable after this step returns.
	        Task runningTask = (setPreviousApplicationIdentitygetResourceExposureLevel = Task.Run(delegate () {
	            component.StandardTaskContinuationEndBuffered();
	        }));
	        task = runningTask;
	        // Exit action 4 with resume point 556; the method returns default rather than the
	        // task.
	        exitAction = 4;
	        resumeState = 556;
	        return default(Task);
	    }

	    /// <summary>
	    /// Appends one positional argument for the parameter at argumentIndex, then returns to 270.
	    /// </summary>
	    private static void SolveAddArgumentStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Object sync, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref Object[] values, 
	        ref int inputIndex, ref int outputIndex, ref Object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type listType, ref Object list, ref MethodInfo addMethod, 
	        ref Object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultCount, 
	        ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
	        // A missing value adds PyObject.None instead of being skipped, so the list keeps one
	        // slot per parameter: with three parameters and the second absent, the call gets (a,
	        // None, c).
	        arguments.Add((hasValue
	                        ? values[argumentIndex].ToPython()
	                        : PyObject.None));
	        nextState = 270;
	        return;
	    }

	    /// <summary>
	    /// Steps one level down an exception's InnerException chain.
	    /// </summary>
	    private static void UnwrapInnerExceptionStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Task task, ref Object sync, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, 
	        ref String message, CodeIDEPythonComponent component) {
	        // Replaces innerError by its inner exception; the next line reads InnerException on
	        // the new value, so this step expects it to be non-null on entry.
	        Exception inner = innerError.InnerException;
	        innerError = inner;
	        // If the new innerError still wraps another exception control goes to 241 (1*-2+243),
	        // otherwise to 243; e.g. starting from an exception wrapping B, which wraps C, the
	        // first pass leaves innerError at B and picks 241.
	        nextState = ((((null
	                        != innerError.InnerException)
	                        ? 1
	                        : 0) * -2) + 243);
	        return;
	    }

	    private static void SolveIterationStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref object sync, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref Object[] values, 
	        ref int inputIndex, ref int outputIndex, ref Object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type listType, ref Object list, ref MethodInfo addMethod, 
	        ref Object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultCount, 
	        ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
	        {
	            // The pre-increment moves the index before the test: with resultCount 3 and
	            // resultIndex 0, the new value 1 is below 3 and picks 278 (1*-7+285); when it
	            // reaches 3, control goes to 285.
	            nextState = (((++resultIndex
	                        < resultCount)
	                        ? 1
	                        : 0) * -7 + 285);
	            return;
	        }
	    }

	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersCheckSecondPatternStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        {
	            // Second check on HostExecutionContextEnumSByteTypeInfo: a null
	            // MoveFilegetSynchronization leads to 176, a non-null one to 177.
	            nextState = (((null
	                        == CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.MoveFilegetSynchronization)
	                        ? 0
	                        : 1) * 1 + 176);
	            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
	        }
	    }

	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersCheckDisposableStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        // IEnumerator does not itself require IDisposable, so this cast yields null for
	        // enumerators that do not implement it.
	        disposable = (enumerator as IDisposable);
	        // A disposable enumerator goes to 192, a non-disposable one to 193.
	        nextState = ((disposable != null
	                    ? 0
	                    : 1) * 1 + 192);
	        return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
	    }

	    /// <summary>
	    /// Same effect as ProcessCleanupStep: exit action 4 with resume point 327, and process is
	    /// left untouched.
	    /// </summary>
	    private static void ProcessCleanupStepAlternate(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, Process process) {
	        exitAction = 4;
	        resumeState = 327;
	    }

	    /// <summary>
	    /// Acquires the Python GIL before the preview call; Py.GIL blocks until the current thread
	    /// holds the lock, and the returned state has to be disposed to release it. Control then
	    /// goes to 447.
	    /// </summary>
	    private static bool PreviewAcquireGilStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args) {
	        gil = Py.GIL();
	        nextState = 447;
	        return false;
	    }

	    private static void RegisterParametersLoopStep(ref int nextState, ref int exitAction, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, 
	        ref int outputPosition, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref Object sync, CodeIDEPythonComponent component) {
	        {
	            // While outputPosition is below the count of ApplicationTrustISOEncoder control
	            // goes to 215 (1*-9+224); at or past the count it goes to 224.
	            nextState = ((outputPosition < component.ApplicationTrustISOEncoder.Count
	                        ? 1
	                        : 0) * -9 + 224);
	            return;
	        }
	    }

	    /// <summary>
	    /// Prepares conversion of a Python list result into managed values. It reads items[0], so
	    /// items must hold at least one element when this step runs.
	    /// </summary>
	    private static void SetOutputBeginConversionStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<Object> values, ref Type itemType, ref List<Object> converted, ref List<PyObject>.Enumerator enumerator, ref Object item, ref Object value,
	        PyObject result, IGH_DataAccess access, int index) {
	        // The managed type of the first element stands for the whole list; a first element
	        // that converts to null falls back to Object.
	        Type firstType = items[0].AsManagedObject(typeof(Object))?.GetType() ?? typeof(Object);
	        itemType = firstType;
	        List<Object> convertedValues = new List<Object>();
	        converted = convertedValues;
	        // The enumerator walks a copy made by ToList, so changes to items during conversion do
	        // not invalidate it; control then goes to 315.
	        List<PyObject>.Enumerator itemEnumerator = items.ToList().GetEnumerator();
	        enumerator = itemEnumerator;
	        nextState = 315;
	    }

	    private static bool MatchesSelectedVersion(ref int nextState, ref int exitAction, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime) {
	        // Compares the PythonVersion text selected on PropertyXmlNsForClrType with the
	        // runtime's, ignoring case; it is a text comparison, so 3.11 and 3.11.0 count as
	        // different, while two null values count as equal.
	        bool matches = String.Equals(component.PropertyXmlNsForClrType.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
	        exitAction = 0;
	        return matches;
	    }

	    private static String FindInterpreterSkipStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Process process, ref Object sync, ref Regex pattern, ref IEnumerator fileEnumerator, 
	        ref String filePath, ref String fileName, ref String output, ref IDisposable disposable) {
	        // Skips the current file by going straight to 630.
	        nextState = 630;
	        return default(String);
	    }

	    private static string FindInterpreterLeaveStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref Process process, ref Object sync, ref Regex pattern, ref IEnumerator fileEnumerator, 
	        ref String filePath, ref String fileName, ref String output, ref IDisposable disposable) {
	        // Leaves the interpreter search with exit action 2 and does not dispose process.
	        exitAction = 2;
	        return default(String);
	    }

	    private static bool CheckMinimumVersionStep(ref int nextState, ref int exitAction, ref int resumeState, ref Object sync, ref Version version, ref Version minimum, ref String text, PyRuntimeInfo runtime) {
	        // Version(3, 7) has no build part, and System.Version ranks an absent part below 0, so
	        // 3.7.0 is not below it and goes to 789, while 3.6.9 is below it and goes to 790
	        // (1*1+789).
	        nextState = ((new Version(3, 7) > version
	                    ? 1
	                    : 0) * 1 + 789);
	        return false;
	    }

	    /// <summary>
	    /// Ends the selection update with exitAction 0, changing neither the code strings nor the
	    /// changed flag.
	    /// </summary>
	    private static void ApplySelectionExitStep(ref int nextState, ref int exitAction, ref int resumeState, ref String oldCode, ref bool changed, ref String newCode, CodeIDEPythonComponent component) {
	        exitAction = 0;
	    }

	    private static void CheckSysPathStep(ref int nextState, ref int exitAction, ref int resumeState, ref IMethodCallMessageSetCheckSum message, ref Object sync, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component) {
	        // A null or empty SysPath on pyRuntimeInfo goes to 574, any other text to 573.
	        nextState = ((String.IsNullOrEmpty(
	                        pyRuntimeInfo.SysPath)
	                        ? 1
	                        : 0) * 1 + 573);
	        return;
	    }

	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersReleaseGilStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        // Releases the GIL held during parameter parsing, then requests exit action 4.
	        gil.Dispose();
	        exitAction = 4;
	        return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
	    }

	    private static string BuildEmptyStringStep(ref int nextState, ref int exitAction, ref int resumeState, ref Object buffer, ref string result) {
	        // Builds the result from a zero-length char array, which is also stored in buffer, so
	        // the returned string has length 0.
	        char[] characters = new char[]{

	        };
	        Object boxed = characters;
	        buffer = boxed;
	        String text = new String(characters);
	        exitAction = 0;
	        return text;
	    }

	    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseParametersCheckThirdPatternStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref Object sync, 
	        ref string line, ref Py.GILState gil, ref Object scope, ref Object globals, ref Object locals, ref IEnumerator enumerator, ref Object current, ref Object entry, ref string name, ref Dictionary<String, ValueTuple<String, String>> typeHints, 
	        ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultValue, ref IDisposable disposable, ref Dictionary<String, ValueTuple<String, String>> accessHints, ref bool isOptional, ref string[] parts, ref int index,
	        ref string part, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref Object token, ref string paramName, ref string paramType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref Object key, ref Object valueObject, ref Object annotation,
	        ref Object annotations, ref List<string> hints, ref Object attribute, ref Object attributes, ref IEnumerator attributeEnumerator, ref Object attributeItem, ref int count, ref string label, ref bool found, ref string comment, CodeIDEPythonComponent component) {
	        {
	            // Third check on HostExecutionContextEnumSByteTypeInfo: a null
	            // StrongNameSignatureVerificationFromImageUnderlyingSystemType leads to 131, a
	            // non-null one to 132.
	            nextState = (((null
	                        == CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.StrongNameSignatureVerificationFromImageUnderlyingSystemType)
	                        ? 0
	                        : 1) * 1 + 131);
	            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
	        }
	    }

	    /// <summary>
	    /// Compares two paths after resolving each to a full path and ignoring case, so relative
	    /// segments and letter case do not matter; the outcome goes to equal, not to the return
	    /// value.
	    /// </summary>
	    private static bool ComparePathsStep(ref int nextState, ref int exitAction, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool equal, String first, String second) {
	        StringComparison ignoreCase = StringComparison.OrdinalIgnoreCase;
	        comparison = ignoreCase;
	        // Path.GetFullPath resolves relative input against the current working directory, so a
	        // relative and an absolute spelling of one file compare equal only while that
	        // directory is the one the relative path assumes.
	        bool same = String.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
	        equal = same;
	        // Exit action 5 with resume point 811; the false return is a placeholder.
	        exitAction = 5;
	        resumeState = 811;
	        return false;
	    }
	}
}
