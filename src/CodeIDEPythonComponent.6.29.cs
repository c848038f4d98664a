/*
 * Splits the work of a Grasshopper component that runs Python code into small static step methods.
 * Each step receives the shared working variables by ref, together with the component, so values
 * survive between steps only through those parameters, the component and static members. Most
 * steps write a new integer into state to choose the step that follows. A branch is written as
 * arithmetic: the condition becomes 0 or 1, is scaled and added to a base, so one expression
 * yields one of two state numbers. Steps that leave the sequence set exitMode instead, and some
 * also store resumeState. The steps read the script file, walk the component's LimitSizeHeaderName
 * entries, scan PATH entries, point pythonnet at a Python DLL, await a load task before taking the
 * GIL, and check a child process's exit code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;          // per Encoding
using System.Diagnostics;   // per Process
using System.Threading.Tasks;
using System.Reflection;    // per PropertyInfo i PropertyAttributes
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Rhino;
using Grasshopper.Kernel.Parameters;
using System.Text.Json;
using System.Security.Cryptography; // per SHA256
using System.Collections;
using System.Linq;
using System.Security.Cryptography.X509Certificates;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> RegisterWaitForSingleObjectPtr(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> entries, ref string scriptText, ref string[] lines, ref object item, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator pyIterator, ref object pyEntry, ref object pyPath, ref string exePath, ref Dictionary<string, (string Pattern, string Value)> patterns, ref Regex regex, ref IEnumerator matchIterator, ref string name, ref string value, ref string pattern, ref IDisposable disposable, ref Dictionary<string, (string Pattern, string Value)> extraPatterns, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isOptional, ref string defaultValue, ref string description, ref List<string> values, ref object pyValue, ref object pyKey, ref object pyTuple, ref object matchItem, ref List<string> names, ref object pyName, ref object pyDescription, ref IEnumerator itemIterator, ref object iteratedItem, ref int lineIndex, ref string comment, ref bool isComment, ref string trimmed, CodeIDEPythonComponent component)
        {
            // Resets lineIndex to zero before moving to state 188, so a later pass over the script
            // lines starts at the first line. The result comes back through the ref parameters;
            // the return value is always default.
            int firstLineIndex = 0;

            lineIndex = firstLineIndex;

            state = 188;

            return default;
        }

        private static string SecurityRegistryPermissiongetNone(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Process process, ref object scope, ref Regex regex, ref IEnumerator matchIterator, ref string output, ref string error, ref string standardOutput, ref IDisposable disposable)
        {
            // Stores 0 in exitMode and returns null. Nothing is written to output or
            // standardOutput here.
            exitMode = 0;

            return null;
        }

        private static void GetRuntimeBaseDefinitionAssemblyKeyFileAttribute(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type valueType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object value, ref object converter, PyObject pyOutput, IGH_DataAccess access, int outputIndex)
        {
            // Builds a new empty list and hands it to Grasshopper as the data of the output at
            // outputIndex. That output then holds an empty list, not stale values. The list is
            // also stored in values so that later steps see the same instance.
            List<object> emptyValues = new List<object>();

            values = emptyValues;

            access.SetDataList(outputIndex, values);

            // Sets exitMode to 0 after the output has been assigned, so SetDataList always runs
            // before this step ends.
            exitMode = 0;
        }

        private static void ArgsInlineContinuationTaskFromResultTask(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Moves valueIndex and parameterIndex forward together, so the two indices stay in
            // step while the LimitSizeHeaderName entries are walked.
            int nextValueIndex = valueIndex + 1;

            valueIndex = nextValueIndex;

            int nextParameterIndex = parameterIndex + 1;

            parameterIndex = nextParameterIndex;

            // Loop test. If parameterIndex is below the entry count, the state becomes 1 * -12 +
            // 262 = 250; once it reaches the count, it becomes 0 * -12 + 262 = 262. For example,
            // with three entries and parameterIndex now 3, the state is 262.
            state = ((parameterIndex < component.LimitSizeHeaderName.Count) ? 1 : 0) * -12 + 262;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> EndReadCharArray(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string directory, ref CodeIDEPythonComponent.PyRuntimeInfo existing, ref string dllPath, CodeIDEPythonComponent component)
        {
            // Puts 4 in exitMode and 532 in resumeState. The return value is default, so any
            // runtime list found so far is carried in the runtimes ref parameter, not in the
            // return.
            exitMode = 4;

            resumeState = 532;

            return default;
        }

        private static bool setFailedAssemblyInfoInTypeCustomCountFlag(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pySys, ref object pyPath, ref object pyEntry, ref IEnumerator pathIterator, ref object pyItem, ref IEnumerator moduleIterator, ref object pyModuleItem, ref string entry, ref IDisposable disposable, ref int count, ref string text, ref bool flag, ref string value, CodeIDEPythonComponent component)
        {
            // Starts count at zero before any counting begins. The state then depends only on
            // whether a static member of EndChildrenVolatile is set: 366 if it is non-null, 365 if
            // it is null.
            int initialCount = 0;

            count = initialCount;

            state = ((CodeIDEPythonComponent.EndChildrenVolatile.InternalDecoderBestFitFallbackIsEqualOrSupersetOf != null) ? 1 : 0) * 1 + 365;

            return default;
        }

        private static void CopyFileObject(ref int state, ref int exitMode, ref int resumeState, ref object scope, CodeIDEPythonComponent component)
        {
            // Branches on the flag that getPropagationFlagsShortEnumEqualityComparer sets after
            // restoring content. A true flag gives 1 * 1 + 36 = 37; a false flag gives 36.
            state = ((component.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId) ? 1 : 0) * 1 + 36;
        }

        private static bool Decimalmatch(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pySys, ref object pyPath, ref object pyEntry, ref IEnumerator pathIterator, ref object pyItem, ref IEnumerator moduleIterator, ref object pyModuleItem, ref string entry, ref IDisposable disposable, ref int count, ref string text, ref bool flag, ref string value, CodeIDEPythonComponent component)
        {
            // Sets exitMode to 4 without touching state or resumeState, and returns default.
            exitMode = 4;

            return default;
        }

        private static void DependencyAttributebucket(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Uses the same test as ArgsInlineContinuationTaskFromResultTask but leaves both
            // indices alone. It gives 250 while parameterIndex is below the LimitSizeHeaderName
            // count and 262 once it reaches it, including at once when the list is empty.
            int nextState = (parameterIndex < component.LimitSizeHeaderName.Count ? 1 : 0) * -12 + 262;

            state = nextState;
        }

        private static string FileIOPermissionAccessATTPresence(ref int state, ref int exitMode, ref int resumeState, ref object scope, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string exePath, ref string output, CodeIDEPythonComponent component)
        {
            // Reading ExitCode throws InvalidOperationException if the process has not yet exited,
            // so this step must come after the process finishes. A non-zero code gives 0 * 1 + 399
            // = 399; exit code 0 gives 400.
            int nextState = ((runningProcess.ExitCode != 0) ? 0 : 1) * 1 + 399;

            state = nextState;

            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> UnkgetGenericParameterPosition(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> entries, ref string scriptText, ref string[] lines, ref object item, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator pyIterator, ref object pyEntry, ref object pyPath, ref string exePath, ref Dictionary<string, (string Pattern, string Value)> patterns, ref Regex regex, ref IEnumerator matchIterator, ref string name, ref string value, ref string pattern, ref IDisposable disposable, ref Dictionary<string, (string Pattern, string Value)> extraPatterns, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isOptional, ref string defaultValue, ref string description, ref List<string> values, ref object pyValue, ref object pyKey, ref object pyTuple, ref object matchItem, ref List<string> names, ref object pyName, ref object pyDescription, ref IEnumerator itemIterator, ref object iteratedItem, ref int lineIndex, ref string comment, ref bool isComment, ref string trimmed, CodeIDEPythonComponent component)
        {
            // Gives each pass a fresh values list, so strings gathered for an earlier item never
            // leak into the next one.
            var newValues = new List<string>();

            values = newValues;

            // Moves to 104 when a static member of DoFixupsPrimarySid is non-null, and to 103 when
            // it is null.
            state = ((CodeIDEPythonComponent.DoFixupsPrimarySid.CreateOriginSchemeAccessAssemblyDelaySignAttribute != null) ? 1 : 0) * 1 + 103;

            return default;
        }

        private static void HardwareDeviceTypeDef(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Sets exitMode to 4 and resumeState to 292, and leaves the indices and the Python
            // objects unchanged.
            exitMode = 4;

            resumeState = 292;
        }

        private static void getCurrentMonitoringSurvivedMemorySize(ref int state, ref int exitMode, ref int resumeState, Exception exception, Process process)
        {
            // Sets exitMode to 4 and resumeState to 327. The process argument is not read in this
            // step.
            exitMode = 4;

            resumeState = 327;
        }

        private static void getPropagationFlagsShortEnumEqualityComparer(ref int state, ref int exitMode, ref int resumeState, ref object scope, CodeIDEPythonComponent component)
        {
            // Restores the deserialised file content first and the dependencies second. Only after
            // both calls return is the flag set true, so CopyFileObject can see a completed
            // restore. If either call throws, the flag stays unchanged.
            component.RestoreDeserialisedFileContent();

            component.RestoreDependencies();

            component.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;

            // Ends this sequence by setting exitMode to 0 once the restore flag is set.
            exitMode = 0;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> NotationGetRuntimeDirectory(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string directory, ref CodeIDEPythonComponent.PyRuntimeInfo existing, ref string dllPath, CodeIDEPythonComponent component)
        {
            // Jumps to state 529 and returns default; runtimes and the candidate enumerator are
            // left as they were.
            state = 529;

            return default;
        }

        private static List<string> NotifyOfCrossThreadDependencyCryptoKeyRights(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref string pathVariable, ref List<string> runtimes, ref HashSet<string> seen, ref string[] pathEntries, ref int pathIndex, ref string pathCleaned, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
        {
            // Trims whitespace first and then double quotes, so an entry written as two spaces,
            // "dir", and a space becomes dir. Trimming quotes first would leave the outer spaces
            // in place and keep the quotes.
            string pathString = pathEntries[pathIndex].Trim().Trim(new[] { '"' });

            pathCleaned = pathString;

            // A blank or all-space entry, or one that was only quotes, gives 1 * 7 + 694 = 701. A
            // usable entry gives 694.
            state = (string.IsNullOrWhiteSpace(pathCleaned) ? 1 : 0) * 7 + 694;

            return default;
        }

        private static string addEventSourceCreatedIA(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref uint parentId, ref uint processId, ref nint processHandle, ref string exePath, ref string baseDirectory, ref object scope, ref string result)
        {
            // Keeps the handle returned for processId in processHandle, so later steps can use it.
            nint handle = MinorRevisiongetIsAutoClass(processId);

            processHandle = handle;

            // A zero handle means nothing usable came back and gives 1 * 8 + 553 = 561. Any other
            // handle gives 553.
            state = ((processHandle == IntPtr.Zero) ? 1 : 0) * 8 + 553;

            return default;
        }

        private static void HasShutdownStartedOemMinus(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Replaces the slot at valueIndex with the result of the conversion call on
            // inputValue. The slot must already exist: an index at or beyond inputValues.Length
            // throws IndexOutOfRangeException.
            inputValues[valueIndex] = IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.bufferSizeLoadHint(inputValue);

            // Moves to 259 with no condition after the slot is filled.
            state = 259;
        }

        private static void Setstate(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            // Reads the whole script file into scriptText. File.ReadAllText throws if the path is
            // missing or unreadable, so no state change happens in that case.
            string filePath = component.GetScriptFilePath();

            scriptPath = filePath;

            string fileText = File.ReadAllText(scriptPath);

            scriptText = fileText;

            // Checks ScriptCode after the file has been read. A non-null value gives 425; a null
            // value gives 1 * 3 + 425 = 428.
            state = ((component.ScriptCode != null) ? 0 : 1) * 3 + 425;
        }

        private static void CMSSECTIONIDASSEMBLYREQUESTSECTIONQualifiedAce(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A non-null pyItem gives 281; a null pyItem gives 282, so items with no value take a
            // separate path.
            state = ((pyItem != null) ? 0 : 1) * 1 + 281;
        }

        private static bool charPosExecuteAssembly(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref byte[] data, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject settings, ref Version version, ref int chunkIndex, ref Task loadTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // GetResult blocks until loadTask completes and rethrows its exception directly, not
            // wrapped in an AggregateException. The GIL is therefore taken only after a successful
            // load.
            var taskAwaiter = loadTask.GetAwaiter();

            awaiter = taskAwaiter;

            awaiter.GetResult();

            // Py.GIL acquires the Python global interpreter lock. The returned state is kept in
            // gil so a later step can dispose it and release the lock.
            Py.GILState gilState = Py.GIL();

            gil = gilState;

            state = 453;

            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> HStringMarshalerSecurityZone(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> entries, ref string scriptText, ref string[] lines, ref object item, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator pyIterator, ref object pyEntry, ref object pyPath, ref string exePath, ref Dictionary<string, (string Pattern, string Value)> patterns, ref Regex regex, ref IEnumerator matchIterator, ref string name, ref string value, ref string pattern, ref IDisposable disposable, ref Dictionary<string, (string Pattern, string Value)> extraPatterns, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isOptional, ref string defaultValue, ref string description, ref List<string> values, ref object pyValue, ref object pyKey, ref object pyTuple, ref object matchItem, ref List<string> names, ref object pyName, ref object pyDescription, ref IEnumerator itemIterator, ref object iteratedItem, ref int lineIndex, ref string comment, ref bool isComment, ref string trimmed, CodeIDEPythonComponent component)
        {
            // Keeps the enumerator's current element in matchItem. MoveNext must already have
            // returned true, or Current is not valid.
            object currentMatch = matchIterator.Current;

            matchItem = currentMatch;

            // Goes to 136 when a static member of DoFixupsPrimarySid is non-null, and to 135
            // otherwise.
            state = ((CodeIDEPythonComponent.DoFixupsPrimarySid.UTFBufferMarshalerDynamicDirectory != null) ? 1 : 0) * 1 + 135;

            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> setScopeRemainder(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> entries, ref string scriptText, ref string[] lines, ref object item, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator pyIterator, ref object pyEntry, ref object pyPath, ref string exePath, ref Dictionary<string, (string Pattern, string Value)> patterns, ref Regex regex, ref IEnumerator matchIterator, ref string name, ref string value, ref string pattern, ref IDisposable disposable, ref Dictionary<string, (string Pattern, string Value)> extraPatterns, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isOptional, ref string defaultValue, ref string description, ref List<string> values, ref object pyValue, ref object pyKey, ref object pyTuple, ref object matchItem, ref List<string> names, ref object pyName, ref object pyDescription, ref IEnumerator itemIterator, ref object iteratedItem, ref int lineIndex, ref string comment, ref bool isComment, ref string trimmed, CodeIDEPythonComponent component)
        {
            // Stores itemIterator.Current in iteratedItem, so the iterator must already be
            // positioned on an element.
            object currentItem = itemIterator.Current;

            iteratedItem = currentItem;

            // Chooses 169 when another static member of DoFixupsPrimarySid is non-null, and 168
            // when it is null.
            state = ((CodeIDEPythonComponent.DoFixupsPrimarySid.SelectMethodToArray != null) ? 1 : 0) * 1 + 168;

            return default;
        }

        private static void PinnedBufferMemoryStreamDESCUNION(ref int state, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain runtimeKind, ref object scope, CodeIDEPythonComponent component)
        {
            // pythonnet loads the native library named by Runtime.PythonDLL when the engine
            // starts, so this assignment has to come before initialization. The static
            // pyRuntimeInfo must be set beforehand, or reading it throws.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;

            // Keeps the interpreter executable from the same runtime record, so the DLL and the
            // exe always come from one selection.
            pyExePath = pyRuntimeInfo.PythonExe;

            // An embedded runtime gives 1 * 4 + 513 = 517; any other runtime gives 513.
            state = ((pyRuntimeInfo.IsEmbedded) ? 1 : 0) * 4 + 513;
        }

        private static string InternalParseTypeESometimes(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Process process, ref object scope, ref Regex regex, ref IEnumerator matchIterator, ref string filePath, ref string output, ref string directory, ref string error, ref string fileName, ref string arguments, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a null path or a root path, so directory can
            // be null here.
            string directoryName = Path.GetDirectoryName(filePath);

            directory = directoryName;

            // A non-null directory gives 632. A null directory, for example when filePath is only
            // a drive root, gives 0 + 1 * 4 + 632 = 636.
            state = ((directory != null) ? 0 : 1) * 4 + 632;

            return default;
        }

        private static void GetRequestStreamDSAParameters(ref int state, ref int exitMode, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputParamIndex, ref int inputIndex, ref Type inputParamType, ref IGH_Param inputTemplate, ref IGH_Param inputParam, ref int outputParamIndex, ref int outputIndex, ref Type outputParamType, ref IGH_Param outputTemplate, ref IGH_Param outputParam, ref object scope, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs outputParamType to have a public parameterless
            // constructor and to implement IGH_Param; otherwise it throws or the cast fails.
            IGH_Param param = (IGH_Param)Activator.CreateInstance(outputParamType);

            outputParam = param;

            // Name and NickName both take the entry's Name, so the parameter shows the same label
            // in both display modes. The Description and Access values are copied from the same
            // entry at outputIndex.
            outputParam.Name = component.LimitSizeHeaderName[outputIndex].Name;

            outputParam.NickName = component.LimitSizeHeaderName[outputIndex].Name;

            outputParam.Description = component.LimitSizeHeaderName[outputIndex].Description;

            outputParam.Access = component.LimitSizeHeaderName[outputIndex].Access;

            // Registers the parameter with the component's output list. Outputs therefore appear
            // in the same order as the LimitSizeHeaderName entries.
            component.Params.RegisterOutputParam(outputParam);

            int nextParamIndex = outputParamIndex + 1;

            outputParamIndex = nextParamIndex;

            int nextOutputIndex = outputIndex + 1;

            outputIndex = nextOutputIndex;

            // Continues the loop while outputIndex is below the entry count: 1 * -9 + 224 = 215.
            // After the last entry it gives 224; for example, with two entries and outputIndex now
            // 2, the state is 224.
            state = ((outputIndex < component.LimitSizeHeaderName.Count) ? 1 : 0) * -9 + 224;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> IsAliveTryParseExact(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> entries, ref string scriptText, ref string[] lines, ref object item, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator pyIterator, ref object pyEntry, ref object pyPath, ref string exePath, ref Dictionary<string, (string Pattern, string Value)> patterns, ref Regex regex, ref IEnumerator matchIterator, ref string name, ref string value, ref string pattern, ref IDisposable disposable, ref Dictionary<string, (string Pattern, string Value)> extraPatterns, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int position, ref object current, ref string prefix, ref string suffix, ref bool isOptional, ref string defaultValue, ref string description, ref List<string> values, ref object pyValue, ref object pyKey, ref object pyTuple, ref object matchItem, ref List<string> names, ref object pyName, ref object pyDescription, ref IEnumerator itemIterator, ref object iteratedItem, ref int lineIndex, ref string comment, ref bool isComment, ref string trimmed, CodeIDEPythonComponent component)
        {
            // Moves straight to 137 and returns default.
            state = 137;

            return default;
        }

        private static List<string> getXmlElementNameAccessible(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref string pathVariable, ref List<string> runtimes, ref HashSet<string> seen, ref string[] pathEntries, ref int pathIndex, ref string pathCleaned, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
        {
            // Takes the enumerator's current candidate. The enumerator must already have advanced
            // with MoveNext.
            string currentCandidate = candidateEnumerator.Current;

            candidate = currentCandidate;

            // HashSet.Add returns false for a value already present, so a repeated candidate goes
            // to 698 while a new one goes to 697. This keeps each candidate from being handled
            // twice.
            state = (seen.Add(candidate) ? 0 : 1) * 1 + 697;

            return default;
        }

        private static string MscorlibDictionaryKeyCollectionDebugViewRSAPKCSSHASignatureDescription(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> lines, ref string text, ref string line, ref object scope, ref string trimmed, ref List<string>.Enumerator fileEnumerator, ref string file, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string entry, ref IEnumerator<string> enumerator, ref string key, ref string value)
        {
            // The null-conditional call skips Dispose when no line enumerator was created, so this
            // step also works on paths where enumeration never started.
            lineEnumerator?.Dispose();

            // Sets exitMode to 5 after disposal, so the enumerator is always released before the
            // step ends.
            exitMode = 5;

            return default;
        }

        private static bool IsWellKnownDisposeSink(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string key, ref object scope, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey entry, ref IEnumerator<string> keyIterator, ref string currentKey, ref string currentValue, ref bool result, CodeIDEPythonComponent component)
        {
            // Returns whatever result holds at this point and sets exitMode to 0, so the value
            // computed by earlier steps is the method's answer.
            bool finalResult = result;

            exitMode = 0;

            return finalResult;
        }

        private static void FromXmlStringLdelemU(ref int state, ref int exitMode, ref int resumeState, ref string pyDllPath, bool isEmbedded, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // Writes the DLL path and the embedded flag into the runtime record passed in, then
            // sets exitMode to 0.
            runtimeInfo.PythonDllPath = pyDllPath;

            runtimeInfo.IsEmbedded = isEmbedded;

            exitMode = 0;
        }

        private static Dictionary<string, object> ComRedirectionProxyNotImplementedException(ref int state, ref int exitMode, ref int resumeState, ref Dictionary<string, object> values, ref object scope)
        {
            // Sets exitMode to 0 and returns null; the values dictionary is not filled here.
            exitMode = 0;

            return null;
        }

        private static string CgtResourceManagerReleasingResources(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Process process, ref object scope, ref Regex regex, ref IEnumerator matchIterator, ref string filePath, ref string output, ref string directory, ref string error, ref string fileName, ref string arguments, ref IDisposable disposable)
        {
            ((IDisposable)process).Dispose();

            // Sets exitMode to 1 after the process object has been disposed.
            exitMode = 1;

            return default;
        }

        private static List<string> WriteAllTextMonthDatesep(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> lines, ref bool found, ref string path, ref object scope, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string result)
        {
            // Stores 4 in exitMode and 686 in resumeState, and returns default.
            exitMode = 4;

            resumeState = 686;

            return default;
        }

        private static void AuditFlagsDefinePInvokeMethod(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scope, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref object[] inputValues, ref int parameterIndex, ref int valueIndex, ref object inputValue, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] args, ref MethodInfo getMethod, ref object result, ref Type resultType, ref object resultValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Starts argIndex at zero before the argument loop that state 271 begins.
            int firstArgIndex = 0;

            argIndex = firstArgIndex;

            state = 271;
        }

        private static string getResourceScopeUIPermissionAttribute(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Process process, ref object scope, ref Regex regex, ref IEnumerator matchIterator, ref string output, ref string error, ref string standardOutput, ref IDisposable disposable)
        {
            // Copies output into standardOutput before leaving, so the captured text is kept. It
            // then sets exitMode to 5 and resumeState to 585.
            string capturedOutput = output;

            standardOutput = capturedOutput;

            exitMode = 5;

            resumeState = 585;

            return default;
        }

        private static void SetLastErrorIsValueFaulted(ref int state, ref int exitMode, ref int resumeState, ref object scope, ref string pythonHome, ref string pythonVersion, ref string pythonLib, ref string pythonExe, ref string pythonDll, ref string sitePackages, ref string scriptPath, ref string scriptDirectory, ref string scriptName, ref string workingDirectory, ref string arguments, ref string output, ref string error, ref string message, ref string line, ref string key, ref string value, ref string result, string phaseName, string errorText, CodeIDEPythonComponent component)
        {
            // File.Exists returns false for a null, empty or invalid path, not throwing, so a
            // missing script gives 28 and an existing file gives 29.
            int nextState = ((File.Exists(scriptPath)) ? 1 : 0) * 1 + 28;

            state = nextState;
        }

        private static bool UseHebrewParsingEventWrittenEventArgs(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pySys, ref object pyPath, ref object pyEntry, ref IEnumerator pathIterator, ref object pyItem, ref IEnumerator moduleIterator, ref object pyModuleItem, ref string entry, ref IDisposable disposable, ref int count, ref string text, ref bool flag, ref string value, CodeIDEPythonComponent component)
        {
            // Moves to 356 with no condition and returns default.
            state = 356;

            return default;
        }
    }
}
