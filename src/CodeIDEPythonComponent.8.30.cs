/*
 * Runs a Grasshopper component that locates a Python runtime, executes user code through
 * Python.NET and rebuilds the component's inputs and outputs to match. Each static helper below
 * performs one small step of a larger state machine. The caller holds every working variable and
 * passes them in by ref, so a step reads and writes shared state directly and keeps nothing
 * itself. A step picks what runs next by writing an integer to state, usually computed from a 0/1
 * flag. Some steps instead write exitKind and, when needed, exitTarget, to leave a protected
 * region or finish. Non-void steps return null or false, except the one that returns the icon
 * bitmap.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp.RuntimeBinder;
using GhostWriter.src.UnmanagedMemoryAccessorURL;
using GhostWriter.Properties;
using System.Drawing;
using Grasshopper.GUI.Canvas;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the search-path enumerator by one entry. When an entry exists, hasNext is 1 and
        /// state becomes -24 + 620 = 596. When the list is exhausted, state becomes 620. The
        /// enumerator is a struct passed by ref, so the advance persists in the caller's copy.
        /// </summary>
        private static string? getDigitSubstitutionGCCollectionMode(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> searchPaths, ref string activePath, ref string pathError, ref object syncObject, ref string pathEntry, ref List<string>.Enumerator pathEnumerator, ref string candidatePath, ref string[] array, ref int count, ref string activeKey, ref IEnumerator<string> enumerator, ref string path, ref IEnumerator<string> keyEnumerator, ref string key, ref string result)
        {
            int hasNext = (pathEnumerator.MoveNext() ? 1 : 0);
            state = -24 * hasNext + 620;
            return null;
        }

        /// <summary>
        /// Hands back the PythonCartoon2 image from the project resources, and sets exitKind to 0
        /// so the caller returns this bitmap directly.
        /// </summary>
        private static Bitmap? getCurrencyDecimalDigitsGetDocuments(ref int state, ref int exitKind, ref int exitTarget)
        {
            Bitmap pythonCartoon = Resources.PythonCartoon2;
            exitKind = 0;
            return pythonCartoon;
        }

        /// <summary>
        /// Moves to the next source line. The formula -4 * hasNext + 138 gives 134 while lines
        /// remain and 138 once the enumerator reports no more. An empty sequence goes straight to
        /// 138 on the first call.
        /// </summary>
        private static List<AppendObjmodel>? ExporterEventKindContinueWhenAll(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int hasNext = (linesEnumerator.MoveNext() ? 1 : 0);
            state = -4 * hasNext + 138;
            return null;
        }

        /// <summary>
        /// Invokes a cached call site's Target delegate, passing the site itself and moduleObj. The
        /// result is stored in moduleValue for later steps. It then checks whether a second site
        /// field is already set: non-null gives state 109, null gives 108.
        /// </summary>
        private static List<AppendObjmodel>? AssemblyKeyNameAttributesetNewLine(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            object value = GetRegistrableTypesInAssemblygetConfiguredGuid.PinnableBufferCacheKeyDerivationFunction.Target(GetRegistrableTypesInAssemblygetConfiguredGuid.PinnableBufferCacheKeyDerivationFunction, moduleObj);
            moduleValue = value;
            int siteReady = ((GetRegistrableTypesInAssemblygetConfiguredGuid.FailDebugsetAbbreviatedDayNames != null) ? 1 : 0);
            state = siteReady + 108;
            return null;
        }

        /// <summary>
        /// Releases the monitor on syncObject and reports exitKind 5. Monitor.Exit throws
        /// SynchronizationLockException if the current thread does not hold that lock, so this step
        /// must follow a matching Monitor.Enter on the same object.
        /// </summary>
        private static Task? KeysOrderedAcrossPartitionsStringToHGlobalAnsi(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object syncObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Monitor.Exit(syncObject);
            exitKind = 5;
            return null;
        }

        /// <summary>
        /// Handles a failure while probing a Python executable. The caught exception is kept in ex2
        /// and its message copied into error. pyRuntimeInfo is cleared so no partial result
        /// survives. exitKind 4 with exitTarget 725 tells the dispatcher where to resume.
        /// </summary>
        private static PyRuntimeInfo? FullTrustZoneTrustedReleaseComObject(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object syncObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] array, ref PyRuntimeInfo pyRuntimeInfo2, ref string activePath, ref string activeKey, ref Exception ex2, ref string error, string exePath, bool pythonRunning, bool zeroPad)
        {
            Exception caught = ex;
            ex2 = caught;
            error = ex2!.Message;
            PyRuntimeInfo result = null;
            pyRuntimeInfo = result;
            exitKind = 4;
            exitTarget = 725;
            return null;
        }

        /// <summary>
        /// Jumps unconditionally to state 372. The false return carries no decision of its own.
        /// </summary>
        private static bool FieldAttributesThreadTransferReceiveHandledObj(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref string s, ref string key, ref HashSet<string> dirs, ref Py.GILState gILState, ref object os, ref object isLocal, ref object keysEnum, ref object pathString, ref IEnumerator declareEnumerator, ref object dirsFromDeclares, ref IEnumerator namesEnumerator, ref object name, ref string fullPath, ref IDisposable item, ref int i, ref string entry, ref bool finished, ref string refID, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 372;
            return false;
        }

        /// <summary>
        /// Signals exitKind 3 with target 303. It changes no data and only redirects control.
        /// </summary>
        private static void FromSecondsMarshalDirectiveException(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
            exitTarget = 303;
        }

        /// <summary>
        /// Routes on whether the Python call produced a result tuple. A null tuple gives 1 + 290 =
        /// 291, and a present tuple gives 290.
        /// </summary>
        private static void AsyncLocalCurrentManagedThreadId(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            int isMissing = ((resultTuple is null) ? 1 : 0);
            int next = isMissing + 290;
            state = next;
        }

        /// <summary>
        /// Fetches a string from the component and stores it in disp_code. It then compares it with
        /// the value held in EnumerableTypeInfosetTwoDigitYearMax. Static string.Equals is ordinal
        /// and accepts nulls, so two nulls count as equal. A difference leads to 421; an exact
        /// match leads to 420.
        /// </summary>
        private static void PopiCancelAfter(ref int state, ref int exitKind, ref int exitTarget, ref string modifiers, ref bool end_control, ref string disp_code, CodeIDEPythonComponent prompt)
        {
            string docstring = prompt.grfFlagssetAllLocalFiles();
            disp_code = docstring;
            int isSame = (string.Equals(disp_code, prompt.EnumerableTypeInfosetTwoDigitYearMax) ? 1 : 0);
            int isDifferent = 1 - isSame;
            int next = isDifferent + 420;
            state = next;
        }

        /// <summary>
        /// Takes the enumerator's current entry as the candidate path and tests it with
        /// Directory.Exists. An existing directory gives missing = 0 and state 597. A missing
        /// directory gives 22 + 597 = 619. Directory.Exists returns false rather than throwing for
        /// null, empty or inaccessible paths, so such entries route to 619.
        /// </summary>
        private static string? CompletionNotificationgetKey(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> searchPaths, ref string activePath, ref string pathError, ref object syncObject, ref string pathEntry, ref List<string>.Enumerator pathEnumerator, ref string candidatePath, ref string[] array, ref int count, ref string activeKey, ref IEnumerator<string> enumerator, ref string path, ref IEnumerator<string> keyEnumerator, ref string key, ref string result)
        {
            string current = pathEnumerator.Current;
            candidatePath = current;
            int exists = (Directory.Exists(candidatePath) ? 1 : 0);
            int missing = 1 - exists;
            int next = missing * 22 + 597;
            state = next;
            return null;
        }

        /// <summary>
        /// Posts the current queued message to the component with its level and text, then
        /// advances. While more messages remain, state is -2 + 308 = 306; after the last one it is
        /// 308. The enumerator must already sit on a valid element on entry, meaning MoveNext was
        /// called once before the first pass.
        /// </summary>
        private static void DeploymentObjectUrt(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator message, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = message.Current;
            tuple = current;
            codeIDEPythonComponent.AddRuntimeMessage(tuple.Item1, tuple.Item2);
            int hasNext = (message.MoveNext() ? 1 : 0);
            state = -2 * hasNext + 308;
        }

        /// <summary>
        /// Writes one Python output value to the Grasshopper output at outputIndex through the
        /// component's helper. It then leaves through exitKind 3 toward target 283.
        /// </summary>
        private static void DelaySignTypeSpec(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            codeIDEPythonComponent.ShortInlineVarAutoLayout(dataAccess, outputIndex, outputValue);
            exitKind = 3;
            exitTarget = 283;
        }

        /// <summary>
        /// Loop test over the object list. With objectIndex below objects.Count, state is -6 + 272
        /// = 266. Otherwise it is 272. For example, 2 objects and objectIndex 2 give 272, and an
        /// empty list reaches 272 immediately.
        /// </summary>
        private static void DMessageDictionaryEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            int inRange = (objectIndex < objects.Count ? 1 : 0);
            int next = inRange * -6 + 272;
            state = next;
        }

        /// <summary>
        /// Moves unconditionally to state 573.
        /// </summary>
        private static string? AddPathListNewKeyset(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref Process process, ref object syncObject, ref Regex regex, ref IEnumerator matchesEnumerator, ref string output, ref string match, ref string ascii, ref IDisposable item)
        {
            state = 573;
            return null;
        }

        /// <summary>
        /// Prepares a second line-by-line pass over finalCode. It resets the lookup table and the
        /// finished flag and splits the code on newline only. StringSplitOptions.None keeps empty
        /// lines, so "a\n\nb" gives three entries. Any carriage returns stay at the line ends. The
        /// index starts at 0 and control goes to 86.
        /// </summary>
        private static List<AppendObjmodel>? SetInterfaceConstraintsCkfinite(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            backreferences2 = new Dictionary<string, (string, string)>();
            finishedDirectiveJ = false;
            directiveJLines = finalCode.Split('\n', StringSplitOptions.None);
            directiveJLineIndex = 0;
            state = 86;
            return null;
        }

        /// <summary>
        /// Starts a fresh output list, then checks whether a shared call site field is already set.
        /// Set gives 104, unset gives 103.
        /// </summary>
        private static List<AppendObjmodel>? ISCIIEncoderElementDecl(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            output = new List<string>();
            int siteReady = ((GetRegistrableTypesInAssemblygetConfiguredGuid.BindableVectorToListAdapterGetSystemVersion != null) ? 1 : 0);
            int next = siteReady + 103;
            state = next;
            return null;
        }

        /// <summary>
        /// Tests the SysPath of the runtime info held by the component. A null or empty path gives
        /// 1 + 516 = 517, and any other value gives 516. Reading SysPath requires pyRuntimeInfo to
        /// be non-null at this point.
        /// </summary>
        private static void GetServerTypeForUriSecurityContextRunData(ref int state, ref int exitKind, ref int exitTarget, ref setActivityOptionsNullReferenceExceptionOnAV bsPythonRunCode, ref object exceptionMessage, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int isEmpty = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0);
            int next = isEmpty + 516;
            state = next;
        }

        /// <summary>
        /// Branches on whether runtime info has been found. Present gives state 519, absent gives 4
        /// + 519 = 523.
        /// </summary>
        private static void ShadowCopyFilesValueSecurityManager(ref int state, ref int exitKind, ref int exitTarget, ref setActivityOptionsNullReferenceExceptionOnAV bsPythonRunCode, ref object exceptionMessage, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int hasInfo = ((pyRuntimeInfo != null) ? 1 : 0);
            int noInfo = 1 - hasInfo;
            int next = noInfo * 4 + 519;
            state = next;
        }

        /// <summary>
        /// Checks the Python object against the type object held in PadLeftWeakReference. A match
        /// keeps notInstance at 0 and state at 312. Anything else goes to 9 + 312 = 321.
        /// </summary>
        private static void ChildrenClose(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<PyObject> items, ref List<object> locals, ref Type listType, ref List<object> list, ref List<PyObject>.Enumerator itemEnumerator, ref object element, ref object converted, PyObject po, IGH_DataAccess dataAccess, int index)
        {
            int notInstance = (po.IsInstance(PadLeftWeakReference) ? 0 : 1);
            int next = notInstance * 9 + 312;
            state = next;
        }

        /// <summary>
        /// Exits through kind 5 toward target 565 without touching any data.
        /// </summary>
        private static string? InitialQuotePunctuationEnsureByteCapacity(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref uint code, ref uint identifier, ref nint pointer, ref string ascii, ref string item, ref object value, ref string group)
        {
            exitKind = 5;
            exitTarget = 565;
            return null;
        }

        /// <summary>
        /// Exits through kind 4 toward target 647.
        /// </summary>
        private static string? getCurrentContextOpenPunctuation(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref Process process, ref object syncObject, ref Regex regex, ref IEnumerator matchesEnumerator, ref string output, ref string match, ref string segment, ref string ascii, ref string name, ref string value, ref IDisposable item)
        {
            exitKind = 4;
            exitTarget = 647;
            return null;
        }

        /// <summary>
        /// Resolves a native address for the given identifier and keeps it in pointer. A zero
        /// address gives 8 + 553 = 561, and a non-zero one continues at 553.
        /// </summary>
        private static string? DYMsetApplicationEvidence(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref uint code, ref uint identifier, ref nint pointer, ref string text, ref string item, ref object value, ref string group)
        {
            nint address = ERRORAssemblyIsolationByUser(identifier);
            pointer = address;
            int isZero = (pointer == IntPtr.Zero ? 1 : 0);
            int next = isZero * 8 + 553;
            state = next;
            return null;
        }

        /// <summary>
        /// Loop guard for the directive pass started with the split of finalCode. While
        /// finishedDirectiveJ is false, state is 2 + 83 = 85. Once the flag is set, state is 83.
        /// </summary>
        private static List<AppendObjmodel>? EnumPropertiesKeyedHashAlgorithm(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int finished = (finishedDirectiveJ ? 1 : 0);
            int unfinished = 1 - finished;
            int next = unfinished * 2 + 83;
            state = next;
            return null;
        }

        /// <summary>
        /// Increments i and tests it against the component's object list. With 3 objects and i
        /// going from 2 to 3, the test fails and state is 262. While i is still in range, state is
        /// -12 + 262 = 250.
        /// </summary>
        private static void IteratorLdargS(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            int nextIndex = i + 1;
            i = nextIndex;
            int inRange = (i < codeIDEPythonComponent.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0);
            int next = inRange * -12 + 262;
            state = next;
        }

        /// <summary>
        /// Replaces the input parameter at inputIndex with a new instance of inputType. The old
        /// parameter is unregistered first so the slot is free, and the true flag asks Grasshopper
        /// to isolate it. Activator.CreateInstance needs a public parameterless constructor, and
        /// the cast fails if the type is not an IGH_Param. The object's Name fills both Name and
        /// NickName. Registering at the same index keeps the input order stable; control then moves
        /// to 211.
        /// </summary>
        private static void InlineSwitchBaseOctet(ref int state, ref int exitKind, ref int exitTarget, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref int inputIndex, ref int objectIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param oldInputParam, ref int outputIndex, ref int outputObjectIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, ref object syncObject, CodeIDEPythonComponent prompt)
        {
            prompt.Params.UnregisterInputParameter(prompt.Params.Input[inputIndex], true);
            IGH_Param created = (IGH_Param)Activator.CreateInstance(inputType);
            inputParam = created;
            inputParam.Name = prompt.GetMachineStoreForAssemblysetAsUint[objectIndex].Name;
            inputParam.NickName = prompt.GetMachineStoreForAssemblysetAsUint[objectIndex].Name;
            inputParam.Description = prompt.GetMachineStoreForAssemblysetAsUint[objectIndex].Description;
            inputParam.Access = prompt.GetMachineStoreForAssemblysetAsUint[objectIndex].Access;
            inputParam.Optional = prompt.GetMachineStoreForAssemblysetAsUint[objectIndex].IsOptional;
            prompt.Params.RegisterInputParam(inputParam, inputIndex);
            state = 211;
        }

        private static void WindowsIdentityCspProviderFlags(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object emptySet, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref object[] array, ref int i, ref int j, ref object os, ref Type systemType, ref object self, ref MethodInfo selfTopMostGCMethod, ref object[] selfArgs, ref MethodInfo realTopMostGCMethod, ref object varValue, ref Type type, ref object value, ref MethodInfo topMostMethod, ref object[] varArgs, ref Py.GILState gILState, ref List<PyObject> pyItems, ref PyDict globals, ref int objectIndex, ref bool flag, ref PyTuple resultTuple, ref PyObject po, ref PyTuple itemTuple, ref int index, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
            exitTarget = 300;
        }

        /// <summary>
        /// Checks whether the Python engine is already running. Initialized gives 6 + 512 = 518,
        /// not yet gives 512.
        /// </summary>
        private static void DispatchChannelSinkIsEqual(ref int state, ref int exitKind, ref int exitTarget, ref setActivityOptionsNullReferenceExceptionOnAV bsPythonRunCode, ref object exceptionMessage, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int initialized = (PythonEngine.IsInitialized ? 1 : 0);
            int next = initialized * 6 + 512;
            state = next;
        }

        /// <summary>
        /// Updates the existing output parameter in place rather than replacing it as the input
        /// step does. It copies the object's Name into both names, plus its Description and Access.
        /// Optional is not touched for outputs. Both indexes must be in range of their lists, or
        /// the indexers throw; control then goes to 221.
        /// </summary>
        private static void TaskTransfergetIsNestedFamORAssem(ref int state, ref int exitKind, ref int exitTarget, ref List<AppendObjmodel> objects, ref List<AppendObjmodel> objects2, ref int inputIndex, ref int objectIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param oldInputParam, ref int outputIndex, ref int outputObjectIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, ref object syncObject, CodeIDEPythonComponent prompt)
        {
            prompt.Params.Output[outputIndex].Name = prompt.GetMachineStoreForAssemblysetAsUint[outputObjectIndex].Name;
            prompt.Params.Output[outputIndex].NickName = prompt.GetMachineStoreForAssemblysetAsUint[outputObjectIndex].Name;
            prompt.Params.Output[outputIndex].Description = prompt.GetMachineStoreForAssemblysetAsUint[outputObjectIndex].Description;
            prompt.Params.Output[outputIndex].Access = prompt.GetMachineStoreForAssemblysetAsUint[outputObjectIndex].Access;
            state = 221;
        }

        /// <summary>
        /// Checks the configured Python executable path. A null, empty or whitespace-only value
        /// gives 487; any other text gives 486.
        /// </summary>
        private static bool BlockingArglist(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent prompt, PyRuntimeInfo pyRuntimeInfo)
        {
            // IsNullOrWhiteSpace treats an all-space path as unset, so such a value takes the same
            // branch as a missing one.
            int isBlank = (string.IsNullOrWhiteSpace(prompt.SaveEvidenceBase.PythonExe) ? 1 : 0);
            int next = isBlank + 486;
            state = next;
            return false;
        }

        /// <summary>
        /// Waits at most 60000 ms, that is 60 seconds, for the external process to end. A normal
        /// exit gives 1 + 393 = 394. A timeout returns false without killing the process and leads
        /// to 393.
        /// </summary>
        private static string? getTreatControlCAsInputgetIsThreadPoolThread(ref int state, ref int exitKind, ref int exitTarget, ref object syncObject, ref string ps1PromptFromDir, ref Process psProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent prompt)
        {
            int exited = (psProcess.WaitForExit(60000) ? 1 : 0);
            int next = exited * 1 + 393;
            state = next;
            return null;
        }

        /// <summary>
        /// Same presence test on the runtime info as the earlier one, with different targets.
        /// Present gives 504, absent gives 505.
        /// </summary>
        private static void GetCharsGetInspectable(ref int state, ref int exitKind, ref int exitTarget, ref setActivityOptionsNullReferenceExceptionOnAV bsPythonRunCode, ref object exceptionMessage, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int hasInfo = ((pyRuntimeInfo != null) ? 1 : 0);
            int noInfo = 1 - hasInfo;
            int next = noInfo * 1 + 504;
            state = next;
        }

        /// <summary>
        /// Disposes the current disposable item, ending the scope that was opened around it, and
        /// reports exitKind 1. Calling this with a null item throws NullReferenceException.
        /// </summary>
        private static List<AppendObjmodel>? OleAutBinderMngdHiddenLengthArrayMarshaler(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<AppendObjmodel> objects, ref string source, ref string[] array, ref object gstate, ref string text, ref Py.GILState gILState, ref object objectsAccessor, ref object namespaces, ref object declName, ref IEnumerator declareEnumerator, ref object moduleObj, ref object localDispatcherNamespace, ref string finalCode, ref Dictionary<string, (string, string)> backreferences, ref Regex regex, ref IEnumerator linesEnumerator, ref string line, ref string cleanedLine, ref string refID, ref IDisposable item, ref Dictionary<string, (string, string)> backreferences2, ref bool finishedDirectiveJ, ref string[] directiveJLines, ref int directiveJLineIndex, ref string directiveJLine, ref Match match, ref int j, ref int k, ref int intensity, ref int intensityEX, ref object ps, ref string account, ref string PS1PromptFromDir, ref bool pythonRunning, ref string PS1Prompt, ref string ps1Prompt, ref List<string> output, ref object moduleValue, ref object invokeResult, ref object dataAccess, ref object instance, ref List<string> outputNames, ref object typeNames, ref object converted, ref IEnumerator outputEnumerator, ref object current, ref int index, ref string statement, ref bool isStatement, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            item.Dispose();
            exitKind = 1;
            return null;
        }
    }
}
