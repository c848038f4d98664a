/*
 * Runs a Python-scripted Grasshopper component as a chain of small static steps, each of which
 * does one piece of work and then records where execution goes next. Every step receives its
 * working variables by ref, so values written in one step are still there for the next. Each step
 * writes either state, which names the next step, or exitKind, sometimes with resumeState, which
 * ends the current run. The steps cover: preparing a solve, trimming input parameters to match
 * parsed definitions, reading a script and taking the Python GIL, walking header lines and hint
 * matches, filling the argument array, handing Python results to outputs, testing processes and
 * candidate paths, and writing the script file. Steps must run in the order the state values chain
 * them, because later steps read the ref slots that earlier ones filled.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using GhostWriter.Properties;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using System.IO;
using ScriptEditor;
using System.Threading.Tasks;
using System.Security;
using ScriptEditor.ToolstripTabs;
using System.Windows.Forms;
using GhostWriter.ScriptEditorClasses;
using ScriptEditor.CustomEventArgs;
using GhostWriter.ToolstripTabs.Run;
using System.IO.Compression;
using System.CodeDom.Compiler;
using ScriptEditor.GUI.Classes;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        
        
        /// <summary>
        /// Calls the base class's BeforeSolveInstance on the component, then ends the step with
        /// exitKind 5 and resumeState 246. The task, awaiter, GIL, error and message slots pass
        /// through unchanged. Any later step that reads them sees whatever was stored before this
        /// one ran.
        /// </summary>
        private static void VAssemblyBuilder(ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Threading.Tasks.Task task, ref object syncRoot, 
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, 
            ref System.Exception innerError, ref System.Exception outerError, ref string message, 
            CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // Both exit codes are written only after the base call returns. If BeforeSolveInstance
            // throws, exitKind and resumeState keep their earlier values.
            exitKind = 5;
            resumeState = 246;
        }
        
        /// <summary>
        /// Ends the step with exitKind 5 and resumeState 320. None of the conversion slots are read
        /// or written here: the Python item list, the object lists, the item type, the enumerator
        /// and the current or converted item. The incoming Python value, data access and output
        /// index are not used either, so the step that runs next finds every slot exactly as it
        /// was.
        /// </summary>
        private static void IsTransientsetAllowMultiple(ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, 
            ref System.Collections.Generic.List<object> items, ref System.Type itemType, 
            ref System.Collections.Generic.List<object> convertedItems, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator pyEnumerator, 
            ref object current, ref object convertedItem, Python.Runtime.PyObject pyValue, 
            Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            exitKind = 5;
            resumeState = 320;
        }
        
        /// <summary>
        /// Returns null and sets exitKind 0. The process, regex, match enumerator and text slots
        /// are left as they are, and resumeState is not written, so it keeps any earlier value.
        /// </summary>
        private static string cbSizeSource(ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Diagnostics.Process process, ref object syncRoot, 
            ref System.Text.RegularExpressions.Regex regex, 
            ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string match, ref string result, 
            ref System.IDisposable disposable)
        {
            // The value returned with exitKind 0 here is a null string, not an empty one. Code
            // that reads the result must treat null as the possible outcome.
            exitKind = 0;
            return null;
        }
        
        /// <summary>
        /// Returns the bool already stored in the ref result slot and ends with exitKind 0. The two
        /// strings and the comparison setting are not consulted, so the answer comes entirely from
        /// whichever earlier step wrote result.
        /// </summary>
        private static bool IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSgetResolver(ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.StringComparison comparison, ref bool result, string left, string right)
        {
            // result is read before exitKind changes. The returned value is exactly what the slot
            // held when this step began.
            bool returnValue = result;
            exitKind = 0;
            return returnValue;
        }
        
        /// <summary>
        /// Picks the next state by whether a process object is present. Nothing else is written,
        /// not even exitKind.
        /// </summary>
        private static void opDecrementRemoteAppEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception error, System.Diagnostics.Process process)
        {
            int branch;
            if ((process != null)) {branch = 0;} else {branch = 1;}
            // branch is 0 for a non-null process and 1 for null. The multiplier 2 spreads the
            // targets apart: a live process gives 0 * 2 + 323 = 323, and a missing one gives 1 * 2
            // + 323 = 325.
            int nextState = ((branch * 2) + 323);
            state = nextState;
        }
        
        /// <summary>
        /// Removes the last registered input parameter from the component, then checks whether
        /// inputs still outnumber the parsed input definitions. Repeating the step therefore trims
        /// inputs from the end until the counts agree. Parameters earlier in the list keep their
        /// positions and connections.
        /// </summary>
        private static void getEndFor(
            ref int state, ref int exitKind, ref int resumeState, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputDefinitions, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputDefinitions, 
            ref int inputIndex, ref int definitionIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, 
            ref Grasshopper.Kernel.IGH_Param newInputParam, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, 
            ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutputParam, ref object syncRoot, 
            CodeIDEPythonComponent component)
        {
            // The index Count - 1 assumes at least one input exists. With an empty input list the
            // index would be -1 and the lookup would fail before anything is unregistered.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Count is read after the removal, so the comparison uses the new size. For example, 5
            // inputs against 3 definitions gives 1 * -2 + 201 = 199, while 3 against 3 gives 0 *
            // -2 + 201 = 201. A count below the definitions also yields 201.
            int nextState = ((component.Params.Input.Count > inputDefinitions.Count ? 1 : 0) * -2 + 201);
            state = nextState;
        }
        
        /// <summary>
        /// Loads the script's full text, prepares an empty name set, and takes the Python GIL, then
        /// moves to state 340. Only scriptText, names and gil are written. The AST, walker,
        /// enumerator, counter and flag slots stay as they were for later steps to fill.
        /// </summary>
        private static bool IsolatedStorageMemberAccessMask(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref string scriptPath, ref string scriptText, 
            ref System.Collections.Generic.HashSet<string> names, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object walker, 
            ref System.Collections.IEnumerator nodeEnumerator, 
            ref object node, 
            ref System.Collections.IEnumerator targetEnumerator, 
            ref object target, ref string name, ref System.IDisposable disposable, ref int counter, 
            ref string identifier, ref bool found, ref string text, 
            CodeIDEPythonComponent component)
        {
            // The whole file is read at once into memory. If the path is missing or unreadable,
            // the read throws before the name set is created or the GIL is requested.
            string fileText = System.IO.File.ReadAllText(scriptPath);
            scriptText = fileText;
            // An ordinal comparer compares raw characters. "Foo" and "foo" count as two names, and
            // no culture rules affect matching.
            System.Collections.Generic.HashSet<string> nameSet = new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
            names = nameSet;
            // Py.GIL() blocks until this thread holds Python's global interpreter lock. It returns
            // a GILState whose disposal releases the lock. Storing that state in the ref slot lets
            // a later step release the lock after the Python work is done.
            Python.Runtime.Py.GILState gilState = Python.Runtime.Py.GIL();
            gil = gilState;
            state = 340;
            // The returned bool is default, which is false. The state value set above, not this
            // return, determines what runs next.
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Chooses the next state by whether a path enumerator has already been created. A non-null
        /// enumerator gives 0 * 1 + 681 = 681, and a null one gives 682. The returned list is
        /// default, which is null.
        /// </summary>
        private static System.Collections.Generic.List<string> UnderlyingFieldUserInteractive(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<string> paths, ref bool flag, ref string path, ref object syncRoot, 
            ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
        {
            int branch;
            if ((pathEnumerator != null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 681);
            state = nextState;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        
        /// <summary>
        /// Wraps the selected runtime in a new ReflectionPermissiongetAllInternalsVisible, with
        /// null as the second constructor argument, and ends with exitKind 0. The runtime list,
        /// fallback and path slots are not examined. The result carries whatever earlier steps left
        /// in selected.
        /// </summary>
        private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible GetFilenameFreeHGlobal(
            ref int state, ref int exitKind, ref int resumeState, 
            ref CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, 
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, 
            ref object syncRoot, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, 
            ref CodeIDEPythonComponent.PyRuntimeInfo selected, 
            ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string path, 
            CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory locals, 
            CodeIDEPythonComponent component)
        {
            // selected is passed as it stands. If no earlier step assigned it, the wrapper
            // receives that slot's current value unchanged.
            CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible result = new CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible(selected, null);
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Sets state 178 and returns default, which is null. The large parameter list carries the
        /// working slots shared by the definition-parsing steps further down: the definitions list,
        /// source lines, AST objects, a string-to-string-pair dictionary, the hint regex and
        /// enumerator, the header lines and index, and the collected input and output names. Only
        /// state changes here.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> SetNumberOfFramesRegisterSoapActionForMethodBase(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            state = 178;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
        
        /// <summary>
        /// Sets state 636 and returns null. The process, regex, match and version-text slots pass
        /// through untouched.
        /// </summary>
        private static string EventMetadataMethodImplAttributes(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Diagnostics.Process process, ref object syncRoot, 
            ref System.Text.RegularExpressions.Regex regex, 
            ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string match, ref string value, 
            ref string major, ref string minor, ref string result, 
            ref System.IDisposable disposable)
        {
            state = 636;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Stores one converted value into the argument array at the current index, then moves to
        /// state 259. The value goes through the static helper
        /// GetIndexParametersApplicationTrustCollection before it is stored, so the array holds the
        /// helper's result rather than the raw value.
        /// </summary>
        private static void ConcurrentExclusiveSchedulerPairClause(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref object syncRoot, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputDefinitions, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputDefinitions, 
            ref object[] arguments, ref int argumentCount, ref int argumentIndex, 
            ref object value, ref System.Type valueType, ref object converter, ref System.Reflection.MethodInfo convertMethod, 
            ref object[] convertArgs, ref System.Reflection.MethodInfo genericMethod, ref object target, ref System.Type targetType, 
            ref object instance, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArgs, 
            ref Python.Runtime.Py.GILState gil, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, 
            ref Python.Runtime.PyDict locals, ref int index, ref bool success, ref Python.Runtime.PyTuple resultTuple, 
            ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, 
            ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref System.Exception runError, 
            CodeIDEPythonComponent component, 
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // argumentIndex must lie within the array's bounds. Any index from 0 to Length - 1
            // works, and an out-of-range index throws IndexOutOfRangeException before state is
            // updated.
            arguments[argumentIndex] = Microsoft.CodeAnalysis.SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.GetIndexParametersApplicationTrustCollection(value);
            state = 259;
        }
        
        /// <summary>
        /// Clears version, then branches on whether the input text has any content. The bool
        /// returned here is always false; the real outcome travels through state and the version
        /// slot.
        /// </summary>
        private static bool AddDiscretionaryAclGetTokenIndex(
            ref int state, ref int exitKind, ref int resumeState, 
            ref object syncRoot, ref System.Text.RegularExpressions.Match match, 
            ref System.Version version, string text)
        {
            // version is reset before the check, so a blank input leaves it null and no value from
            // an earlier run survives.
            version = null;
            int branch;
            // IsNullOrWhiteSpace is true for null, "" and strings made only of whitespace. Given "
            // ", branch is 0 and the next state is 742. Given "3.11", branch is 1 and the next
            // state is 743.
            if (string.IsNullOrWhiteSpace(text)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 742);
            state = nextState;
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Ends with exitKind 4 and resumeState 612, returning null. The candidate list, the
        /// directory and file enumerators, and the path parts are left in place, so a step at the
        /// resumed state can continue with them.
        /// </summary>
        private static string GenericIdentityCreateToken(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<string> candidates, 
            ref string home, ref string path, ref object syncRoot, ref string candidate, 
            ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, 
            ref string current, ref string[] parts, ref int partIndex, ref string part, 
            ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, 
            ref string directory, 
            ref System.Collections.Generic.IEnumerator<string> fileEnumerator, 
            ref string file, ref string result)
        {
            exitKind = 4;
            resumeState = 612;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Ends with exitKind 3 and returns null. Unlike its neighbours it writes no resumeState,
        /// so that slot keeps the value an earlier step gave it.
        /// </summary>
        private static string CountedUtfJsonGetGuid(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Diagnostics.Process process, ref object syncRoot, 
            ref System.Text.RegularExpressions.Regex regex, 
            ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string match, ref string value, 
            ref string major, ref string minor, ref string result, 
            ref System.IDisposable disposable)
        {
            exitKind = 3;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Writes only exitKind 0. The task, awaiter, GIL and error slots are left as they are.
        /// </summary>
        private static void UnmanagedCodeMagic(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Threading.Tasks.Task task, ref object syncRoot, 
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter, 
            ref Python.Runtime.Py.GILState gil, ref System.Exception innerError, 
            ref System.Exception outerError, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        
        /// <summary>
        /// Returns the string already held in result and sets exitKind 0. The size, flags, buffer,
        /// key and value-name slots are not read here.
        /// </summary>
        private static string VARDISPATCHlpstrSchema(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref uint size, ref uint flags, ref System.IntPtr buffer, ref string key, ref string valueName, 
            ref object syncRoot, ref string result)
        {
            // result is read before exitKind is written. The returned string is exactly what the
            // slot held when the step began, including null.
            string returnValue = result;
            exitKind = 0;
            return returnValue;
        }
        
        /// <summary>
        /// Tests whether unread path parts remain and picks the next state from that. The return
        /// value is default, which is null.
        /// </summary>
        private static string SystemAclDefaultedgetProviderType(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<string> candidates, 
            ref string home, ref string path, ref object syncRoot, ref string candidate, 
            ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, 
            ref string current, ref string[] parts, ref int partIndex, ref string part, 
            ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, 
            ref string directory, 
            ref System.Collections.Generic.IEnumerator<string> fileEnumerator, 
            ref string file, ref string result)
        {
            // With 3 parts, partIndex 2 gives 1 * -21 + 619 = 598, and partIndex 3 gives 619.
            // parts must be non-null, because Length is read without a check.
            int nextState = (partIndex < parts.Length ? 1 : 0) * -21 + 619;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Branches on the static rhinoPyPath. A null path gives state 508 and a set path gives
        /// 509. The closure and component are not touched.
        /// </summary>
        private static void ToCharArrayIsAuthenticated(
            ref int state, ref int exitKind, ref int resumeState, 
            ref CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible closure, 
            ref object syncRoot, CodeIDEPythonComponent component)
        {
            int branch;
            if ((rhinoPyPath == null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 508);
            state = nextState;
        }
        
        /// <summary>
        /// Empties the file at outputPath, then ends with exitKind 0 and an empty result. The
        /// process, task and output slots are not used in this step.
        /// </summary>
        private static string StringBuilderUnicodeDefinitionToTextBuffer(
            ref int state, ref int exitKind, ref int resumeState, 
            ref object syncRoot, ref string arguments, 
            ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, 
            ref System.Threading.Tasks.Task<string> outputTask, 
            ref System.Threading.Tasks.Task<string> errorTask, 
            ref string output, ref string outputPath, 
            CodeIDEPythonComponent component)
        {
            // WriteAllText creates the file if it is missing and overwrites it if it exists.
            // Afterwards the file is present and zero-length. A null or invalid outputPath throws
            // before exitKind is set.
            System.IO.File.WriteAllText(outputPath, string.Empty);
            string result = string.Empty;
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Disposes the shared disposable slot and ends with exitKind 2, returning null.
        /// </summary>
        private static string KoreanLunisolarCalendarFileIOPermission(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Diagnostics.Process process, ref object syncRoot, 
            ref System.Text.RegularExpressions.Regex regex, 
            ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string match, ref string result, 
            ref System.IDisposable disposable)
        {
            // Dispose is called with no null check, so the slot must hold an object before this
            // step runs. The slot itself is not cleared afterwards.
            disposable.Dispose();
            exitKind = 2;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Resets counter to 0, then branches on whether the static KeyExchangeAlgorithmEntityDecl
        /// is still null. The result is state 365 when it is null and 366 when it is set. The
        /// returned bool is false; only counter and state change.
        /// </summary>
        private static bool IndexOfAnySystemAuditCallbackObject(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref string scriptPath, ref string scriptText, 
            ref System.Collections.Generic.HashSet<string> names, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object walker, 
            ref System.Collections.IEnumerator nodeEnumerator, 
            ref object node, 
            ref System.Collections.IEnumerator targetEnumerator, 
            ref object target, ref string name, ref System.IDisposable disposable, ref int counter, 
            ref string identifier, ref bool found, ref string text, 
            CodeIDEPythonComponent component)
        {
            // The counter starts from 0 on every pass through this step, so counts from any
            // earlier run are discarded.
            int initialCount = 0;
            counter = initialCount;
            int branch;
            if ((CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.KeyExchangeAlgorithmEntityDecl == null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 365);
            state = nextState;
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Looks up the entry at definitionIndex in the component's InvokeMethodgetTotalDays list
        /// and routes on its IsOutput flag.
        /// </summary>
        private static void setAllFilesGlobalizationExtensions(
            ref int state, ref int exitKind, ref int resumeState, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputDefinitions, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputDefinitions, 
            ref int inputIndex, ref int definitionIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, 
            ref Grasshopper.Kernel.IGH_Param newInputParam, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, 
            ref Grasshopper.Kernel.IGH_Param outputParam, 
            ref Grasshopper.Kernel.IGH_Param newOutputParam, ref object syncRoot, 
            CodeIDEPythonComponent component)
        {
            // An output definition gives 1 * 6 + 206 = 212, and any other gives 206.
            // definitionIndex must be a valid index into that list, or the lookup throws before
            // state changes.
            int nextState = (component.InvokeMethodgetTotalDays[definitionIndex].IsOutput ? 1 : 0) * 6 + 206;
            state = nextState;
        }
        
        /// <summary>
        /// Copies the found DLL path into the runtime record and moves to state 721. The returned
        /// PyRuntimeInfo is default; the updated record travels through the ref slot instead.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo FailedAccesssetSalt(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref object syncRoot, ref System.Diagnostics.Process process, ref string output, 
            ref string errorOutput, ref CodeIDEPythonComponent.PyRuntimeInfo info, 
            ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, 
            ref string version, ref System.Exception failure, ref string message, string executablePath, bool checkDll, bool quiet)
        {
            // runtime is passed by ref, so the caller's own variable receives the new
            // PythonDllPath whether PyRuntimeInfo is a class or a struct.
            runtime.PythonDllPath = dllPath;
            state = 721;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        
        /// <summary>
        /// Ends with exitKind 4 and resumeState 686, returning null. The path list, flag and
        /// enumerator slots keep their contents.
        /// </summary>
        private static System.Collections.Generic.List<string> TransformMyDocuments(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<string> paths, 
            ref bool flag, ref string path, ref object syncRoot, 
            ref System.Collections.Generic.IEnumerator<string> pathEnumerator, 
            ref string current, ref string directory, ref string candidate)
        {
            exitKind = 4;
            resumeState = 686;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources and ends with exitKind 0.
        /// The returned object comes straight from the Resources property.
        /// </summary>
        private static System.Drawing.Bitmap StoreOperationMetadataPropertygetRequestingAssembly(
            ref int state, ref int exitKind, ref int resumeState)
        {
            System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.PythonCartoon2;
            exitKind = 0;
            return icon;
        }
        
        /// <summary>
        /// Passes one Python output value to the component's
        /// GetRefTypeOfImplTypeResourceTypeManifestResourcesDependency along with the data access
        /// and the output index. It then ends with exitKind 4 and resumeState 283. outputIndex is
        /// used as it stands, so it must match the output slot that outputValue belongs to.
        /// </summary>
        private static void SetMethodSourceRangeSort(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref object syncRoot, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputDefinitions, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputDefinitions, 
            ref object[] arguments, ref int argumentCount, ref int argumentIndex, 
            ref object value, ref System.Type valueType, ref object converter, ref System.Reflection.MethodInfo convertMethod, 
            ref object[] convertArgs, ref System.Reflection.MethodInfo genericMethod, ref object target, ref System.Type targetType, 
            ref object instance, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArgs, 
            ref Python.Runtime.Py.GILState gil, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, 
            ref Python.Runtime.PyDict locals, ref int index, ref bool success, ref Python.Runtime.PyTuple resultTuple, 
            ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, 
            ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref System.Exception runError, 
            CodeIDEPythonComponent component, 
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            component.GetRefTypeOfImplTypeResourceTypeManifestResourcesDependency(dataAccess, outputIndex, outputValue);
            exitKind = 4;
            resumeState = 283;
        }
        
        /// <summary>
        /// Disposes the disposable slot and ends with exitKind 3, returning null. As in the other
        /// disposing steps, there is no null check, so the slot must be set.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> HasIdGetFileNames(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 3;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
        
        /// <summary>
        /// Sets state 170 and returns null. None of the parsing slots are changed.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> TypeTokenHashValue(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            state = 170;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
        
        /// <summary>
        /// Advances the hint match enumerator and branches on whether another match exists. The
        /// returned list is default, which is null.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> setKeyPasswordCreateLink(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            // MoveNext both tests and advances the enumerator, so each run of this step consumes
            // one match. A further match gives 1 * -27 + 179 = 152; an exhausted enumerator gives
            // 179.
            int nextState = (hintEnumerator.MoveNext() ? 1 : 0) * -27 + 179;
            state = nextState;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
        
        /// <summary>
        /// Returns the accumulated definitions list and ends with exitKind 0. The list is returned
        /// by reference, not copied, so changes made to it later are visible to every holder.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> CustomAttributeEncodedArgumentSyncSortedList(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = definitions;
            exitKind = 0;
            return result;
        }
        
        /// <summary>
        /// Checks whether the match enumerator also implements IDisposable and keeps the result in
        /// the disposable slot for a later step.
        /// </summary>
        private static string AssemblySignatureKeyAttributeSerializationException(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Diagnostics.Process process, ref object syncRoot, 
            ref System.Text.RegularExpressions.Regex regex, 
            ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string match, ref string result, 
            ref System.IDisposable disposable)
        {
            // The as-cast yields null instead of throwing when the enumerator is not IDisposable.
            // That null is what the branch below tests.
            System.IDisposable enumeratorDisposable = matchEnumerator as System.IDisposable;
            disposable = enumeratorDisposable;
            int branch;
            if ((disposable != null)) {branch = 0;} else {branch = 1;}
            // A disposable enumerator gives 0 * 1 + 576 = 576, and a non-disposable one gives 577.
            int nextState = ((branch * 1) + 576);
            state = nextState;
            string returnValue = default;
            return returnValue;
        }
        
        /// <summary>
        /// Writes the component's script file into the folder from GetScriptFolderPath, identified
        /// by GetComponentIdentifier, then ends with exitKind 0. The folder path is computed before
        /// the write starts.
        /// </summary>
        private static void ObjRefCipherMode(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, 
            CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }
        
        /// <summary>
        /// Writes only exitKind 0 and leaves state and resumeState unchanged.
        /// </summary>
        private static void DXDSNFirst(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, 
            CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        
        /// <summary>
        /// Ends with exitKind 4 and returns false. resumeState is not written, so it keeps the
        /// value an earlier step stored. The source, names and tree slots pass through unchanged.
        /// </summary>
        private static bool WaitCallbackImportCspBlob(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref string source, ref object syncRoot, 
            ref System.Collections.Generic.HashSet<string> names, 
            ref Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap tree, 
            ref System.Collections.Generic.IEnumerator<string> nameEnumerator, 
            ref string name, ref string current, ref bool found, 
            CodeIDEPythonComponent component)
        {
            exitKind = 4;
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Loads the object held by IntranetGetTypeFromHandle into syncRoot, resets lockTaken to
        /// false, and moves to state 489. The returned task is default, which is null.
        /// </summary>
        private static System.Threading.Tasks.Task ATTDefgetInvalidCultureId(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref object syncRoot, ref bool lockTaken, ref System.Threading.Tasks.Task task, 
            CodeIDEPythonComponent component)
        {
            // Only the reference is copied, so syncRoot and IntranetGetTypeFromHandle point to the
            // same object.
            object lockObject = IntranetGetTypeFromHandle;
            syncRoot = lockObject;
            bool taken = false;
            lockTaken = taken;
            state = 489;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        
        /// <summary>
        /// Branches on whether the static CheckSumAlgorithmIdStrict is null. The result is state
        /// 368 when it is null and 369 when it is set. The returned bool is false.
        /// </summary>
        private static bool getMaxCapacitySecurityDocument(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref string scriptPath, ref string scriptText, 
            ref System.Collections.Generic.HashSet<string> names, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object walker, 
            ref System.Collections.IEnumerator nodeEnumerator, 
            ref object node, 
            ref System.Collections.IEnumerator targetEnumerator, 
            ref object target, ref string name, ref System.IDisposable disposable, ref int counter, 
            ref string identifier, ref bool found, ref string text, 
            CodeIDEPythonComponent component)
        {
            int branch;
            if ((CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.CheckSumAlgorithmIdStrict == null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 368);
            state = nextState;
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Sets state 46 only. The menu, runtime list, enumerator and menu-item slots are left
        /// untouched for the steps that follow.
        /// </summary>
        private static void getCurrencyGroupSizesDecryptKeyExchange(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref object syncRoot, 
            ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, 
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, 
            ref System.Windows.Forms.ToolStripMenuItem item, 
            ref System.Windows.Forms.ToolStripMenuItem selectedItem, 
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, 
            ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.ByteEqualityComparerInternalDecoderBestFitFallback closure, 
            CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            state = 46;
        }
        
        /// <summary>
        /// Branches on whether a GIL state object is being held. A held one gives state 434 and a
        /// null one gives 435. The scope, document and code slots are not read here.
        /// </summary>
        private static void GetBaseExceptionFilterName(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref string scriptPath, ref string source, 
            ref Python.Runtime.Py.GILState gil, 
            ref object scope, ref object globals, 
            ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, 
            ref Python.Runtime.PyObject code, 
            ref System.Exception failure, CodeIDEPythonComponent component)
        {
            int branch;
            if ((gil != null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 434);
            state = nextState;
        }
        
        /// <summary>
        /// Moves to the next header line and checks whether lines remain.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> BaseCodePageEncodingGetParamCustData(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            // The index is incremented before the bounds test, so the test checks the new
            // position.
            int nextIndex = headerIndex + 1;
            headerIndex = nextIndex;
            // With 3 header lines, an index of 1 becomes 2 and gives 1 * -7 + 87 = 80. An index of
            // 2 becomes 3 and gives 87. headerLines must be non-null, because Length is read
            // without a check.
            int nextState = (headerIndex < headerLines.Length ? 1 : 0) * -7 + 87;
            state = nextState;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
        
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNALMachineKeySet(
            ref int state, ref int exitKind, ref int resumeState, System.Exception error, 
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> definitions, 
            ref string source, ref string[] lines, ref object syncRoot, ref string line, 
            ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, 
            ref object body, 
            ref System.Collections.IEnumerator bodyEnumerator, 
            ref object node, ref object functionNode, ref string functionName, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, 
            ref System.Text.RegularExpressions.Regex hintRegex, 
            ref System.Collections.IEnumerator hintEnumerator, 
            ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, 
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, 
            ref bool hasHeader, ref string[] headerLines, ref int headerIndex, ref string headerLine, 
            ref System.Text.RegularExpressions.Match headerMatch, 
            ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, 
            ref string argumentType, ref bool isOutput, ref string description, ref string access, 
            ref System.Collections.Generic.List<string> inputNames, 
            ref object argsNode, ref object argNode, 
            ref object returnNode, ref object returnValue, 
            ref System.Collections.Generic.List<string> outputNames, 
            ref object returnElements, ref object element, 
            ref System.Collections.IEnumerator elementEnumerator, 
            ref object elementNode, ref int elementIndex, ref string elementName, ref bool isList, ref string typeName, 
            CodeIDEPythonComponent component)
        {
            // Branches on whether the static ToCharArrayConfiguredTaskAwaitable is null. The
            // result is state 126 when it is null and 127 when it is set. The returned list is
            // null, and no other slot changes.
            int branch;
            if ((CodeIDEPythonComponent.GREGORIANEnsures.ToCharArrayConfiguredTaskAwaitable == null)) {branch = 0;} else {branch = 1;}
            int nextState = ((branch * 1) + 126);
            state = nextState;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result = default;
            return result;
        }
    }
}
