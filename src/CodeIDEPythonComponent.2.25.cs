/*
 * Holds the individual steps of several state machines on this component: finding Python runtimes,
 * reading module definitions, copying parameter definitions onto outputs, building Python call
 * arguments and walking results, filling a runtime menu and loading saved data. Each static method
 * is one step. It receives every local the machine needs as a ref parameter, so values written in
 * one step are seen by the next, and it reports where to go through three integers: nextState
 * names the following step, exitKind reports a return or other exit, and resumeState keeps a state
 * for later. Branches avoid if statements by turning a condition into 0 or 1 and scaling it onto a
 * base state number, so every literal here must match the numbering the caller dispatches on.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
#pragma warning disable CS8602

        #region private methods

        /// <summary>
        /// Branch step in the process-handling machine: chooses the next state from whether a
        /// process object exists and touches none of the other ref locals.
        /// </summary>
        static string RamToLongTimeString(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Diagnostics.Process process, ref object lockTarget, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string path, ref string name, ref string text, ref System.IDisposable disposable) {
            // flag is 0 when a process is present and 1 when process is null.
            var flag = process != null ? 0 : 1;
            // With a process, next = 0 * 1 + 700 = 700; without one it is 1 * 1 + 700 = 701, so
            // the two outcomes go to adjacent states.
            var next = flag * 1 + 700;
            nextState = next;
            // The returned default carries no result, because this step only moves the machine on
            // through nextState.
            return default;
        }

        /// <summary>
        /// Final step that hands work to the Rhino UI thread and ends the machine.
        /// </summary>
        static void WriteThroughFormatWithInnerException(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) {
            // The component method runs on the UI thread instead of the current one, with no
            // arguments, hence the empty object array; the instance method is bound through
            // component because this method is static.
            Rhino.RhinoApp.InvokeOnUiThread((System.Delegate)new System.Action(component.BeginFaultBlockGetPrimaryInteropAssembly), System.Array.Empty<object>());
            // exitKind 0 ends the machine right after scheduling, without waiting for the
            // UI-thread call.
            exitKind = 0;
        }

        /// <summary>
        /// Step in the module-definition reader that prepares to release entryEnumerator before the
        /// machine moves on.
        /// </summary>
        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> cAlternateFileNameeFixedBufferUnspecifiedTypeSize(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            // The non-generic IEnumerator does not derive from IDisposable, so the as-cast yields
            // null for enumerators that need no disposal; the result is kept in the shared
            // disposable slot for the following step.
            disposable = entryEnumerator as System.IDisposable;
            // flag is 0 when there is something to dispose and 1 when the cast gave null.
            var flag = disposable != null ? 0 : 1;
            // Disposable enumerator gives state 120; no disposable gives 121, which lets the
            // machine skip the disposal step.
            var next = flag * 1 + 120;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Ending step that asks Grasshopper to recompute this component.
        /// </summary>
        static void RemotingTypeCachedDataStloc(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component) {
            // Passing true marks the component's data as expired and asks Grasshopper to run a new
            // solution, so outputs are recomputed with the latest state.
            component.ExpireSolution(true);
            // exitKind 0 ends the machine here; there is no next step.
            exitKind = 0;
        }

        /// <summary>
        /// Ending step that leaves path, changed and text as earlier steps set them and only
        /// reports a plain exit.
        /// </summary>
        static void LocalSidgetTotalMilliseconds(ref int nextState, ref int exitKind, ref int resumeState, ref string path, ref bool changed, ref string text, CodeIDEPythonComponent component) {
            exitKind = 0;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Loop test for walking the lines array one line at a time by lineIndex.
        /// </summary>
        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> GetLowerBoundcallconv(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            // While lineIndex is below lines.Length the step goes to 1 * -7 + 87 = 80, the loop
            // body; once every line is read it goes to 87. lines must be set before this step, as
            // reading Length on null would throw.
            var next = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            nextState = next;
            return default;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Copies one parameter definition onto an existing output parameter so the output shows
        /// that definition's name, description and access.
        /// </summary>
        static void DenySetInstanceRequestMinimum(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int inputIndex, ref int inputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int outputIndex, ref int definitionIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutputParam, ref object outputSource, CodeIDEPythonComponent component) {
            // outputIndex must lie within Params.Output and definitionIndex within the definition
            // list; either being out of range throws before anything is copied.
            component.Params.Output[outputIndex].Name = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
            // NickName receives the definition's Name as well, so the short and long labels stay
            // identical.
            component.Params.Output[outputIndex].NickName = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
            component.Params.Output[outputIndex].Description = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Description;
            // Access is copied too, so an item, list or tree setting in the definition changes how
            // Grasshopper feeds data through this output.
            component.Params.Output[outputIndex].Access = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Access;
            // After the copy the machine always continues at state 221.
            nextState = 221;
        }

        /// <summary>
        /// Exit step in the solve machine that sets exitKind 3 and leaves every local, including
        /// any Python objects and the GIL state, as they are.
        /// </summary>
        static void SymmetricAlgorithmTargetedPatchBand(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            exitKind = 3;
        }

        /// <summary>
        /// Step in the runtime-discovery machine that leaves through exitKind 5 and keeps 589 in
        /// resumeState as the state to continue from.
        /// </summary>
        static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> IBindableIteratorWeakTrackResurrection(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref bool found, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string executable, CodeIDEPythonComponent component) {
            // exitKind 5 is used here and nowhere else in these steps.
            exitKind = 5;
            resumeState = 589;
            return default;
        }

        /// <summary>
        /// Exit step in the package-reading machine that sets exitKind 3 and returns false as a
        /// placeholder.
        /// </summary>
        static bool GetFileNameWithoutExtensionIsSpecialName(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string text, ref string hashPath, ref System.Collections.Generic.HashSet<string> packages, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object packageList, ref object package, ref object packageName, ref System.Collections.IEnumerator packageEnumerator, ref object packageItem, ref System.Collections.IEnumerator nameEnumerator, ref object nameItem, ref string name, ref System.IDisposable disposable, ref int count, ref string key, ref bool changed, ref string previous, CodeIDEPythonComponent component) {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Step in the runtime-menu machine that moves to state 46 and changes none of the menu
        /// items or the runtime list.
        /// </summary>
        static void ImageRuntimeVersionsetControlDomainPolicy(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem item, ref System.Windows.Forms.ToolStripMenuItem selectedItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.MoveToSoapName closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu) {
            nextState = 46;
        }

        /// <summary>
        /// Packs the collected Python arguments into a single tuple for the call into Python.
        /// </summary>
        static void getSuiteNameThreadTransferReceiveHandled(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            // The PyTuple is built from an array copy of pyArgs, so later changes to the list do
            // not change the tuple; pyArgs must hold one entry per argument in order, as position
            // decides which parameter receives each value.
            argTuple = new Python.Runtime.PyTuple(pyArgs.ToArray());
            // Continues at state 273 once the tuple exists.
            nextState = 273;
        }

        /// <summary>
        /// Step in the module-definition reader that starts a fresh list of names and then branches
        /// on a shared static field.
        /// </summary>
        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> SetAuditRuleCOREPATHTOOLONG(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            // A new list replaces any previous one, so names gathered in an earlier pass are not
            // carried over.
            names = new System.Collections.Generic.List<string>();
            // flag is 0 when the field is null and 1 when it is set: null goes to 103, set goes to
            // 104.
            var flag = MinusOneSystemThreadingTasksFutureDebugView.DecoderExceptionFallbackLoadFile == null ? 0 : 1;
            var next = flag * 1 + 103;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Ending step that uses only the three state integers and reports a plain exit with
        /// exitKind 0.
        /// </summary>
        static void CloseScopegetIsNestedPrivate(ref int nextState, ref int exitKind, ref int resumeState) {
            exitKind = 0;
        }

        /// <summary>
        /// Loop test for walking the Python result tuple with resultIndex.
        /// </summary>
        static void EVENTACTIVITYCTRLCREATESETIDGBDecoder(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            // With resultIndex below resultCount the step goes to 1 * -7 + 285 = 278, the body;
            // with every result handled it goes to 285. Example: resultCount 2 runs the body for
            // indices 0 and 1, then exits at 285.
            var next = (resultIndex < resultCount ? 1 : 0) * -7 + 285;
            nextState = next;
        }

        /// <summary>
        /// Step in the text-splitting machine that exits with exitKind 4 and records 758 in
        /// resumeState, leaving lines and seen unchanged.
        /// </summary>
        static System.Collections.Generic.List<string> InvalidComObjectExceptionCRYPTOIDINFO(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref string text, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string current, CodeIDEPythonComponent component) {
            exitKind = 4;
            resumeState = 758;
            return default;
        }

        /// <summary>
        /// Step in the module-definition reader that evaluates a stored delegate on dynamicSource
        /// and keeps the result.
        /// </summary>
        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> GetTypeInfoNameQuickCacheEntryType(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            var invoked = MinusOneSystemThreadingTasksFutureDebugView.ConcurrentStackIsValueCreated.Target.Invoke(MinusOneSystemThreadingTasksFutureDebugView.ConcurrentStackIsValueCreated, dynamicSource);
            // The result goes into dynamicResult so later steps can read it.
            dynamicResult = invoked;
            // Branches on a second shared field: null goes to 128, set goes to 129.
            var flag = MinusOneSystemThreadingTasksFutureDebugView.getListSeparatorResourceWriter == null ? 0 : 1;
            var next = flag * 1 + 128;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Ending step that returns whether the name set changed.
        /// </summary>
        static bool opBitwiseAndConstrainedCopy(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string text, ref object lockTarget, ref System.Collections.Generic.HashSet<string> names, ref AddPathListCurrentEncoding.setHeadersIMethodMessage parser, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string previous, ref bool changed, CodeIDEPythonComponent component) {
            // changed must have been set by earlier steps; this step only hands it back as the
            // return value with exitKind 0.
            var result = changed;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Reads the current Python result into resultItem for the loop body.
        /// </summary>
        static void NonegetLocal(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            var item = resultTuple[resultIndex];
            resultItem = item;
            // Moves to state 279 to handle the item just read.
            nextState = 279;
        }

        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> RethrowFUNCFLAGFREQUESTEDIT(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            // null gives flag 0 and state 126; set gives flag 1 and state 127, so the field is
            // only invoked on the branch where it exists.
            var flag = MinusOneSystemThreadingTasksFutureDebugView.ConcurrentStackIsValueCreated == null ? 0 : 1;
            var next = flag * 1 + 126;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Advance-and-test step of the loop over inputs by argIndex.
        /// </summary>
        static void getCanReuseTransformXml(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            // The index is raised before the test, so the test below always sees the next
            // position.
            var nextIndex = argIndex + 1;
            argIndex = nextIndex;
            // While argIndex is below inputs.Count the step goes back to 1 * -6 + 272 = 266; when
            // it reaches Count the loop ends at 272. Example: with 3 inputs and argIndex 2 before
            // this step, argIndex becomes 3, equals Count, and the machine moves to 272.
            var next = (argIndex < inputs.Count ? 1 : 0) * -6 + 272;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo field already holds a runtime.
        /// </summary>
        static void getDisallowBindingRedirectsgetAlgorithm(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.GetRequestStreamRightArrow closure, ref object lockTarget, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component) {
            // flag is 0 when pyRuntimeInfo is set and 1 when it is null.
            var flag = pyRuntimeInfo != null ? 0 : 1;
            // The multiplier is 4, so a set runtime goes to 576 and a missing one to 580, skipping
            // the three states in between.
            var next = flag * 4 + 576;
            nextState = next;
        }

        /// <summary>
        /// First step of the solve machine: runs the base class preparation and then checks whether
        /// a Python runtime is chosen.
        /// </summary>
        static void ExchangeAuthorityAsError(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Threading.Tasks.Task task, ref object lockTarget, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception innerException, ref System.Exception exception, ref string message, CodeIDEPythonComponent component) {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // Base preparation always runs before this test, whichever branch follows.
            var flag = pyRuntimeInfo != null ? 0 : 1;
            // A set pyRuntimeInfo goes to 245; null goes to 246.
            var next = flag * 1 + 245;
            nextState = next;
        }

        /// <summary>
        /// Step in the solve machine that exits with exitKind 4 and stores 296 in resumeState,
        /// leaving inputs, outputs and Python objects untouched.
        /// </summary>
        static void KeyContainerPermissionAccessEntryEnumeratorIIDIDefinitionIdentity(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object genericValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            exitKind = 4;
            resumeState = 296;
        }

        /// <summary>
        /// Adds one name to a set supplied by the caller and ends.
        /// </summary>
        static void SetStateMachinesetIgnoreCase(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string name, System.Collections.Generic.HashSet<string> names) {
            // HashSet.Add leaves the set unchanged for a name already present, so repeated names
            // are stored once.
            names.Add(name);
            exitKind = 0;
        }

        /// <summary>
        /// Step in the loading machine that moves to state 507 without reading reader or data.
        /// </summary>
        static bool getRNGgetIssuer(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref byte[] data, ref CodeIDEPythonComponent.IsEqualgetCertFile info, ref System.Version version, ref int versionState, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyResult, ref System.Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            nextState = 507;
            return default;
        }

        /// <summary>
        /// Step in the runtime-probing machine that saves the runtime found so far as the result.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo HasDefaultValueIsSurrogatePair(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string version, ref string path, ref System.Exception exception, ref string line, string executable, bool includeVersion, bool verbose) {
            // Copying runtime into result before the exit keeps the value available after control
            // leaves with exitKind 4.
            result = runtime;
            exitKind = 4;
            // 782 is kept in resumeState so execution can continue from there later.
            resumeState = 782;
            return default;
        }

        /// <summary>
        /// Branches on whether any Python runtimes were found before the menu is filled.
        /// </summary>
        static void RemovablesetCurrencyPositivePattern(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem item, ref System.Windows.Forms.ToolStripMenuItem selectedItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.MoveToSoapName closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu) {
            // flag is 0 for an empty list and 1 otherwise; runtimes must not be null, as Count
            // would throw.
            var flag = runtimes.Count == 0 ? 0 : 1;
            // No runtimes gives state 42; one or more gives 43.
            var next = flag * 1 + 42;
            nextState = next;
        }

        /// <summary>
        /// Ending step that returns whether the bounding-box work succeeded.
        /// </summary>
        static bool ReadWriteSubTreegetKeysOrderedAcrossPartitions(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref Python.Runtime.PyObject pyValue, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyItem, ref object value, ref Rhino.Geometry.BoundingBox box, ref object geometry, ref bool success, ref Rhino.Geometry.BoundingBox itemBox, CodeIDEPythonComponent component) {
            // success comes from earlier steps; this step only hands it back with exitKind 0.
            var result = success;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Parses the Python version stored in the loaded info and branches on whether it parsed.
        /// </summary>
        static bool SuppressFinalizeAttribute(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref byte[] data, ref CodeIDEPythonComponent.IsEqualgetCertFile info, ref System.Version version, ref int versionState, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyResult, ref System.Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            // TryParse writes the parsed value into the shared version slot and sets it to null
            // when parsing fails, including when PythonVersion is null or empty; info itself must
            // be non-null.
            var flag = System.Version.TryParse(info.PythonVersion, out version) ? 0 : 1;
            // A valid version goes to 500; an unparsable one goes to 501.
            var next = flag * 1 + 500;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Starts the walk over the component's stored runtime messages, each pairing a message
        /// level with its text.
        /// </summary>
        static void AddNonscalartypekind(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component) {
            // List<T>.Enumerator is a struct, so it is kept through the ref slot
            // messageEnumerator; later steps advance that same copy and keep the position across
            // steps.
            var enumerator = component.persistCompMsg.GetEnumerator();
            messageEnumerator = enumerator;
            // The walk continues at state 305.
            nextState = 305;
        }

        /// <summary>
        /// Loop test for walking the names list by nameIndex.
        /// </summary>
        static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> SoapIdrefsMINORVERSION(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string folderPath, ref string[] files, ref object scope, ref string modulePath, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> entries, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string entryText, ref string entryKey, ref string entryType, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string ip, string type)> filteredEntries, ref bool hasEntries, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int offset, ref object target, ref string name, ref string description, ref bool isList, ref string typeName, ref string accessName, ref System.Collections.Generic.List<string> names, ref object dynamicSource, ref object dynamicItems, ref object dynamicResult, ref object dynamicValue, ref System.Collections.Generic.List<string> descriptions, ref object dynamicEntry, ref object dynamicList, ref System.Collections.IEnumerator dynamicEnumerator, ref object dynamicCurrent, ref int nameIndex, ref string currentName, ref bool isValid, ref string currentText, CodeIDEPythonComponent component) {
            // While nameIndex is below names.Count the step goes to 1 * -5 + 189 = 184, the body;
            // once every name is handled it goes to 189. An empty list goes straight to 189.
            var next = (nameIndex < names.Count ? 1 : 0) * -5 + 189;
            nextState = next;
            return default;
        }

        #endregion
    }
}
