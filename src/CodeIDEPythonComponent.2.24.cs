/*
 * Steps of a Grasshopper component that hosts Python through Python.Runtime. They check whether
 * the engine is initialised and whether a startup task has finished, test files and folders, call
 * Python functions, hand converted results to Grasshopper outputs, compare paths, and release the
 * GIL, processes and enumerators. Each static step receives its routine's working variables by
 * ref, so a value one step writes is what the next step reads, while fields on the component hold
 * state shared across routines. A step names its successor in nextState, usually as a base number
 * plus a 0-or-1 condition times a stride, or leaves by writing exitKind, at times together with
 * resumeState. Return values are default except in the two steps that return a computed bool or
 * file text, so results otherwise travel through the ref variables.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Python.Runtime;
using Grasshopper.Kernel.Attributes;
using System.Diagnostics;
using System.Threading.Tasks;
using GH_IO.Serialization;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadTypeHintStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string code, ref string[] lines, ref object temp, ref string scriptPath, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string hintType, ref string hintAccess, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string line, ref Match match, ref int lineIndex, ref int lineCount, ref int partCount, ref int partLimit, ref object value, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputObject, ref object current, ref object dynamicSource, ref object dynamicValue, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref System.Collections.IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool outputIsList, ref string outputDescription, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // IEnumerator.Current is only valid after MoveNext has returned true, so this step
                // has to run right after a successful advance of keyEnumerator; the key is kept
                // untyped in current.
                current = keyEnumerator.Current;
                // A non-null static HashValueSizeGuidPropertySet.OwnClipboardAsin gives 115 + 1 =
                // 116, null gives 115. Being static, that field's state is shared by every
                // component instance.
                nextState = 115 + ((HashValueSizeGuidPropertySet.OwnClipboardAsin != null ? 1 : 0) * 1);
                // The list returned here is default; the routine's list lives in the ref parameter
                // result.
                return (List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>)default;
            }
        }

        private static bool ReadStartInitializationStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref byte[] data, ref CodeIDEPythonComponent.MbcsStringAddHours settings, ref Version version, ref int count, ref Task initialization, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document document, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            while (true)
            {
                // ISerializableTimeoutException on the component yields the Task the read routine
                // depends on; storing it in the ref variable initialization keeps it available
                // after this step returns.
                var started = component.ISerializableTimeoutException();
                initialization = started;
                // A finished task gives 509 + 0 * 5 = 509, a pending one 509 + 1 * 5 = 514.
                // IsCompleted is also true for faulted or cancelled tasks, so reaching 509 does
                // not by itself mean the task succeeded.
                nextState = 509 + ((initialization.IsCompleted ? 0 : 1) * 5);
                return (bool)default;
            }
        }

        private static void SolveExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object listInstance, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject solveFunction, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Leaves the solve routine with exit kind 3 and no resumeState, unlike the steps that
            // pair kind 3 with a resume target.
            exitKind = 3;
        }

        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadTypeHintsDisposeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string code, ref string[] lines, ref object temp, ref string scriptPath, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string hintType, ref string hintAccess, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string line, ref Match match, ref int lineIndex, ref int lineCount, ref int partCount, ref int partLimit, ref object value, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputObject, ref object current, ref object dynamicSource, ref object dynamicValue, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref System.Collections.IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool outputIsList, ref string outputDescription, CodeIDEPythonComponent component)
        {
            // The enumerator's IDisposable is disposed before leaving, so whatever the enumeration
            // holds is released even though iteration stopped here.
            enumeratorDisposable.Dispose();
            // Exit kind 1 is also what the GIL-release step of this routine uses.
            exitKind = 1;
            return (List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>)default;
        }

        private static void SolveCheckFunctionStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object listInstance, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject solveFunction, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A non-null solveFunction gives 281, null gives 282, so a missing function object is
            // routed to its own path instead of going on to be called.
            nextState = 281 + ((solveFunction != null ? 0 : 1) * 1);
        }

        private static string QueryVersionDisposeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object temp, ref Regex versionPattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string versionText, ref string major, ref string minor, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Process.Dispose frees the handle held by this Process object; it does not stop a
            // process that is still running.
            process.Dispose();
            // Exit kind 4 without resumeState, the same as the other exit step of the version
            // query.
            exitKind = 4;
            return (string)default;
        }

        private static bool IsRuntimeSupportedStep(ref int nextState, ref int exitKind, ref int resumeState, ref object temp, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // The result is returned directly, not through a ref variable: this step reports true
            // and ends with exit kind 0.
            var supported = true;
            exitKind = 0;
            return supported;
        }

        private static void CheckCodeEmptyStep(ref int nextState, ref int exitKind, ref int resumeState, ref object temp, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Takes the component's ReceiveHandledsetDefaultThreadCurrentCulture value for the
                // emptiness test below.
                var code = component.ReceiveHandledsetDefaultThreadCurrentCulture;
                var empty = new char[0];
                var boxed = (object)empty;
                // temp receives the boxed zero-length array; temp only ever holds the latest value
                // a step boxes into it.
                temp = (object)boxed;
                // A value that differs from the string built from the zero-length array goes to
                // 33, an equal one to 34. String != compares contents and treats null as unequal,
                // so a null value also goes to 33.
                nextState = 33 + ((code != new string(empty) ? 0 : 1) * 1);
                // break leaves the single-pass loop, so the step returns having set only nextState
                // and temp.
                break;
            }
        }

        private static bool DrawPreviewExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, PyObject pyObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            while (true)
            {
                // Leaves the preview-drawing routine with exit kind 4 and a default bool; drawn is
                // left unchanged here.
                exitKind = 4;
                return (bool)default;
            }
        }

        private static void ProbeRuntimePathStep(ref int nextState, ref int exitKind, ref int resumeState, ref object temp, ref string baseDirectory, ref string userProfile, ref string appData, ref string localAppData, ref string candidatePath, ref string programFiles, ref string programFilesX86, ref string pythonHome, ref string condaPath, ref string venvPath, ref string scriptsPath, ref string libPath, ref string sitePackages, ref string dllName, ref string dllPath, ref string exePath, ref string versionText, ref string fileName, string folder, string name, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // File.Exists returns false instead of throwing for null, empty or malformed
                // paths, so any candidatePath can be probed: an existing file gives 27, a missing
                // one 26.
                nextState = 26 + ((File.Exists(candidatePath) ? 1 : 0) * 1);
                return;
            }
        }

        private static string QueryVersionExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object temp, ref Regex versionPattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string versionText, ref string major, ref string minor, ref string result, ref IDisposable enumeratorDisposable)
        {
            while (true)
            {
                // Exit kind 4 as in the dispose step of this routine, but process is not disposed
                // on this path.
                exitKind = 4;
                return (string)default;
            }
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo ProbeRuntimeStartStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string exePath, ref string dllPath, ref Exception failure, ref string message, string pythonExe, bool quiet, bool probeOnly)
        {
            var empty = new char[0];
            // message is aliased through a ref local, so the assignment below clears the routine's
            // own message variable, not a copy.
            ref var target = ref message;
            var boxed = (object)empty;
            temp = boxed;
            // Resets message to the string built from the zero-length array before probing starts,
            // so no text from an earlier run is carried over.
            target = new string(empty);
            // Moves on to 765 unconditionally; the routine's outcome is kept in the ref variables
            // info and result.
            nextState = 765;
            return (CodeIDEPythonComponent.PyRuntimeInfo)default;
        }

        private static void CreateAttributesStep(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Grasshopper uses m_attributes for the component's canvas layout and drawing;
            // assigning a new ArrayEnumeratorFrameSecurityDescriptor bound to this component
            // replaces any attributes object set before.
            component.m_attributes = new CodeIDEPythonComponent.ArrayEnumeratorFrameSecurityDescriptor(component);
            exitKind = 0;
        }

        private static bool InstallPackageStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> lines, ref object temp, ref string line, ref bool succeeded, ref Exception failure, string package, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Moves on to 409 unconditionally, without touching lines, succeeded or package.
                nextState = 409;
                return (bool)default;
            }
        }

        private static void ExitStep(ref int nextState, ref int exitKind, ref int resumeState, ref object temp, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        private static bool FindModuleFoundStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string name, ref object temp, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm entries, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            while (true)
            {
                var isFound = true;
                // found is set to true before exiting with kind 3 and resumeState 533, so a
                // positive lookup is carried in the ref variable; the bool return value stays
                // default (false).
                found = isFound;
                exitKind = 3;
                resumeState = 533;
                return (bool)default;
            }
        }

        private static bool FindModuleCheckEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string name, ref object temp, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm entries, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // A non-null nameEnumerator gives 530, null gives 531, so iteration is only
                // entered when an enumerator exists.
                nextState = 530 + ((nameEnumerator != null ? 0 : 1) * 1);
                return (bool)default;
            }
        }

        private static bool ClippingBoxInvokeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object temp, ref Rhino.Geometry.BoundingBox box, ref object boxedValue, ref bool valid, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Calls the Python callable with an empty argument array, i.e. with no arguments.
                // Python.Runtime needs the GIL held for such calls, and an exception raised in
                // Python surfaces here as a PythonException. The result is kept in the ref
                // variable result.
                var invoked = function.Invoke(new PyObject[0]);
                result = invoked;
                // Moves on to 429 unconditionally once the call has returned.
                nextState = 429;
                return (bool)default;
            }
        }

        private static bool ClippingBoxStartStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object temp, ref Rhino.Geometry.BoundingBox box, ref object boxedValue, ref bool valid, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // bounds is reset to BoundingBox.Empty first, so a path that finds no box still
                // ends with an empty, invalid box rather than one left from an earlier call.
                bounds = Rhino.Geometry.BoundingBox.Empty;
                // A non-null StatusArrayListDebugView gives 423, null gives 424.
                nextState = 423 + ((component.StatusArrayListDebugView != null ? 0 : 1) * 1);
                return (bool)default;
            }
        }

        private static void ExecuteExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        private static CodeIDEPythonComponent.SetServerIdentityOpFlags SelectRuntimeStep(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.getRequestedPermissionssetInputEncoding closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object temp, ref CodeIDEPythonComponent.PyRuntimeInfo match, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref string exePath, CodeIDEPythonComponent.MbcsStringAddHours settings, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Returns the first runtime the closure's predicate
                // TypeTokenReadToEndAsyncInternald accepts, or null when none matches or runtimes
                // is empty; list order decides which of several matches wins.
                var found = runtimes.FirstOrDefault(closure.TypeTokenReadToEndAsyncInternald);
                match = found;
                // A match gives 595, no match 596.
                nextState = 595 + ((match != null ? 0 : 1) * 1);
                return (CodeIDEPythonComponent.SetServerIdentityOpFlags)default;
            }
        }

        private static bool ReadCheckGilStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref byte[] data, ref CodeIDEPythonComponent.MbcsStringAddHours settings, ref Version version, ref int count, ref Task initialization, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document document, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            while (true)
            {
                // A non-null gil gives 512, null gives 513, so the two cases continue on separate
                // paths.
                nextState = 512 + ((gil != null ? 0 : 1) * 1);
                return (bool)default;
            }
        }

        private static string FindExecutableStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> candidates, ref string pathVariable, ref string directory, ref object temp, ref string file, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.IEnumerator<string> firstEnumerator, ref string found, ref System.Collections.Generic.IEnumerator<string> secondEnumerator, ref string result, ref string exeName)
        {
            // Jumps to 664 unconditionally; the string result is not produced in this step.
            nextState = 664;
            return (string)default;
        }

        private static bool ClippingBoxResetStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object temp, ref Rhino.Geometry.BoundingBox box, ref object boxedValue, ref bool valid, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component)
        {
            while (true)
            {
                PyObject none = null;
                function = none;
                // function has just been set to null, so this test takes the null side every time
                // and resolves to 426 + 0 = 426.
                nextState = 426 + ((function == null ? 0 : 1) * 1);
                return (bool)default;
            }
        }

        private static void ExecuteBeforeSolveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
        {
            // BeforeSolveInstance is Grasshopper's preparation hook that runs ahead of a
            // component's solve iterations; it is called directly here, then the routine exits
            // with kind 4 and resumeState 246.
            component.BeforeSolveInstance();
            exitKind = 4;
            resumeState = 246;
        }

        private static string QueryVersionReturnStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object temp, ref Regex versionPattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string versionText, ref string major, ref string minor, ref string result, ref IDisposable enumeratorDisposable)
        {
            while (true)
            {
                // Exit kind 3 with resumeState 704; the version text itself stays in the ref
                // variable result.
                exitKind = 3;
                resumeState = 704;
                return (string)default;
            }
        }

        private static void RuntimeMenuDisposeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref ToolStripMenuItem rootItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem item, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.AllowDecimalPointCrossAppDomain closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // List<T>.Enumerator is a struct, so it is disposed through the ref parameter to act
            // on the routine's own enumerator rather than on a copy.
            runtimeEnumerator.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Path equality test whose outcome is handed back through equal, not through the return
        /// value.
        /// </summary>
        private static bool ComparePathsStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool equal, string firstPath, string secondPath)
        {
            while (true)
            {
                var ignoreCase = StringComparison.OrdinalIgnoreCase;
                comparison = ignoreCase;
                // Both paths are expanded with Path.GetFullPath, which resolves relative and dot
                // segments against the current directory, then compared ordinally ignoring case:
                // C:\Py\python.exe and c:\py\.\PYTHON.EXE are equal. GetFullPath throws on null or
                // empty input, so such input leaves this step by an exception.
                var same = string.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), comparison);
                equal = same;
                // Exit kind 3 with resumeState 811 carries the result onward in equal.
                exitKind = 3;
                resumeState = 811;
                return (bool)default;
            }
        }

        private static void CopyParametersStep(ref int nextState, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param inputCopy, ref int inputIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param outputCopy, ref object temp, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Both indices advance by one together, so if they started equal they stay equal
                // after every pass.
                var nextInput = inputIndex + 1;
                inputIndex = nextInput;
                var nextOutput = outputIndex + 1;
                outputIndex = nextOutput;
                // Only outputIndex is tested against setWindowTopBr.Count. With Count 3, an
                // outputIndex of 2 gives 224 + 1 * -9 = 215 to go around again; an outputIndex of
                // 3 gives 224 + 0 = 224 to stop.
                nextState = 224 + ((outputIndex < component.setWindowTopBr.Count ? 1 : 0) * -9);
                return;
            }
        }

        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadDynamicHintStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string code, ref string[] lines, ref object temp, ref string scriptPath, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string hintType, ref string hintAccess, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string line, ref Match match, ref int lineIndex, ref int lineCount, ref int partCount, ref int partLimit, ref object value, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputObject, ref object current, ref object dynamicSource, ref object dynamicValue, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref System.Collections.IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool outputIsList, ref string outputDescription, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Calls a cached dynamic call site: CallSite<T>.Target takes the site itself as
                // its first argument and dynamicTarget as the operand, which is the standard
                // runtime-binder pattern. The outcome is kept in dynamicResult.
                var invoked = HashValueSizeGuidPropertySet.UseDefaultKeyContainerContainerInherit.Target.Invoke((System.Runtime.CompilerServices.CallSite)HashValueSizeGuidPropertySet.UseDefaultKeyContainerContainerInherit, dynamicTarget);
                dynamicResult = invoked;
                // A non-null static FoundDatePatternToken gives 159, null gives 158.
                nextState = 158 + ((HashValueSizeGuidPropertySet.FoundDatePatternToken != null ? 1 : 0) * 1);
                return (List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>)default;
            }
        }

        /// <summary>
        /// Writes a Python result into the Grasshopper output at index.
        /// </summary>
        private static void SetOutputDataStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object value, PyObject pyObject, IGH_DataAccess access, int index)
        {
            while (true)
            {
                // AsManagedObject(typeof(object)) converts the Python value to its CLR form; a
                // failed conversion throws out of this step before SetData runs.
                var managed = pyObject.AsManagedObject(typeof(object));
                value = managed;
                // This branch writes a single item to output index, then ends with exit kind 0.
                access.SetData(index, value);
                exitKind = 0;
                break;
            }
        }

        private static string ReadOutputFileStep(ref int nextState, ref int exitKind, ref int resumeState, ref object temp, ref string output, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string filePath, CodeIDEPythonComponent component)
        {
            // Reads the whole file as text, detecting the encoding from a byte-order mark and
            // otherwise using UTF-8; a missing file throws rather than giving empty text. This
            // text is the step's real return value.
            var content = File.ReadAllText(filePath);
            exitKind = 0;
            return content;
        }

        private static bool ComparePathsPlatformStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool equal, string firstPath, string secondPath)
        {
            while (true)
            {
                // On Windows the branch gives 808 + 1 = 809; on any other platform it gives 808.
                nextState = 808 + ((System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) * 1);
                return (bool)default;
            }
        }

        private static bool DrawWiresExitStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, PyObject pyObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            while (true)
            {
                // Exit kind 4 with a default bool, in the same way as the preview exit step.
                exitKind = 4;
                return (bool)default;
            }
        }

        private static List<string> ListFoldersStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> folders, ref bool found, ref string folder, ref object temp, ref System.Collections.Generic.IEnumerator<string> folderEnumerator, ref string current, ref string candidate, ref string directory)
        {
            while (true)
            {
                // An existing directory gives 723, a missing one 722; Directory.Exists returns
                // false instead of throwing for null or invalid paths.
                nextState = 722 + ((Directory.Exists(directory) ? 1 : 0) * 1);
                return (List<string>)default;
            }
        }

        private static void SolveDisposeFunctionStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object listInstance, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject solveFunction, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            while (true)
            {
                // Disposing the PyObject drops this wrapper's reference to the Python function;
                // solveFunction must not be called after this.
                solveFunction.Dispose();
                exitKind = 3;
                break;
            }
        }

        private static void SolveReturnStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object listInstance, ref System.Reflection.MethodInfo genericMethod, ref object[] genericArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject solveFunction, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            while (true)
            {
                exitKind = 3;
                return;
            }
        }

        private static List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ReadTypeHintsReleaseGilStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string code, ref string[] lines, ref object temp, ref string scriptPath, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string hintType, ref string hintAccess, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string line, ref Match match, ref int lineIndex, ref int lineCount, ref int partCount, ref int partLimit, ref object value, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputObject, ref object current, ref object dynamicSource, ref object dynamicValue, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref System.Collections.IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool outputIsList, ref string outputDescription, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // Disposing the Py.GILState releases the global interpreter lock it holds; any
                // Python call after this needs the GIL taken again.
                gil.Dispose();
                // Exit kind 1, as in the enumerator dispose step of the same routine.
                exitKind = 1;
                return (List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>)default;
            }
        }

        private static bool CheckEngineStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string name, ref string module, ref System.Collections.Generic.HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object pyItem, ref System.Collections.IEnumerator keyEnumerator, ref object item, ref System.Collections.IEnumerator moduleEnumerator, ref object temp, ref string key, ref IDisposable enumeratorDisposable, ref int count, ref string prefix, ref bool isLoaded, ref string entry, CodeIDEPythonComponent component)
        {
            while (true)
            {
                // An initialised Python engine gives 338, an uninitialised one 337.
                nextState = 337 + ((Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1);
                return (bool)default;
            }
        }

        private static void ReportErrorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref string message, ref string details, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Ends error reporting with exit kind 0, leaving message, details and failure as they
            // are.
            exitKind = 0;
        }

        private static bool HasPythonExeStep(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            while (true)
            {
                // A PythonExe that is null, empty or only whitespace gives 544, otherwise 543. The
                // value is read from the component's setParamNamesTransformMetadataSize field.
                nextState = 543 + ((string.IsNullOrWhiteSpace(component.setParamNamesTransformMetadataSize.PythonExe) ? 1 : 0) * 1);
                return (bool)default;
            }
        }

        private static Task StartInitializationStep(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object temp, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Exit kind 1 with a default Task; started and task are left unchanged.
            exitKind = 1;
            return (Task)default;
        }

    }
}
