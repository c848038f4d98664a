/*
 * Small static step methods, each doing one piece of work for the component: script text checks,
 * Python runtime and search-path discovery, signature parsing, solving, preview drawing and
 * clipping-box setup. None of them loops on its own. Each one writes the number of the next step
 * into state, or writes an action code (with resumeState where a later step must be named). A
 * driver elsewhere reads those values and calls the next step. Locals that must outlive one step
 * are passed by ref, so every step for the same routine takes the same long parameter list. Most
 * steps pick between two successors with the form flag * k + base, where flag is 0 or 1.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Python;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only sets action to 4. Unlike StartBackgroundTaskStep, it writes no resumeState, so the
        /// driver must already hold the state to continue from.
        /// </summary>
        private static void AwaitCompletionStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception error, ref string message, CodeIDEPythonComponent component)
        {
            // Action 4 is also the code set right after a background task is started, so both
            // steps hand control back in the same way.
            action = 4;
        }
        /// <summary>
        /// Sets state 586 and returns the default (null) list. The list passed by ref, not this
        /// return value, carries the runtimes found so far.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesStep(ref int state, ref int action, ref int resumeState, Exception caught, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string libraryPath, CodeIDEPythonComponent component)
        {
            // Unconditional jump. No branch is taken here.
            state = 586;
            List<PyRuntimeInfo> none = default;
            return none;
        }
        /// <summary>
        /// Routes on whether the parameter at paramIndex in the component's parameter list is an
        /// output: output goes to 1 * 9 + 251 = 260, anything else goes to 251.
        /// </summary>
        private static void CheckOutputParamStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // paramIndex must be a valid index into that list, or the indexer throws before any
            // state is written.
            int next = (component.getIsGenericMethodBackgroundYellow[paramIndex].IsOutput ? 1 : 0) * 9 + 251;
            state = next;
        }
        /// <summary>
        /// Loop test over the collected names. While nameIndex &lt; names.Count the flag is 1 and
        /// the next state is 189 - 5 = 184 (the loop body). Once the index reaches the count, state
        /// 189 ends the loop. With an empty names list the body is never entered.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> CheckNameIndexStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotationValue, ref string parameterName, ref Dictionary<string, (string name, string value)> inputHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string name, string value)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedChars, ref string name, ref string access, ref bool isList, ref string typeHint, ref string description, ref List<string> names, ref object signature, ref object parameters, ref object parameterValues, ref object returnInfo, ref List<string> outputNames, ref object returnAnnotation, ref object annotation, ref System.Collections.IEnumerator annotationEnumerator, ref object annotationItem, ref int nameIndex, ref string currentName, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // A negative multiplier means the true branch gets the lower state number.
            int next = (nameIndex < names.Count ? 1 : 0) * -5 + 189;
            state = next;
            List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> none = default;
            return none;
        }
        /// <summary>
        /// Chooses the next state from whether the candidate directory is on disk: existing gives
        /// 723, missing gives 722.
        /// </summary>
        private static List<string> CheckDirectoryExistsStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<string> paths, ref bool found, ref string candidate, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string root, ref string directory)
        {
            // Directory.Exists returns false rather than throwing for null, empty or malformed
            // paths, so bad input simply takes the 722 path.
            int next = (Directory.Exists(directory) ? 1 : 0) * 1 + 722;
            state = next;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Checks the shared static pyRuntimeInfo. Not yet set (null) goes to 405, already set goes
        /// to 406, so a second call can skip work a first call finished.
        /// </summary>
        private static bool CheckRuntimeInfoStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<string> paths, ref object lockObject, ref string path, ref bool loaded, ref Exception error, string pythonHome, CodeIDEPythonComponent component)
        {
            int isSet;
            if (pyRuntimeInfo == null) isSet = 0; else
            {
                isSet = 1;
            }
            // Example: on first use pyRuntimeInfo is null, so isSet is 0 and state becomes 405.
            int next = isSet * 1 + 405;
            state = next;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Reads the file name of the module the enumerator is currently on during a process-module
        /// scan.
        /// </summary>
        private static string ReadModuleFileNameStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            // The current element is cast to ProcessModule, so the enumerator must come from a
            // module collection or the cast throws InvalidCastException.
            string moduleFileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            fileName = moduleFileName;
            // A null or empty file name gives 1 * 6 + 687 = 693 (skip this module), a usable name
            // gives 687.
            int next = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 687;
            state = next;
            string none = default;
            return none;
        }
        /// <summary>
        /// Releases the Python attribute object fetched by TryGetAttributeStep and ends with action
        /// 0, returning null.
        /// </summary>
        private static PyObject DisposeAttributeStep(ref int state, ref int action, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            // Dispose frees the Python reference held by the wrapper. After this the ref attribute
            // must not be used again.
            attribute.Dispose();
            action = 0;
            return null;
        }
        /// <summary>
        /// Sets action 3 and returns a default string. The result string kept by ref is what
        /// carries the scan outcome.
        /// </summary>
        private static string LeaveProcessScanStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            action = 3;
            string none = default;
            return none;
        }
        /// <summary>
        /// Unconditional continue to state 288 within the solve routine.
        /// </summary>
        private static void ContinueSolveStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = 288;
        }
        /// <summary>
        /// Tests whether the current annotation object equals null, using C# dynamic binding
        /// because annotation is only typed as object.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> CheckAnnotationNullStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotationValue, ref string parameterName, ref Dictionary<string, (string name, string value)> inputHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string name, string value)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedChars, ref string name, ref string access, ref bool isList, ref string typeHint, ref string description, ref List<string> names, ref object signature, ref object parameters, ref object parameterValues, ref object returnInfo, ref List<string> outputNames, ref object returnAnnotation, ref object annotation, ref System.Collections.IEnumerator annotationEnumerator, ref object annotationItem, ref int nameIndex, ref string currentName, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // Reads the cached call site that turns a dynamic result into bool. It is invoked on
            // the equality result below.
            Func<System.Runtime.CompilerServices.CallSite, object, bool> isTrue = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN.Target;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, bool>> isTrueSite = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN;
            // The equality call site is created on first use and cached in a static field. Its
            // second argument is flagged Constant because the right-hand side is always the null
            // literal.
            if (CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger == null) CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger = System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), (System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[]{Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, (string)null)}));
            // A null annotation gives 1 * 18 + 160 = 178, any other value gives 160. Whether an
            // object counts as equal to null is settled by the runtime binder, not by a reference
            // check.
            int next = (isTrue.Invoke((System.Runtime.CompilerServices.CallSite)isTrueSite, CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger, annotation, (object)null)) ? 1 : 0) * 18 + 160;
            state = next;
            List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> none = default;
            return none;
        }
        /// <summary>
        /// Failure exit for preview drawing: reports false (nothing drawn) and ends with action 0.
        /// </summary>
        private static bool DrawPreviewFailedStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject callResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Checks whether an enumerator was obtained before it is walked. Null goes to 739, present
        /// goes to 738.
        /// </summary>
        private static List<string> CheckEnumeratorStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<string> paths, ref bool found, ref string candidate, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string root, ref string directory)
        {
            int isNull;
            if (enumerator != null) isNull = 0; else
            {
                isNull = 1;
            }
            // Example: enumerator is null, so isNull is 1 and state becomes 1 * 1 + 738 = 739.
            int next = isNull * 1 + 738;
            state = next;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Checks whether a GIL state object is held before releasing it. Null means nothing to
        /// release and goes to 299; non-null goes to 298.
        /// </summary>
        private static void CheckGilStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int isNull;
            // The cast to object makes this a reference comparison.
            if ((object)gil != null) isNull = 0; else
            {
                isNull = 1;
            }
            int next = isNull * 1 + 298;
            state = next;
        }
        /// <summary>
        /// Loop test over searchPaths. While searchIndex &lt; searchPaths.Length the next state is
        /// 676 - 21 = 655 (the body); after the last entry it is 676. An empty array goes straight
        /// to 676.
        /// </summary>
        private static string CheckSearchPathIndexStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<string> candidates, ref string pythonHome, ref string pathVariable, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] searchPaths, ref int searchIndex, ref string searchPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            int next = (searchIndex < searchPaths.Length ? 1 : 0) * -21 + 676;
            state = next;
            string none = default;
            return none;
        }
        /// <summary>
        /// First step of the clipping-box computation.
        /// </summary>
        private static bool ClippingBoxStartStep(ref int state, ref int action, ref int resumeState, Exception caught, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject callResult, ref object lockObject, ref BoundingBox box, ref object boxedBox, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // result starts as BoundingBox.Empty, so every exit that never sets a box still
            // returns an invalid, empty box and not a default-constructed one.
            result = BoundingBox.Empty;
            int isNull;
            // Branches on the component's MoveFileJ reference: null goes to 424, set goes to 423.
            if (component.MoveFileJ != null) isNull = 0; else
            {
                isNull = 1;
            }
            int next = isNull * 1 + 423;
            state = next;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Sets action 5 and records 300 as resumeState, the state to continue from after the
        /// driver handles that action. It follows the null check on gil in CheckGilStep.
        /// </summary>
        private static void ReleaseGilStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 5;
            resumeState = 300;
        }
        /// <summary>
        /// Advances the index over the split entries and tests it against the length.
        /// </summary>
        private static List<string> AdvancePathIndexStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object lockObject, ref string pathVariable, ref List<string> result, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator extraEnumerator, ref string extra, CodeIDEPythonComponent component)
        {
            // The increment comes before the test, so entry 0 must already have been handled by an
            // earlier step.
            int nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            // Example with 3 entries: going from index 1 to 2 gives 2 < 3, so flag is 1 and state
            // is 760 - 10 = 750 (next entry). Going from 2 to 3 gives 760 (done).
            int next = (entryIndex < entries.Length ? 1 : 0) * -10 + 760;
            state = next;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Checks whether a static call site has been created yet. Not created (null) goes to 106,
        /// already created goes to 107, so the creation step runs only once per process.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> CheckCallSiteStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotationValue, ref string parameterName, ref Dictionary<string, (string name, string value)> inputHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string name, string value)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedChars, ref string name, ref string access, ref bool isList, ref string typeHint, ref string description, ref List<string> names, ref object signature, ref object parameters, ref object parameterValues, ref object returnInfo, ref List<string> outputNames, ref object returnAnnotation, ref object annotation, ref System.Collections.IEnumerator annotationEnumerator, ref object annotationItem, ref int nameIndex, ref string currentName, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            int isSet;
            if (CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.ModuleResolveEventHandlerMainAssembly == null) isSet = 0; else
            {
                isSet = 1;
            }
            int next = isSet * 1 + 106;
            state = next;
            List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> none = default;
            return none;
        }
        /// <summary>
        /// Returns the component's exposure value and ends with action 0.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure ExposureStep(ref int state, ref int action, ref int resumeState)
        {
            // -1 converted to the enum has every bit set, so the value carries every GH_Exposure
            // flag at once.
            Grasshopper.Kernel.GH_Exposure exposure = unchecked((Grasshopper.Kernel.GH_Exposure)(-1));
            action = 0;
            return exposure;
        }
        /// <summary>
        /// Looks up a name in a Python module without raising when it is absent.
        /// </summary>
        private static PyObject TryGetAttributeStep(ref int state, ref int action, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            int missing;
            // TryGet writes the attribute through the out argument. A found name goes to 462, a
            // missing one goes to 463.
            if (module.TryGet(name, out attribute)) missing = 0; else
            {
                missing = 1;
            }
            int next = missing * 1 + 462;
            state = next;
            PyObject none = default;
            return none;
        }
        /// <summary>
        /// Return step of scope initialization: action 0 with no further state.
        /// </summary>
        private static void InitializeScopeReturnStep(ref int state, ref int action, ref int resumeState, Exception caught, ref string scriptText, ref string moduleName, ref Py.GILState gil, ref object lockObject, ref object boxedValue, ref PyModule module, ref RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Picks a Python runtime from the discovered list using the matcher's predicate.
        /// </summary>
        private static CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage SelectRuntimeStep(ref int state, ref int action, ref int resumeState, ref CodeIDEPythonComponent.CastgetAlgorithm matcher, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo match, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string message, CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION request, CodeIDEPythonComponent component)
        {
            // FirstOrDefault returns the first runtime the predicate accepts, in list order, or
            // null when none match or the list is empty.
            CodeIDEPythonComponent.PyRuntimeInfo found = System.Linq.Enumerable.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>((System.Collections.Generic.IEnumerable<CodeIDEPythonComponent.PyRuntimeInfo>)runtimes, new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(matcher.COMServerHostFileEnableJITcompileTracking));
            match = found;
            int isNull;
            if (match != null) isNull = 0; else
            {
                isNull = 1;
            }
            // Example: no runtime matches, so match is null, isNull is 1 and state becomes 598. A
            // match gives 597.
            int next = isNull * 1 + 597;
            state = next;
            CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage none = default;
            return none;
        }
        /// <summary>
        /// Starts a background task and hands control back.
        /// </summary>
        private static Task StartBackgroundTaskStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Task.Run queues the component's method on the thread pool. The task is kept in a
            // static field as well as in the ref local, so the latest task started by any instance
            // can be reached.
            getIsOutputRedirectedTBStr = Task.Run(new Action(component.addUnobservedTaskExceptionIntArray));
            Task running = getIsOutputRedirectedTBStr;
            task = running;
            // Action 4 with resumeState 556 tells the driver which state to continue from once it
            // has dealt with the pending task.
            action = 4;
            resumeState = 556;
            Task none = default;
            return none;
        }
        /// <summary>
        /// Disposes the scanned Process object so its handle is released, then ends with action 3.
        /// </summary>
        private static string DisposeProcessStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string version, ref string candidate, ref string result, ref IDisposable disposable)
        {
            ((IDisposable)process).Dispose();
            action = 3;
            string none = default;
            return none;
        }
        /// <summary>
        /// Checks whether the component's script text is empty before any further work on it.
        /// </summary>
        private static string CheckScriptTextStep(ref int state, ref int action, ref int resumeState, ref object boxedChars, ref string result, CodeIDEPythonComponent component)
        {
            string scriptText = component.getAssemblyFullNamesetAppDomainManagerType;
            // The zero-length char array is kept in boxedChars by ref for later steps.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            boxedChars = boxed;
            int isEmpty;
            // The != operator on strings compares content, so only an exact empty string sets
            // isEmpty. A null script text is not equal to "" and follows the non-empty path.
            if (scriptText != new string(emptyChars)) isEmpty = 0; else
            {
                isEmpty = 1;
            }
            // Empty text goes to 16; anything else, including null, goes to 15.
            int next = isEmpty * 1 + 15;
            state = next;
            string none = default;
            return none;
        }
        /// <summary>
        /// Unconditional jump to state 263, the next pass over output parameters.
        /// </summary>
        private static void NextOutputStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = 263;
        }
        /// <summary>
        /// Return step of the signature-parsing routine. It sets action 3, and the parsed list
        /// travels in the ref result.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ParseReturnStep(ref int state, ref int action, ref int resumeState, Exception caught, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object inspect, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotationValue, ref string parameterName, ref Dictionary<string, (string name, string value)> inputHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string name, string value)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedChars, ref string name, ref string access, ref bool isList, ref string typeHint, ref string description, ref List<string> names, ref object signature, ref object parameters, ref object parameterValues, ref object returnInfo, ref List<string> outputNames, ref object returnAnnotation, ref object annotation, ref System.Collections.IEnumerator annotationEnumerator, ref object annotationItem, ref int nameIndex, ref string currentName, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            action = 3;
            List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> none = default;
            return none;
        }
        /// <summary>
        /// Checks the static rhinoPyPath. Not set goes to 565, set goes to 566.
        /// </summary>
        private static void CheckRhinoPathStep(ref int state, ref int action, ref int resumeState, ref CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage selection, ref object lockObject, CodeIDEPythonComponent component)
        {
            int isSet;
            if ((object)rhinoPyPath == null) isSet = 0; else
            {
                isSet = 1;
            }
            int next = isSet * 1 + 565;
            state = next;
        }
        /// <summary>
        /// Walks the extra paths and keeps each one only once.
        /// </summary>
        private static List<string> AddUniquePathStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object lockObject, ref string pathVariable, ref List<string> result, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator extraEnumerator, ref string extra, CodeIDEPythonComponent component)
        {
            // Reads the element the List enumerator is on. A prior MoveNext must have returned
            // true.
            string current = extraEnumerator.Current;
            extra = current;
            int alreadySeen;
            // HashSet.Add returns false for a path already present, so duplicates set alreadySeen
            // and go to 755. New paths go to 754. The comparison uses the set's own comparer,
            // which decides whether paths differing only in case count as duplicates.
            if (seen.Add(extra)) alreadySeen = 0; else
            {
                alreadySeen = 1;
            }
            int next = alreadySeen * 1 + 754;
            state = next;
            List<string> none = default;
            return none;
        }
        /// <summary>
        /// Builds one string from the collected paths so it can be compared with an earlier one.
        /// </summary>
        private static bool JoinPathsStep(ref int state, ref int action, ref int resumeState, Exception caught, ref string scriptText, ref string moduleName, ref HashSet<string> paths, ref Py.GILState gil, ref object boxedSeparator, ref object sys, ref object sysPath, ref object item, ref System.Collections.IEnumerator itemEnumerator, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object value, ref string text, ref IDisposable disposable, ref int count, ref string previous, ref bool changed, ref string joined, CodeIDEPythonComponent component)
        {
            ref string target = ref joined;
            // The separator is a single character. Its value is computed at runtime with an XOR of
            // two constants.
            char[] separator = new char[1];
            object boxed = separator;
            boxedSeparator = boxed;
            ((char[])boxedSeparator)[0] = unchecked((char)(188u ^ 182u));
            // The paths are ordered with an ordinal comparer before joining. HashSet enumeration
            // order is not defined, and sorting makes the same set always produce the same string.
            // The key selector is created once and cached in a static field through ??.
            target = string.Join(new string(separator), (System.Collections.Generic.IEnumerable<string>)System.Linq.Enumerable.OrderBy<string, string>((System.Collections.Generic.IEnumerable<string>)paths, CodeIDEPythonComponent.IncreaseBasePrioritySynchronization.TOKENSTATISTICSsetSkipVerificationInFullTrust ?? (CodeIDEPythonComponent.IncreaseBasePrioritySynchronization.TOKENSTATISTICSsetSkipVerificationInFullTrust = new Func<string, string>(CodeIDEPythonComponent.IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.InitialCountSchemaType)), (System.Collections.Generic.IComparer<string>)StringComparer.Ordinal));
            // changed is set to true without comparing against previous, so any path through this
            // step reports a change.
            bool isChanged = true;
            changed = isChanged;
            action = 3;
            resumeState = 383;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Stores the converted value into the argument array.
        /// </summary>
        private static void StoreValueStep(ref int state, ref int action, ref int resumeState, Exception caught, ref object syncRoot, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object outputTarget, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywordArgs, ref int argCount, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // valueIndex must be within values, or IndexOutOfRangeException is thrown before state
            // moves to 259.
            values[valueIndex] = value;
            state = 259;
        }
        /// <summary>
        /// Unconditional jump to state 203 in parameter synchronization.
        /// </summary>
        private static void ParamSyncStep(ref int state, ref int action, ref int resumeState, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputInfos, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            state = 203;
        }
        /// <summary>
        /// Draws the wire preview by passing a component field and the preview arguments to an
        /// instance method.
        /// </summary>
        private static bool DrawViewportWiresStep(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // The bool from that call is returned unchanged, and action 0 ends the routine.
            bool drawn = component.ExponentAddMonths(component.CCMPWCDECLgetOptionalPermissions, args);
            action = 0;
            return drawn;
        }
        /// <summary>
        /// Return step of preview drawing. It sets action 3, and the outcome is kept in the ref
        /// drawn flag.
        /// </summary>
        private static bool DrawPreviewReturnStep(ref int state, ref int action, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject callResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            action = 3;
            bool none = default;
            return none;
        }
    }

}
