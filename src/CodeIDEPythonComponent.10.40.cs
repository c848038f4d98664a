/*
 * Holds single steps of several state machines that belong to CodeIDEPythonComponent. Each static
 * method does one small piece of work on variables passed by reference. It then either writes the
 * next step number into state, or sets exitKind (sometimes with resumeState) so the caller leaves
 * or resumes elsewhere. Groups of steps share identical ref parameter lists and work on the same
 * locals, so a value set in one step is read by a later one. The groups cover choosing a Python
 * DLL path, checking a script file, matching hints, copying SetFaultPtr entries into the
 * component's inputs, and passing values to Python and splitting what comes back. Branches are
 * written as arithmetic on a 0/1 flag: next = base + flag × stride.
 */
using Grasshopper.Kernel;
using GhostWriter.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

// Python
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Cuts text down to its first length characters, then picks the next step depending on
        /// whether anything printable is left.
        /// </summary>
        private static void KeyHandleFieldAccessException(ref int state, ref int exitKind, ref int resumeState, ref int length, ref string text, HashSet<string> names)
        {
            // Substring(0, length) needs 0 <= length <= text.Length; otherwise it throws
            // ArgumentOutOfRangeException, and text is left unchanged because the assignment below
            // never runs.
            string trimmed = text.Substring(0, length);
            text = trimmed;
            // A blank or whitespace-only result gives 1 × 1 + 557 = 558; any visible character
            // gives 557. For example, text "  x" with length 2 becomes "  ", which leads to 558.
            int next = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 557;
            state = next;
        }

        /// <summary>
        /// Branches on isSame, which a later step derives from comparing the generated text with
        /// the component's stored text.
        /// </summary>
        private static void DelimitergetScheduler(ref int state, ref int exitKind, ref int resumeState, ref string script, ref bool isSame, ref string generated, CodeIDEPythonComponent component)
        {
            // flag is 0 when isSame is true and 1 otherwise, so the jump below lands on 642 or
            // 643.
            int flag;
            if (isSame) flag = 0; else
            {
                flag = 1;
            }
            // isSame true: 0 × 1 + 642 = 642; isSame false: 643.
            int next = flag * 1 + 642;
            state = next;
        }

        /// <summary>
        /// Appends the current candidate to the candidates list and moves on. The PyRuntimeInfo
        /// return value is always default; results of this group travel through the ref info and
        /// runtimeInfo locals.
        /// </summary>
        private static PyRuntimeInfo CopyFileCallerFilePathAttribute(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object syncObject, ref string[] segments, ref int segmentIndex, ref string segment, ref string directory, ref List<string> searchPaths, ref List<string> extraPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string dllName, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo runtimeInfo, string preferredPath, CodeIDEPythonComponent component)
        {
            // The candidate is added before the count check, so the list is never empty when it is
            // tested.
            candidates.Add(candidate);
            int flag;
            // With the Add above already done, Count is at least 1 here, so flag is 1 and the step
            // below resolves to 1 × 5 + 483 = 488; 483 would need an empty list.
            if (candidates.Count == 0) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 5 + 483;
            state = next;
            PyRuntimeInfo result = default;
            return result;
        }    

        /// <summary>
        /// Advances the shared enumerator by one element and chooses the loop body or the loop
        /// exit. The element itself is read through enumerator.Current in another step.
        /// </summary>
        private static string TEraTokenSYSWIN(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string output, ref string line, ref object syncObject, ref string item, ref List<string>.Enumerator listEnumerator, ref string value, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> innerEnumerator, ref string innerCurrent, ref string found)
        {
            // MoveNext true gives 1 × −12 + 412 = 400; false (sequence exhausted) gives 412. The
            // negative stride means the loop body sits at the lower number.
            int next = (enumerator.MoveNext() ? 1 : 0) * -12 + 412;
            state = next;
            string result = default;
            return result;
        }    

        /// <summary>
        /// Unconditional hop to step 107. The returned list is default; the parameter list being
        /// built lives in the ref parameters local.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> CurrentPrincipalpValue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {
            state = 107;
            List<DarkMagentaArrayWithSize.AsUintOem> result = default;
            return result;
        }

        /// <summary>
        /// Hands the generated text to component.getParamTypesIEnumConnectionPoints and ends this
        /// machine with exitKind 0. generated must already have been filled by the step that runs
        /// DoAsyncCallSingleArray.
        /// </summary>
        private static void TargetTypeNameResourceLocator(ref int state, ref int exitKind, ref int resumeState, ref string script, ref bool isSame, ref string generated, CodeIDEPythonComponent component)
        {
            component.getParamTypesIEnumConnectionPoints(generated);
            exitKind = 0;
        }    

        /// <summary>
        /// Splits on whether the SetFaultPtr entry at paramIndex is an output. Indexing needs
        /// paramIndex &lt; SetFaultPtr.Count, which is the bound tested by LdlocaPid; otherwise the
        /// list indexer throws.
        /// </summary>
        private static void OpCodeBeginExceptionBlock(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {            
                // IsOutput true gives 1 × 9 + 239 = 248; an input entry gives 239.
                int next = (component.SetFaultPtr[paramIndex].IsOutput ? 1 : 0) * 9 + 239;
                state = next;
        }  

        /// <summary>
        /// Copies the description of SetFaultPtr[paramIndex] onto the existing input parameter at
        /// inputIndex, then goes to step 201. The two indexes are separate: inputIndex counts
        /// Grasshopper inputs, while paramIndex walks SetFaultPtr, which may also hold outputs.
        /// Both must be in range for their lists.
        /// </summary>
        private static void IConstructionReturnMessageOverlappedData(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object syncObject, CodeIDEPythonComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Input[inputIndex]).Name = component.SetFaultPtr[paramIndex].Name;
            ((IGH_InstanceDescription)component.Params.Input[inputIndex]).NickName = component.SetFaultPtr[paramIndex].Name;
            ((IGH_InstanceDescription)component.Params.Input[inputIndex]).Description = component.SetFaultPtr[paramIndex].Description;
            // Access (item, list or tree) comes straight from the entry, so a change in the parsed
            // parameter changes how Grasshopper hands data to this input.
            component.Params.Input[inputIndex].Access = component.SetFaultPtr[paramIndex].Access;
            // IsOptional maps onto Optional, which tells Grasshopper whether the input may be left
            // unconnected.
            component.Params.Input[inputIndex].Optional = component.SetFaultPtr[paramIndex].IsOptional;
            // Continues at 201. Name and NickName were both set from the same Name, so the input
            // shows the same label in either display mode.
            state = 201;
        }

        /// <summary>
        /// Appends exactly one Python argument for the input at valueIndex. When no value was
        /// collected, PyObject.None is added instead, so the position of each argument in pyArgs
        /// still matches its input.
        /// </summary>
        private static void getAsIntLoad(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {         
                // ToPython converts the .NET value through pythonnet. Only values[valueIndex] is
                // touched, so valueIndex must be below values.Length whenever hasValue is true.
                pyArgs.Add(hasValue ? values[valueIndex].ToPython() : PyObject.None);
                state = 258;
        }

        /// <summary>
        /// Leaves this machine with exitKind 3. state and resumeState are not written here.
        /// </summary>
        private static void IndexerGetDelegateWrite(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {            
                exitKind = 3;
        }

        /// <summary>
        /// Records dllPath as the Python DLL path on the info being assembled and continues at 519.
        /// The method's own return value is default; info carries the result.
        /// </summary>
        private static PyRuntimeInfo CommonStartMenuVTDATE(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string home, ref string embeddedDllPath, ref Exception failure, ref string version, string pythonHome, bool preferEmbedded)
        {
            info.PythonDllPath = dllPath;
            state = 519;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Steps through the search-path enumerator, one path per visit.
        /// </summary>
        private static PyRuntimeInfo getPssCCPASCAL(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object syncObject, ref string[] segments, ref int segmentIndex, ref string segment, ref string directory, ref List<string> searchPaths, ref List<string> extraPaths, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string dllName, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo runtimeInfo, string preferredPath, CodeIDEPythonComponent component)
        {
            // A further path gives 1 × −6 + 499 = 493; exhaustion gives 499, the loop exit.
            int next = (pathEnumerator.MoveNext() ? 1 : 0) * -6 + 499;
            state = next;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Advances the alias enumerator shared by this group; reading Current happens in another
        /// step.
        /// </summary>
        private static bool IVectorViewgetPositiveInfinitySymbol(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref object node, ref IEnumerator nodeEnumerator, ref object alias, ref IEnumerator aliasEnumerator, ref object aliasNode, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string message, CodeIDEPythonComponent component)
        {
            // Another alias gives 1 × −4 + 581 = 577; none left gives 581.
            int next = (aliasEnumerator.MoveNext() ? 1 : 0) * -4 + 581;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Chooses the next step by whether the static
        /// memidgetIsDS.getCurrencyDecimalSeparatorDefineByValTStr has been set.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> MvidValueRemoveAuditRule(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {
            int flag;
            // flag is 0 when the field is null and 1 otherwise.
            if (memidgetIsDS.getCurrencyDecimalSeparatorDefineByValTStr == null) flag = 0; else
            {
                flag = 1;
            }
            // null gives 166; any value gives 167.
            int next = flag * 1 + 166;
            state = next;
            List<DarkMagentaArrayWithSize.AsUintOem> result = default;
            return result;
        }

        /// <summary>
        /// Publishes path as the found result, then sets exitKind 4 with resumeState 365 so the
        /// caller knows where to pick up. The return value itself stays default.
        /// </summary>
        private static string getAsDategetWrappedException(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint processId, ref uint parentId, ref nint handle, ref string path, ref string name, ref object syncObject, ref string found)
        {
            string value = path;
            found = value;
            exitKind = 4;
            resumeState = 365;
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends this machine with exitKind 0 and does nothing else; key, values and value are not
        /// read in this step.
        /// </summary>
        private static void FormatterAssemblyStyleIsSame(ref int state, ref int exitKind, ref int resumeState, string key, Dictionary<string, object> values, string value)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Loop bound for walking SetFaultPtr with paramIndex.
        /// </summary>
        private static void LdlocaPid(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
                // In range gives 1 × −12 + 250 = 238; paramIndex == Count or beyond gives 250.
                // Steps that index SetFaultPtr[paramIndex] rely on this check having passed.
                int next = (paramIndex < component.SetFaultPtr.Count ? 1 : 0) * -12 + 250;
                state = next;
        }

        /// <summary>
        /// Loop bound for the output pass, which uses outputParamIndex rather than paramIndex.
        /// </summary>
        private static void EnumEventspermissionSetID(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object syncObject, CodeIDEPythonComponent component)
        {
            // outputParamIndex < Count gives 205 (1 × −9 + 214); otherwise 214.
            int next = (outputParamIndex < component.SetFaultPtr.Count ? 1 : 0) * -9 + 214;
            state = next;
        }

        /// <summary>
        /// Sets exitKind 4 with resumeState 69 and returns default; the list result, if any, is in
        /// the ref parameters local.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> WrapIUnknownWithComObjectgetWindowClassSection(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {            
                exitKind = 4;
                resumeState = 69;
                List<DarkMagentaArrayWithSize.AsUintOem> result = default;
                return result;
        }    

        /// <summary>
        /// Moves to the next regex match of the hint scan.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> PositiveInfinitySymbolReadData(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {
                // Another match gives 124; no more matches give 128.
                int next = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 128;
                state = next;
                List<DarkMagentaArrayWithSize.AsUintOem> result = default;
                return result;
        }

        /// <summary>
        /// Loop bound over inputs while values are converted for Python.
        /// </summary>
        private static void AppDomainSortingSetupInfoRuntimeEnvironment(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {            
                // valueIndex < inputs.Count gives 254; reaching the end of inputs gives 260.
                // Because GetArguments adds one entry per index, pyArgs ends with exactly
                // inputs.Count entries.
                int next = (valueIndex < inputs.Count ? 1 : 0) * -6 + 260;
                state = next;
        }

        /// <summary>
        /// Fills info with the embedded DLL path and marks it as embedded. It then stores it in
        /// runtimeInfo and sets exitKind 4 with resumeState 525.
        /// </summary>
        private static PyRuntimeInfo YearSpaceName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string home, ref string embeddedDllPath, ref Exception failure, ref string version, string pythonHome, bool preferEmbedded)
        {
            info.PythonDllPath = embeddedDllPath;
            // IsEmbedded tells later code that the path came from embeddedDllPath, not from the
            // dllPath recorded in CommonStartMenuVTDATE.
            info.IsEmbedded = true;
            PyRuntimeInfo found = info;
            runtimeInfo = found;
            exitKind = 4;
            resumeState = 525;
            PyRuntimeInfo result = default;
            return result;
        }   

        /// <summary>
        /// Starts the script check: it clears message, asks the component for its script file path
        /// and branches on whether that file exists on disk.
        /// </summary>
        private static bool InternalModuleBuildereventMessage(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref object node, ref IEnumerator nodeEnumerator, ref object alias, ref IEnumerator aliasEnumerator, ref object aliasNode, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string message, CodeIDEPythonComponent component)
        {            
                // message is reset first so that no text from an earlier run is left over if this
                // run ends without a new message.
                message = string.Empty;
                string path = component.GetScriptFilePath();
                scriptPath = path;
                int flag;
                // File.Exists returns false for a null or empty path, a missing file, or a path
                // the process cannot access, so all of those take the "missing" branch.
                if (File.Exists(scriptPath)) flag = 0; else
                {
                    flag = 1;
                }
                // An existing file gives 560; a missing one gives 561.
                int next = flag * 1 + 560;
                state = next;
                bool result = default;
                return result;
        }

        /// <summary>
        /// Leaves with exitKind 3 and a default list.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> SourceValidQueryInterface(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {         
                exitKind = 3;
                List<DarkMagentaArrayWithSize.AsUintOem> result = default;
                return result;
        }

        /// <summary>
        /// Ends this machine with exitKind 0.
        /// </summary>
        private static void CurrencyGroupSeparatorgetRevision(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {            
                exitKind = 0;
        }    

        /// <summary>
        /// Unconditional hop to step 633, returning default; the real outcome is kept in the ref
        /// success local.
        /// </summary>
        private static bool AlgorithmClassPermissionListSet(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref object syncObject, ref string line, ref bool success, ref Exception failure, string path, CodeIDEPythonComponent component)
        {
            state = 633;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Unconditional hop to step 193.
        /// </summary>
        private static void ITypeLibTTT(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object syncObject, CodeIDEPythonComponent component)
        {            
                state = 193;
        }    

        /// <summary>
        /// Sets exitKind 4 without writing resumeState, so whatever resumeState a previous step
        /// stored stays in effect.
        /// </summary>
        private static bool HMACMDEndScope(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref object node, ref IEnumerator nodeEnumerator, ref object alias, ref IEnumerator aliasEnumerator, ref object aliasNode, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string message, CodeIDEPythonComponent component)
        {            
                exitKind = 4;
                bool result = default;
                return result;
        }

        /// <summary>
        /// Takes the current candidate as the found value and sets exitKind 1 with resumeState 447.
        /// </summary>
        private static string ITypeLibFromUnixTimeMilliseconds(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string name, ref string value, ref string found, ref string candidate, ref IDisposable disposable)
        {
            string current = candidate;
            found = current;
            exitKind = 1;
            resumeState = 447;
            string result = default;
            return result;
        }

        /// <summary>
        /// Normalises the script's return value into a tuple and sets up the loop that copies
        /// results to outputs. It starts resultIndex at 0 and continues at 272.
        /// </summary>
        private static void setPermitOnlySetInstanceOemPlus(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object syncObject, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] values, ref int paramIndex, ref int outputIndex, ref object data, ref Type dataType, ref object getter, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object target, ref MethodInfo genericMethod, ref object[] callArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
                // A Python tuple is wrapped as is; any other object, including None, becomes a
                // one-element tuple. This way a function with a single return value still fills
                // the first output.
                PyTuple tuple = PyTuple.IsTupleType(returned) ? new PyTuple(returned) : new PyTuple(new PyObject[] { returned });
                results = tuple;
                // The loop only runs for as many items as both sides have. For example, 3 returned
                // values with 2 outputs gives 2 and the third value is ignored; 1 value with 2
                // outputs gives 1 and the second output gets nothing from this loop.
                int count = Math.Min((int)(results).Length(), outputs.Count);
                resultCount = count;
                int first = 0;
                resultIndex = first;
                state = 272;
        }

        /// <summary>
        /// Releases the disposable held by this group before leaving with exitKind 3, so the
        /// resource is not kept after the machine stops.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> FRequestEditDeploymentManifestBytes(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {         
                disposable.Dispose();
                exitKind = 3;
                List<DarkMagentaArrayWithSize.AsUintOem> result = default;
                return result;
        }    

        /// <summary>
        /// Advances the regex match enumerator for a second scan, separate from
        /// PositiveInfinitySymbolReadData.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> getIsInvalidsetHeaders(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string source, ref string[] lines, ref object syncObject, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> comments, ref bool isList, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int lineIndex, ref int count, ref object annotation, ref string annotationName, ref string defaultName, ref bool isOptional, ref string inputName, ref string outputName, ref List<string> inputNames, ref object function, ref object arguments, ref object argumentList, ref object argument, ref List<string> outputNames, ref object returnValue, ref object returnNode, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isDuplicate, ref string label, CodeIDEPythonComponent component)
        {
                // Another match gives 104; no more matches give 108.
                int next = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 108;
                state = next;
                List<DarkMagentaArrayWithSize.AsUintOem> result = default;
                return result;
        }

        /// <summary>
        /// Unlike most steps here, this one returns a real value: the success flag gathered by
        /// earlier steps, with exitKind 0.
        /// </summary>
        private static bool SpinLockStringToInt(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref object syncObject, ref string line, ref bool success, ref Exception failure, string path, CodeIDEPythonComponent component)
        {
            bool result = success;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Puts script on the component, calls DoAsyncCallSingleArray and keeps its string result
        /// in generated. It then compares that with DataCollectorNotVisibleByDefault.
        /// </summary>
        private static void CheckPermitOnlyCharSetAuto(ref int state, ref int exitKind, ref int resumeState, ref string script, ref bool isSame, ref string generated, CodeIDEPythonComponent component)
        {
            // ISOsetWrite is assigned before DoAsyncCallSingleArray is called.
            component.ISOsetWrite = script;
            string text = component.DoAsyncCallSingleArray();
            generated = text;
            int flag;
            // Ordinal comparison is exact, case-sensitive and independent of culture, so any
            // difference in whitespace or letter case counts as a change. Two null strings compare
            // equal.
            if (string.Equals(generated, component.DataCollectorNotVisibleByDefault, System.StringComparison.Ordinal))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // Identical text gives 644; any difference gives 645.
            int next = flag * 1 + 644;
            state = next;
        }
    }
}
