/*
 * Runs the individual steps of a state machine behind a Python scripting component in Grasshopper.
 * The steps cover preview, clipping box, solving, runtime lookup, directory search, reading and
 * clipboard work. Each static method runs one short step against locals that are shared by ref, so
 * a value set in one step is seen by the next. A step hands control back through nextState, or
 * through exitKind, sometimes paired with resumeState. Two-way branches are written as flag * step
 * + base, so a 0/1 flag picks one of two state numbers. Python objects are called only from steps
 * whose locals include a Py.GILState, which is acquired with Py.GIL() in one step and kept in the
 * shared gil local.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.src;
using static GhostWriter.src.CanReadStrongNameIdentityPermission;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Plugin;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Attributes = Grasshopper.Kernel.Attributes;
using CheckBox = System.Windows.Forms.CheckBox;
using Color = System.Drawing.Color;
using ComboBox = System.Windows.Forms.ComboBox;
using Enum = System.Enum;
using Screen = System.Windows.Forms.Screen;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next preview state from whether a preview function is present. A non-null
        /// previewFunction gives flag 0 and state 427, and a null one gives 1 * 1 + 427 = 428. The
        /// bool it returns is always default, so callers learn this step's outcome only from
        /// nextState.
        /// </summary>
        private static bool AppendAllLinesExtension(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject previewResult, ref PyObject previewFunction, ref bool handled, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            int flag;
            if ((object)previewFunction != null) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 427;
            nextState = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Ends the entry-listing routine by handing back the shared entries list as it stands,
        /// with exitKind 0. It shares its long ref signature with AsUintCMSHASHDIGESTMETHOD, and
        /// nearly all of those locals are left untouched here.
        /// </summary>
        private static List<getAsRGetConstructors> TwoLevelFileEnumeratorCreateDirectories(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getAsRGetConstructors> entries, ref string source, ref string[] lines, ref object item, ref string text, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref System.Collections.IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string key, ref string doc, ref string signature, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> overloads, ref bool hasOverloads, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string description, ref string prefix, ref List<string> children, ref object child, ref object childValue, ref object attribute, ref object attributeValue, ref List<string> childNames, ref object dirList, ref object dirItem, ref System.Collections.IEnumerator dirEnumerator, ref object dirEntry, ref int count, ref string label, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            var result = entries;

            exitKind = 0;

            return result;
        }

        /// <summary>
        /// Starts the bounding-box routine for the component and branches on whether
        /// DateTimeKindSetHandleAsInvalid is set.
        /// </summary>
        private static bool IReadOnlyListPersistKeyInCsp(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref PyObject boxResult, ref Py.GILState gil, ref PyObject boxFunction, ref object boxItem, ref BoundingBox itemBox, ref object boxValue, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            // The shared clippingBox is reset to BoundingBox.Empty first, so this pass never
            // starts from a box kept from an earlier one.
            clippingBox = BoundingBox.Empty;
            int flag;
            if (component.DateTimeKindSetHandleAsInvalid != null) flag = 0;
            else
            {
                flag = 1;
            }

            // A set DateTimeKindSetHandleAsInvalid gives flag 0 and state 399, and a null one
            // gives 400.
            int next = flag * 1 + 399;
            nextState = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Ends its routine with exitKind 0 only, leaving closure, lockObject and the state numbers
        /// untouched.
        /// </summary>
        private static void LdelemUEndContractBlock(ref int nextState, ref int exitKind, ref int resumeState, ref setParamTypesParamsArray closure, ref object lockObject, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Tests the current line for content. A null, empty or whitespace-only line goes to 305,
        /// and any other line goes to 306; names is not read in this step.
        /// </summary>
        private static void getStringValuegetResourceLocation(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string line, HashSet<string> names)
        {
            int flag;
            if (string.IsNullOrWhiteSpace(line)) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 305;
            nextState = next;
        }

        /// <summary>
        /// Starts a directory step from the parent folder of path, kept in the shared directory
        /// local.
        /// </summary>
        private static string EventManifestOptionsremoveDesignerNamespaceResolve(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string path, ref string version, ref string directory, ref string candidate, ref string line, ref string found, ref System.IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a root path or a null path, and that null is
            // what the branch below tests.
            var parent = Path.GetDirectoryName(path);

            directory = parent;
            int flag;
            if (directory != null) flag = 0;
            else
            {
                flag = 1;
            }

            // The branch step here is 4, not 1. A non-null directory goes to 665, and a null one
            // goes to 1 * 4 + 665 = 669.
            int next = flag * 4 + 665;
            nextState = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Opens the outer loop of a directory search under searchRoot and parks its enumerator in
        /// the shared directories local.
        /// </summary>
        private static string FilterNameIO(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string home, ref string root, ref object item, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] files, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> directories, ref string directory, ref System.Collections.Generic.IEnumerator<string> subDirectories, ref string subDirectory, ref string found)
        {
            // The subdirectories are sorted in descending order of the key from a selector kept in
            // a static field, which is filled from EntryPointTokenVirtualizationEnabled the first
            // time it is null. Directory.GetDirectories throws if searchRoot does not exist.
            var enumerator = Directory.GetDirectories(searchRoot).OrderByDescending(DayTreatAsSafe.DescriptionMetadataEntryStindR ?? (DayTreatAsSafe.DescriptionMetadataEntryStindR = DayTreatAsSafe.StindRefBackground.EntryPointTokenVirtualizationEnabled)).GetEnumerator();

            directories = enumerator;

            // State 633 is the next step of this search, and RoleClaimTypegetDateTimeFormat's
            // branch also returns to 646 and 634 around it.
            nextState = 633;

            string result = default;

            return result;
        }

        /// <summary>
        /// Replaces the component's m_attributes with a new IndexOfValueCharArrayTypeInfo bound to
        /// the same component, then ends with exitKind 0.
        /// </summary>
        private static void OwnerThreadIDgetWrappedObject(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.m_attributes = new IndexOfValueCharArrayTypeInfo(component);

            exitKind = 0;
        }

        /// <summary>
        /// Acts as the loop test over the entries array.
        /// </summary>
        private static List<string> TypeAnalysisThreadPool(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref string text, ref List<string> names, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string name, CodeIDEPythonComponent component)
        {
            // While index < entries.Length the flag is 1, giving 1 * -10 + 736 = 726. Once index
            // reaches entries.Length it gives 736, so an empty array skips straight to 736; a null
            // array throws.
            int next = (index < entries.Length ? 1 : 0) * -10 + 736;
            nextState = next;

            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Branches while building the runtime menu. An empty runtimes list goes to 44, and a list
        /// with at least one runtime goes to 45; a null list throws.
        /// </summary>
        private static void VTBLOBOBJECTFileInfoResultHandler(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem emptyItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref DefineByValTStrSearchResultHandler closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            int flag;
            if (runtimes.Count == 0) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 44;
            nextState = next;
        }

        /// <summary>
        /// Leaves the runtime-menu routine through exitKind 5, with resumeState 51 as the state to
        /// continue from.
        /// </summary>
        private static void OptionalDisallowBindingRedirectsValue(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem emptyItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref DefineByValTStrSearchResultHandler closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            exitKind = 5;
            resumeState = 51;
        }

        /// <summary>
        /// Checks whether the Python engine is running. PythonEngine.IsInitialized true gives 1 * 6
        /// + 545 = 551, and false gives 545, so only an uninitialized engine takes the 545 path.
        /// </summary>
        private static void TimerQueueTimerSEPAm(ref int nextState, ref int exitKind, ref int resumeState, ref setParamTypesParamsArray closure, ref object lockObject, CodeIDEPythonComponent component)
        {
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 545;
            nextState = next;
        }

        /// <summary>
        /// Passes the Python return value to component.BrowserRefreshPropagationFlags for output
        /// index 0 of the data access, then leaves through exitKind 6 with resumeState 268.
        /// </summary>
        private static void CreateEphemeralKeygetParameterType(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref List<getAsRGetConstructors> inputs, ref List<getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object list, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object genericValue, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.BrowserRefreshPropagationFlags(access, 0, returned);

            exitKind = 6;
            resumeState = 268;
        }

        /// <summary>
        /// Runs the solve call into Python, then branches on the number of outputs.
        /// </summary>
        private static void getWebNameGetVarIndexOfMemId(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref List<getAsRGetConstructors> inputs, ref List<getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object list, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object genericValue, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The Python object held in DateTimeKindSetHandleAsInvalid is called with argTuple as
            // positional arguments and kwargs as keywords. A Python error surfaces as a
            // PythonException from Invoke, so nothing below runs in that case.
            PyObject invoked = ((PyObject)component.DateTimeKindSetHandleAsInvalid).Invoke(argTuple, kwargs);

            returned = invoked;

            // The expression ((c) - 1) * -1 * 10 + 252 maps c = 1 (more than one output) to 252.
            // It maps c = 0 (zero or one output) to (0 - 1) * -1 * 10 + 252 = 262.
            int next = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            nextState = next;
        }

        /// <summary>
        /// Adds the current runtime to the list, then advances the path loop.
        /// </summary>
        private static List<PyRuntimeInfo> DeploymentDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool includeAll, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string executable, ref PyRuntimeInfo runtime, ref string error, CodeIDEPythonComponent component)
        {
            // The list does not check for duplicates here, so the same runtime can appear twice.
            runtimes.Add(runtime);

            // MoveNext true gives 1 * -4 + 563 = 559 for the next path, and an exhausted
            // enumerator gives 563. The enumerator is a struct passed by ref, so the position it
            // reaches carries over to the next step.
            int next = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 563;
            nextState = next;

            List<PyRuntimeInfo> result = default;

            return result;
        }

        /// <summary>
        /// Tears down the Python function state held by the component.
        /// </summary>
        private static void SxSRequirementsTimeSpanStyles(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            PyObject function = component.getIsClassgetPriority;

            // A null getIsClassgetPriority jumps to 454 and returns at once, leaving the other two
            // fields unchanged.
            if ((object)function == null)
            {
                nextState = 454;
                return;
            }

            // The object is disposed while the field still refers to it. All three fields are then
            // set to null so no later step can reach the disposed object.
            function.Dispose();

            component.getWantsToListenLowLatency = null;
            component.setExceptionCompareInfo = null;
            component.getIsClassgetPriority = null;

            exitKind = 0;
        }

        /// <summary>
        /// Marks the preview as handled by setting the shared handled flag to true, then leaves
        /// through exitKind 4 with resumeState 435.
        /// </summary>
        private static bool CModReqdAccessDeniedCallback(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject previewResult, ref PyObject previewFunction, ref bool handled, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            var value = true;
            handled = value;

            exitKind = 4;
            resumeState = 435;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Checks the static Tagsencoding.DelegateEntryWrapper field. A null field goes to 158 and
        /// a set one goes to 159, and the returned list is always default at this point.
        /// </summary>
        private static List<getAsRGetConstructors> AsUintCMSHASHDIGESTMETHOD(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getAsRGetConstructors> entries, ref string source, ref string[] lines, ref object item, ref string text, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref System.Collections.IEnumerator memberEnumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string key, ref string doc, ref string signature, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> overloads, ref bool hasOverloads, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string description, ref string prefix, ref List<string> children, ref object child, ref object childValue, ref object attribute, ref object attributeValue, ref List<string> childNames, ref object dirList, ref object dirItem, ref System.Collections.IEnumerator dirEnumerator, ref object dirEntry, ref int count, ref string label, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int flag;
            if (Tagsencoding.DelegateEntryWrapper == null) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 158;
            nextState = next;

            var result = default(List<getAsRGetConstructors>);

            return result;
        }

        /// <summary>
        /// Looks up an executable path through DoubleGetRegisteredWellKnownServiceTypes and stores
        /// it in the shared executable local. A null or empty result goes to 582 and a non-empty
        /// one goes to 583; includeAll and current are not read.
        /// </summary>
        private static void PermissiongetOffsetHigh(ref int nextState, ref int exitKind, ref int resumeState, ref string executable, bool includeAll, PyRuntimeInfo current)
        {
            var found = DoubleGetRegisteredWellKnownServiceTypes();

            executable = found;
            int flag;
            if (string.IsNullOrEmpty(executable)) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 582;
            nextState = next;
        }

        /// <summary>
        /// Calls getDefinedTypesMemberFilter with the runtime and isDefault, copies the runtime
        /// into parsed, and leaves through exitKind 4 with resumeState 758. The method itself
        /// returns default, so the runtime reaches the caller only through the parsed ref.
        /// </summary>
        private static PyRuntimeInfo SynchronizedParse(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo parsed, ref string[] parts, ref PyRuntimeInfo runtime, ref string version, ref string prefix, ref Exception failure, ref string message, string executable, bool validate, bool isDefault)
        {
            getDefinedTypesMemberFilter(runtime, isDefault);

            PyRuntimeInfo info = runtime;

            parsed = info;

            exitKind = 4;
            resumeState = 758;

            return default;
        }

        /// <summary>
        /// Checks the current runtime with StlocSNData. A true result goes to 561, and a false one
        /// goes to 562 with error filled through the out parameter, so later steps can read why the
        /// check failed.
        /// </summary>
        private static List<PyRuntimeInfo> NameSpaceExtractorIteratorToEnumeratorAdapter(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool includeAll, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string executable, ref PyRuntimeInfo runtime, ref string error, CodeIDEPythonComponent component)
        {
            int flag;
            if (StlocSNData(runtime, out error)) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 561;
            nextState = next;

            List<PyRuntimeInfo> result = default;

            return result;
        }

        /// <summary>
        /// Ends its routine with exitKind 0 only; the gil local is not disposed in this step.
        /// </summary>
        private static void ContextAttributesThreadTransferReceive(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Compares the PythonExe of the component's ActorGetNamedDataSlot with the given runtime's
        /// PythonExe using MetadataSectionEntryFieldIdLazy. It returns that result directly with
        /// exitKind 0, and a null ActorGetNamedDataSlot throws.
        /// </summary>
        private static bool InvalidCultureIdDependentOSMetadataMajorVersion(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            var matches = MetadataSectionEntryFieldIdLazy(component.ActorGetNamedDataSlot.PythonExe, runtime.PythonExe);

            exitKind = 0;

            return matches;
        }

        /// <summary>
        /// Calls component.getKeyAvailableHandle, then leaves through exitKind 4 with resumeState
        /// 450.
        /// </summary>
        private static void WdiDiagnosticIsTransient(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.getKeyAvailableHandle();

            exitKind = 4;
            resumeState = 450;
        }

        /// <summary>
        /// Checks that the directory exists. An existing directory gives 1 * 1 + 365 = 366, and a
        /// missing one gives 365.
        /// </summary>
        private static string ComposedOfNoStaticMembersbody(ref int nextState, ref int exitKind, ref int resumeState, ref object item, ref string directory, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            var exists = Directory.Exists(directory);

            int next = (exists ? 1 : 0) * 1 + 365;
            nextState = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Starts the component's NegatePermission task during reading and keeps it in the shared
        /// task local.
        /// </summary>
        private static bool DefineManifestResourceRegistryTimeZoneInformation(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref byte[] data, ref setKeyPasswordByteCapacity closure, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            var initTask = component.NegatePermission();

            task = initTask;
            int flag;
            if (!task.IsCompleted)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }

            // A task that is not yet completed gives 1 * 5 + 485 = 490, and a completed one gives
            // 485, so the two cases go to separate states.
            int next = flag * 5 + 485;
            nextState = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Returns the shared equal flag as it stands, with exitKind 0; left, right and comparison
        /// are not read in this step.
        /// </summary>
        private static bool setTargetEnvironmentPermission(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            var result = equal;

            exitKind = 0;

            return result;
        }

        /// <summary>
        /// Tests the current Python output value. A non-null outputValue goes to 257, and a null
        /// one goes to 258.
        /// </summary>
        private static void getStatusExitCode(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref List<getAsRGetConstructors> inputs, ref List<getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object list, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object genericValue, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int flag;
            if ((object)outputValue != null) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 1 + 257;
            nextState = next;
        }

        /// <summary>
        /// Leaves the solve routine through exitKind 6 with resumeState 276 and changes no locals.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyHashValuegetEnabled(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref List<getAsRGetConstructors> inputs, ref List<getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object list, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object genericValue, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 6;
            resumeState = 276;
        }

        /// <summary>
        /// Checks the path list for the current path. A path already in paths gives 711 and a new
        /// one gives 710. List.Contains uses ordinal, case-sensitive string equality and scans the
        /// whole list.
        /// </summary>
        private static List<string> ReturnMessageFileIOPermissionAccess(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> paths, ref bool added, ref string text, ref object item, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string path, ref string normalized, ref string entry)
        {
            int next = (paths.Contains(path) ? 1 : 0) * 1 + 710;
            nextState = next;

            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Acts as the loop test while converting Python items. MoveNext true gives 1 * -2 + 294 =
        /// 292, and the end gives 294. The struct enumerator is passed by ref so that its position
        /// persists between steps.
        /// </summary>
        private static void ArgumentExceptionSerializationEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object convertedValue, PyObject source, IGH_DataAccess access, int index)
        {
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 294;
            nextState = next;
        }

        /// <summary>
        /// Turns the queued messages into runtime messages on the component, one per tuple and in
        /// list order.
        /// </summary>
        private static void FUNCFLAGFRESTRICTEDConfigTreeParser(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // This step reads Current before it advances, so the enumerator must already sit on an
            // element from an earlier MoveNext that returned true.
            var current = enumerator.Current;

            message = current;

            ((GH_ActiveObject)component).AddRuntimeMessage(message.Item1, message.Item2);

            // MoveNext true gives 282 for the next message, and the end of the list gives 284.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 284;
            nextState = next;
        }

        /// <summary>
        /// Returns the shared values dictionary with exitKind 0.
        /// </summary>
        private static Dictionary<string, object> setItemgetHandled(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> values, ref object item)
        {
            var result = values;

            exitKind = 0;

            return result;
        }

        /// <summary>
        /// Starts a name-collecting pass over the source.
        /// </summary>
        private static bool FlagsSetupInformation(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string source, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object builtins, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object member, ref System.Collections.IEnumerator memberEnumerator, ref object memberItem, ref string name, ref System.IDisposable disposable, ref int index, ref string word, ref bool found, ref string candidate, CodeIDEPythonComponent component)
        {
            int start = 0;
            // The shared index is reset to 0 first, so the scan starts at the beginning on every
            // pass.
            index = start;
            int flag;
            if (INVOCATIONFLAGSCONTAINSSTACKPOINTERSControlCHooker.BodyEndEvidenceBase == null) flag = 0;
            else
            {
                flag = 1;
            }

            // A null static BodyEndEvidenceBase goes to 341, and a set one goes to 342.
            int next = flag * 1 + 341;
            nextState = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Copies the component's ScriptCode to the clipboard. Clipboard.SetText throws on null or
        /// empty text and needs an STA thread.
        /// </summary>
        private static void ReleaseAssemblyPathWriteTimeout(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }

        /// <summary>
        /// Sets exitKind 4 but leaves resumeState unchanged, so whatever value an earlier step put
        /// there stays in force.
        /// </summary>
        private static void NonGenericProperytWriterWaitTimeout(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref List<getAsRGetConstructors> inputs, ref List<getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object list, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object genericValue, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 4;
        }

        /// <summary>
        /// Passes GetRemoveMethodStoreOperationUninstallDeployment to
        /// setFeedbackSizesetDefaultThreadCurrentCulture on the same component, then leaves through
        /// exitKind 5 with resumeState 494.
        /// </summary>
        private static bool getAsyncResultContractRuntimeIgnoredAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object item, ref byte[] data, ref setKeyPasswordByteCapacity closure, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.setFeedbackSizesetDefaultThreadCurrentCulture(component.GetRemoveMethodStoreOperationUninstallDeployment);

            exitKind = 5;
            resumeState = 494;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Acts as the loop test over the directories enumerator opened by FilterNameIO. Another
        /// directory gives 1 * -12 + 646 = 634, and the end of the enumerator gives 646.
        /// </summary>
        private static string RoleClaimTypegetDateTimeFormat(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string home, ref string root, ref object item, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] files, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> directories, ref string directory, ref System.Collections.Generic.IEnumerator<string> subDirectories, ref string subDirectory, ref string found)
        {
            int next = (directories.MoveNext() ? 1 : 0) * -12 + 646;
            nextState = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Checks the preview target. A null target gives 421 and a non-null one gives 420.
        /// </summary>
        private static bool getUnmappedIdentitiesRegistryInternalCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject previewResult, ref PyObject previewFunction, ref bool handled, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            int next = (target == null ? 1 : 0) * 1 + 420;
            nextState = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Ends the directory search by returning whatever the shared found local holds, with
        /// exitKind 0.
        /// </summary>
        private static string TopOverlappedData(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string home, ref string root, ref object item, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] files, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> directories, ref string directory, ref System.Collections.Generic.IEnumerator<string> subDirectories, ref string subDirectory, ref string found)
        {
            var result = found;

            exitKind = 0;

            return result;
        }

        /// <summary>
        /// Checks whether the target file already exists. An existing filePath gives 29 and a
        /// missing one gives 28, which splits the overwrite case from the new-file case.
        /// </summary>
        private static void PausedgetSecond(ref int nextState, ref int exitKind, ref int resumeState, ref object item, ref string directory, ref string baseName, ref string extension, ref string fileName, ref string filePath, ref string tempPath, ref string content, ref string header, ref string body, ref string footer, ref string imports, ref string code, ref string indent, ref string line, ref string timestamp, ref string backupName, ref string backupPath, string title, string text, CodeIDEPythonComponent component)
        {
            int next = (File.Exists(filePath) ? 1 : 0) * 1 + 28;
            nextState = next;
        }

        /// <summary>
        /// Acquires the Python GIL and keeps the GILState in the shared gil local, then continues
        /// at 211. The lock is held until that state is disposed, and the dispose must happen on
        /// the same thread.
        /// </summary>
        private static void AssemblyRequestpermissionSetIDIEntryPointEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Task task, ref object item, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            var state = Py.GIL();
            gil = state;

            nextState = 211;
        }

        /// <summary>
        /// Compares the component's ScriptCode with the code just loaded, using ordinal string
        /// equality. Equal code goes to 459 and different code goes to 461, and a null ScriptCode
        /// throws.
        /// </summary>
        private static void IClientResponseChannelSinkStackFullTrustZoneIntranet(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref string code, ref Py.GILState gil, ref object item, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject function, ref Exception error, CodeIDEPythonComponent component)
        {
            int flag;
            if (component.ScriptCode.Equals(code)) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * 2 + 459;
            nextState = next;
        }

        /// <summary>
        /// Checks the failure for an inner exception. A null InnerException goes to 219, and one
        /// that is present gives 1 * -2 + 219 = 217; a null failure throws.
        /// </summary>
        private static void FindTokenByIndexSafeHashHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Task task, ref object item, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            int flag;
            if (failure.InnerException == null) flag = 0;
            else
            {
                flag = 1;
            }

            int next = flag * -2 + 219;
            nextState = next;
        }
    }
}
