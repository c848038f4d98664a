/*
 * Holds single steps of the Python script component's control flow, each written as a static
 * method that takes the current step number, a control code and a resume point by reference. A
 * step either sets state to the number of the next step, often picked by arithmetic on a boolean,
 * or sets control, and sometimes resume, to tell the caller to return or carry on elsewhere. All
 * of a routine's locals are passed by ref, so values set in one step are seen by the later steps
 * of the same routine, such as the GIL state, enumerators and lock objects. The steps shown cover
 * script preparation, Python GIL acquisition, runtime selection, bounding-box unboxing,
 * enumeration during parameter parsing, list conversion of outputs and lock release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using ScriptParameter = GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference;

namespace GhostWriter
{
    /// <summary>
    /// Python script component for Grasshopper.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Does no work of its own and only moves the run to step 462. Its by-ref list matches
        /// PrepareScript and EndExecution, so all three read and write the same script text, GIL
        /// state, module and error locals.
        /// </summary>
        private static void BeginExecution(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref string scriptText,
          ref string assignments,
          ref Py.GILState gil,
          ref object scope,
          ref object globals,
          ref PyModule module,
          ref RhinoDoc rhinoDocument,
          ref GH_Document ghDocument,
          ref PyObject result,
          ref Exception error,
          CodeIDEPythonComponent component
        )
        {
            state = 462;
        }

        /// <summary>
        /// The returned string is only a default value; the caller acts on control 5 and resume
        /// point 676, not on the value.
        /// </summary>
        private static string FinishProcessOutput(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref System.Diagnostics.Process process,
          ref object lockObject,
          ref System.Text.RegularExpressions.Regex pattern,
          ref System.Collections.IEnumerator matchEnumerator,
          ref string output,
          ref string error,
          ref string line,
          ref string text,
          ref string name,
          ref string value,
          ref IDisposable disposable
        )
        {
            control = 5;
            resume = 676;
            return default;
        }

        /// <summary>
        /// Branches on whether the Python engine is running. An initialized engine gives 1 times 6
        /// plus 547, so step 553, and an uninitialized one gives step 547.
        /// </summary>
        private static void CheckEngineForSelection(
          ref int state,
          ref int control,
          ref int resume,
          ref RuntimeSelection selection,
          ref object lockObject,
          CodeIDEPythonComponent component
        )
        {
            state = ((PythonEngine.IsInitialized ? 1 : 0) * 6) + 547;
        }

        /// <summary>
        /// Wraps the runtime already held in selected with a null message, which marks a selection
        /// made without a warning. The cache, runtime list, candidate, fallback and version locals
        /// are not read here, and control 0 makes the caller return the new selection.
        /// </summary>
        private static RuntimeSelection CreateRuntimeSelection(
          ref int state,
          ref int control,
          ref int resume,
          ref getPercentGroupSizesTrimStart cache,
          ref List<PyRuntimeInfo> runtimes,
          ref object lockObject,
          ref PyRuntimeInfo selected,
          ref PyRuntimeInfo candidate,
          ref PyRuntimeInfo fallback,
          ref string version,
          RuntimeSearchRequest request,
          CodeIDEPythonComponent component
        )
        {
            RuntimeSelection selection = new RuntimeSelection(selected, null);
            control = 0;
            return selection;
        }

        /// <summary>
        /// Brings the script files into place, parses the script's parameters, and then branches on
        /// the engine: an initialized engine gives step 457, an uninitialized one step 456.
        /// </summary>
        private static void PrepareScript(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref string scriptText,
          ref string assignments,
          ref Py.GILState gil,
          ref object scope,
          ref object globals,
          ref PyModule module,
          ref RhinoDoc rhinoDocument,
          ref GH_Document ghDocument,
          ref PyObject result,
          ref Exception error,
          CodeIDEPythonComponent component
        )
        {
            component.EnsureScriptFiles();
            // The parsed list is stored on the component and replaces whatever list the field held
            // before.
            component.getDirectorySectionDangerousGetHandle = component.ParseScriptParams();
            state = ((PythonEngine.IsInitialized ? 1 : 0) * 1) + 456;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is taken by ref; disposing a copy would
        /// leave the caller's enumerator untouched. Control 3 then hands control back to the
        /// caller.
        /// </summary>
        private static void DisposeMessageEnumerator(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
          ref Tuple<GH_RuntimeMessageLevel, string> message,
          CodeIDEPythonComponent component
        )
        {
            messageEnumerator.Dispose();
            control = 3;
        }

        /// <summary>
        /// Reads the result that an earlier step stored in the shared result local, and left, right
        /// and comparison are not used here. Control 0 returns that result as the routine's answer.
        /// </summary>
        private static bool ReturnComparisonResult(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref StringComparison comparison,
          ref bool result,
          string left,
          string right
        )
        {
            bool value = result;
            control = 0;
            return value;
        }

        /// <summary>
        /// Sets control 0 and nothing else, so the run ends with whatever the shared locals hold.
        /// The GIL state and the module are not released in this step.
        /// </summary>
        private static void EndExecution(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref string scriptText,
          ref string assignments,
          ref Py.GILState gil,
          ref object scope,
          ref object globals,
          ref PyModule module,
          ref RhinoDoc rhinoDocument,
          ref GH_Document ghDocument,
          ref PyObject result,
          ref Exception error,
          CodeIDEPythonComponent component
        )
        {
            control = 0;
        }

        /// <summary>
        /// The null return value is not the parsed parameter list; the caller goes by control 6 and
        /// resume point 185.
        /// </summary>
        private static List<ScriptParameter> LeaveParameterParsing(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref List<ScriptParameter> parameters,
          ref string scriptText,
          ref string[] lines,
          ref object scope,
          ref string line,
          ref Py.GILState gil,
          ref object inputs,
          ref object outputs,
          ref object member,
          ref System.Collections.IEnumerator lineEnumerator,
          ref object nameObject,
          ref object typeObject,
          ref string hint,
          ref Dictionary<string, (string, string)> typeHints,
          ref System.Text.RegularExpressions.Regex pattern,
          ref System.Collections.IEnumerator matchEnumerator,
          ref string name,
          ref string typeName,
          ref string access,
          ref IDisposable disposable,
          ref Dictionary<string, (string, string)> descriptions,
          ref bool isList,
          ref string[] parts,
          ref int index,
          ref string token,
          ref System.Text.RegularExpressions.Match match,
          ref int start,
          ref int length,
          ref int inputIndex,
          ref int outputIndex,
          ref object value,
          ref string description,
          ref string defaultValue,
          ref bool optional,
          ref string label,
          ref string kind,
          ref List<string> inputNames,
          ref object inputItem,
          ref object outputItem,
          ref object inputParameter,
          ref object outputParameter,
          ref List<string> outputNames,
          ref object inputEntry,
          ref object outputEntry,
          ref System.Collections.IEnumerator entryEnumerator,
          ref object entry,
          ref int count,
          ref string nickname,
          ref bool isOutput,
          ref string message,
          CodeIDEPythonComponent component
        )
        {
            control = 6;
            resume = 185;
            return default;
        }

        /// <summary>
        /// On Windows the boolean term is 1, so the next step is 787; on any other platform the
        /// next step is 786. The comparison inputs are left unchanged for those steps.
        /// </summary>
        private static bool CheckWindowsPlatform(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref StringComparison comparison,
          ref bool result,
          string left,
          string right
        )
        {
            state = ((System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(
                System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) * 1) + 786;
            return default;
        }

        private static bool AcquireGilForBounds(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref PyObject boxObject,
          ref Py.GILState gil,
          ref PyObject converted,
          ref object value,
          ref BoundingBox box,
          ref object geometry,
          ref bool valid,
          ref BoundingBox union,
          CodeIDEPythonComponent component
        )
        {
            // Py.GIL takes the Python global interpreter lock and returns a state whose Dispose
            // releases it. Keeping that state in the by-ref local lets a later step of the same
            // routine release it.
            gil = Py.GIL();
            // Step 404 follows while the lock is held.
            state = 404;
            return default;
        }

        private static List<ScriptParameter> AdvanceEntryEnumerator(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref List<ScriptParameter> parameters,
          ref string scriptText,
          ref string[] lines,
          ref object scope,
          ref string line,
          ref Py.GILState gil,
          ref object inputs,
          ref object outputs,
          ref object member,
          ref System.Collections.IEnumerator lineEnumerator,
          ref object nameObject,
          ref object typeObject,
          ref string hint,
          ref Dictionary<string, (string, string)> typeHints,
          ref System.Text.RegularExpressions.Regex pattern,
          ref System.Collections.IEnumerator matchEnumerator,
          ref string name,
          ref string typeName,
          ref string access,
          ref IDisposable disposable,
          ref Dictionary<string, (string, string)> descriptions,
          ref bool isList,
          ref string[] parts,
          ref int index,
          ref string token,
          ref System.Text.RegularExpressions.Match match,
          ref int start,
          ref int length,
          ref int inputIndex,
          ref int outputIndex,
          ref object value,
          ref string description,
          ref string defaultValue,
          ref bool optional,
          ref string label,
          ref string kind,
          ref List<string> inputNames,
          ref object inputItem,
          ref object outputItem,
          ref object inputParameter,
          ref object outputParameter,
          ref List<string> outputNames,
          ref object inputEntry,
          ref object outputEntry,
          ref System.Collections.IEnumerator entryEnumerator,
          ref object entry,
          ref int count,
          ref string nickname,
          ref bool isOutput,
          ref string message,
          CodeIDEPythonComponent component
        )
        {
            // When MoveNext returns true, 1 times -4 plus 173 gives step 169, which handles the
            // next entry. When the entries run out the term is 0, and the loop leaves through step
            // 173.
            state = ((entryEnumerator.MoveNext() ? 1 : 0) * -4) + 173;
            return default;
        }

        private static bool UnboxBoundingBox(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref PyObject boxObject,
          ref Py.GILState gil,
          ref PyObject converted,
          ref object value,
          ref BoundingBox box,
          ref object geometry,
          ref bool valid,
          ref BoundingBox union,
          CodeIDEPythonComponent component
        )
        {
            // The cast unboxes value. It throws InvalidCastException if value holds anything but a
            // BoundingBox, and NullReferenceException if value is null.
            box = (BoundingBox)value;
            state = 408;
            return default;
        }

        private static System.Threading.Tasks.Task ReleaseLock(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref object lockObject,
          ref bool lockTaken,
          ref System.Threading.Tasks.Task task,
          CodeIDEPythonComponent component
        )
        {
            // Monitor.Exit throws SynchronizationLockException if the current thread does not own
            // the lock on lockObject, so this step must run on the thread that entered it. Control
            // 2 then returns to the caller with a null task.
            Monitor.Exit(lockObject);
            control = 2;
            return default;
        }

        private static void AcquireGilForOutputs(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref object lockObject,
          ref List<ScriptParameter> inputs,
          ref List<ScriptParameter> outputs,
          ref object[] arguments,
          ref int inputIndex,
          ref int outputIndex,
          ref object data,
          ref Type dataType,
          ref object access,
          ref System.Reflection.MethodInfo getMethod,
          ref object[] getArguments,
          ref System.Reflection.MethodInfo listMethod,
          ref object listData,
          ref Type listType,
          ref object treeData,
          ref System.Reflection.MethodInfo treeMethod,
          ref object[] treeArguments,
          ref Py.GILState gil,
          ref List<PyObject> results,
          ref PyDict locals,
          ref int index,
          ref bool success,
          ref PyTuple item,
          ref PyObject value,
          ref PyTuple pair,
          ref int position,
          ref int total,
          ref PyObject output,
          ref PythonException pythonError,
          ref Exception error,
          CodeIDEPythonComponent component,
          IGH_DataAccess dataAccess
        )
        {
            // Takes the GIL before any Python output object is read. The state is kept in the
            // shared local so that a later step can dispose it, and the run goes on at step 240.
            gil = Py.GIL();
            state = 240;
        }

        private static void ConvertPythonList(
          ref int state,
          ref int control,
          ref int resume,
          Exception exception,
          ref List<PyObject> items,
          ref List<object> values,
          ref Type itemType,
          ref List<object> converted,
          ref List<PyObject>.Enumerator enumerator,
          ref object current,
          ref object item,
          PyObject value,
          IGH_DataAccess dataAccess,
          int outputIndex
        )
        {
            // Wraps value as a Python list and copies its items into a .NET list, so that later
            // steps can walk it with List<PyObject>.Enumerator.
            items = ((IEnumerable<PyObject>)new PyList(value)).ToList();
            // An empty list gives step 289 and a non-empty one gives step 290. With three items,
            // for example, the term is 1, so the result is 1 plus 289.
            state = ((items.Count == 0 ? 0 : 1) * 1) + 289;
        }
    }
}
