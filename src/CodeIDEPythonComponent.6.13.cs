/*
 * Runs single steps of a Grasshopper component that executes Python scripts through
 * Python.Runtime, each step being one state of a larger step machine that a caller drives. Most
 * routines take the caller's working values by ref, do one small piece of work, and then write
 * nextState to choose the following step, or exitCode (sometimes with resumeState) to end or pause
 * the run. Two-way branches are encoded as (condition ? 1 : 0) * delta + base, so a single
 * assignment yields one of two state numbers. The steps read the script file, walk candidate
 * Python executables, collect parameter annotations from regex matches, pack script output into an
 * argument tuple, and dispose Python objects and enumerators.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the match enumerator can be disposed and stores it in matches for a later
        /// step. The returned list is always default; the caller reads the new state, not the
        /// return value.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getInheritedObjectTypeListToBindableVectorAdapter(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string trimmed, ref string[] texts, ref object pyObj, ref string pyObjType, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator, ref object item4, ref object orig, ref string rawName, ref Dictionary<string, (string Type, string Default)> allAnnotations, ref Regex re, ref IEnumerator matchEnumerator, ref string paramName, ref string paramType, ref string paramDefault, ref IDisposable matches, ref Dictionary<string, (string, string)> allAnnotations2, ref bool sawKeyword, ref string[] lines, ref int i, ref string line, ref Match match2, ref int k, ref int code, ref int max, ref int first, ref object m, ref string NL, ref string pydefs, ref bool added, ref string edited, ref string decorator, ref List<string> defBlocks, ref object defs, ref object dec, ref object defBlock, ref object out2, ref List<string> rows, ref object ins, ref object unins, ref IEnumerator fullLine, ref object trimLine, ref int index, ref string suspect, ref bool found, ref string suspectName, CodeIDEPythonComponent run)
        {
            // The as-cast never throws: it leaves matches null when the enumerator does not
            // implement IDisposable.
            matches = matchEnumerator as IDisposable;
            // Non-null matches gives 0 * 1 + 142 = 142, and null gives 1 * 1 + 142 = 143, so the
            // disposable case and the plain case continue at neighbouring states.
            nextState = ((matches != null) ? 0 : 1) * 1 + 142;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default;
            return result;
        }
        /// <summary>
        /// Loop step over the string enumerator e. Because e is passed by ref, the position it
        /// reaches here carries over to whichever step runs next.
        /// </summary>
        private static bool CreatorsSecurityInfoPushpush(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string s, ref object value, ref HashSet<string> invalidDefTuple, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute debugInfo, ref IEnumerator<string> e, ref string variable, ref string line, ref bool result, CodeIDEPythonComponent run)
        {
            // Move to next element (advance enumerator)
            bool moved = e.MoveNext();
            // When another element exists, 1 * -4 + 506 = 502 continues the loop; when the
            // enumerator is exhausted, the result is 506.
            nextState = (moved ? 1 : 0) * -4 + 506;
            // The bool returned here is always default (false); only nextState matters to the
            // caller.
            bool result2 = default;
            return result2;
        }
        /// <summary>
        /// Ends the runtime search by handing back the runtimes list that earlier steps built,
        /// paired with exitCode 0.
        /// </summary>
        private static List<PyRuntimeInfo> CrossMachineRemotingMethodCachedData(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool cached, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator givenPyExes, ref string path, ref string exe, ref PyRuntimeInfo info, ref string pythonExe, CodeIDEPythonComponent run)
        {
            List<PyRuntimeInfo> result = runtimes;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Loads the component's script from disk before the next step decides what to do with the
        /// in-memory script text.
        /// </summary>
        private static void getAddMethodgetFrameworkDisplayName(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string scriptFilePath, ref string loadedScriptCode, ref Py.GILState gil, ref object plist, ref object sys, ref PyModule scope, ref RhinoDoc doc, ref GH_Document grasshopperDocument, ref PyObject originalStdOut, ref Exception ex, CodeIDEPythonComponent run)
        {
            scriptFilePath = run.GetScriptFilePath();
            // File.ReadAllText throws when the file is missing or unreadable, so this step cannot
            // finish without a readable script path.
            loadedScriptCode = File.ReadAllText(scriptFilePath);

            // The file is read whether or not ScriptCode is set. A null ScriptCode gives 1 * 3 +
            // 458 = 461, and any other value gives 458.
            nextState = ((run.ScriptCode == null) ? 1 : 0) * 3 + 458;
        }
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> RangeManagerToUpperInvariant(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string trimmed, ref string[] texts, ref object pyObj, ref string pyObjType, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator, ref object item4, ref object orig, ref string rawName, ref Dictionary<string, (string Type, string Default)> allAnnotations, ref Regex re, ref IEnumerator matchEnumerator, ref string paramName, ref string paramType, ref string paramDefault, ref IDisposable matches, ref Dictionary<string, (string, string)> allAnnotations2, ref bool sawKeyword, ref string[] lines, ref int i, ref string line, ref Match match2, ref int k, ref int code, ref int max, ref int first, ref object m, ref string NL, ref string pydefs, ref bool added, ref string edited, ref string decorator, ref List<string> defBlocks, ref object defs, ref object dec, ref object defBlock, ref object out2, ref List<string> rows, ref object ins, ref object unins, ref IEnumerator fullLine, ref object trimLine, ref int index, ref string suspect, ref bool found, ref string suspectName, CodeIDEPythonComponent run)
        {
            // match2 must already hold a Match from an earlier step; a null here would throw on
            // Groups.
            var current = match2;
            // Like the indexer assignment in the match loop, this lets the last occurrence of a
            // repeated parameter name win.
            allAnnotations2[current.Groups[1].Value] = (current.Groups[2].Value, current.Groups[3].Value);
            // The line index moves forward only after the current match is recorded.
            i++;
            // For example, with five lines and i now 3, 1 * -7 + 89 = 82 loops back to read the
            // next line; once i reaches 5, the result is 89, which leaves the loop.
            nextState = ((i < lines.Length) ? 1 : 0) * -7 + 89;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default;
            return result;
        }
        /// <summary>
        /// Releases the globals object and then ends with exitCode 4. The local, pyCode and args
        /// values are not touched in this step.
        /// </summary>
        private static bool RemoveEtwSessionSurrogateEncoder(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject globals, ref PyObject local, ref bool newScopeForEachCall, CodeIDEPythonComponent run, PyObject pyCode, IGH_PreviewArgs args)
        {
            {
                ((IDisposable)globals).Dispose();
                // globals must be non-null; casting null to IDisposable and calling Dispose would
                // throw a NullReferenceException before exitCode is set.
                exitCode = 4;
                bool result2 = default;
                return result2;
            }
        }
        /// <summary>
        /// Unconditional jump to state 239. None of the shared values change.
        /// </summary>
        private static void NotOnCanceledRenew(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object isSolutionRunning, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> empty, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref object[] inParams, ref int dataAccessType, ref int paramOff, ref object acType, ref Type type, ref object @object, ref MethodInfo methodInfo, ref object[] args, ref MethodInfo method, ref object @object1, ref Type type1, ref object o, ref MethodInfo methodInfo1, ref object[] outParams, ref Py.GILState gil, ref List<PyObject> toDispose2, ref PyDict kvArgs, ref int j, ref bool disposeValue, ref PyTuple args2, ref PyObject pyObject, ref PyTuple kwargs, ref int min, ref int paramCount, ref PyObject pyObj, ref PythonException ex, ref Exception exception2, CodeIDEPythonComponent run, IGH_DataAccess DA)
        {
            {
                nextState = 239;
                return;
            }
        }
        /// <summary>
        /// Two-way branch on whether a GIL state object is held.
        /// </summary>
        private static void ThreadTransfervalue(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string scriptFilePath, ref string loadedScriptCode, ref Py.GILState gil, ref object plist, ref object sys, ref PyModule scope, ref RhinoDoc doc, ref GH_Document grasshopperDocument, ref PyObject originalStdOut, ref Exception ex, CodeIDEPythonComponent run)
        {
            // A null gil gives 1 * 1 + 467 = 468, and a held one gives 467.
            nextState = ((gil == null) ? 1 : 0) * 1 + 467;
        }
        /// <summary>
        /// Pauses rather than advancing: it records 268 as the state to resume at and sets exitCode
        /// 4, while leaving nextState untouched.
        /// </summary>
        private static void RsaKeyValueDeploymentMetadataEntryFieldId(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object isSolutionRunning, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> empty, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref object[] inParams, ref int dataAccessType, ref int paramOff, ref object acType, ref Type type, ref object @object, ref MethodInfo methodInfo, ref object[] args, ref MethodInfo method, ref object @object1, ref Type type1, ref object o, ref MethodInfo methodInfo1, ref object[] outParams, ref Py.GILState gil, ref List<PyObject> toDispose2, ref PyDict kvArgs, ref int j, ref bool disposeValue, ref PyTuple args2, ref PyObject pyObject, ref PyTuple kwargs, ref int min, ref int paramCount, ref PyObject pyObj, ref PythonException ex, ref Exception exception2, CodeIDEPythonComponent run, IGH_DataAccess DA)
        {
            {
                exitCode = 4;
                resumeState = 268;
                return;
            }
        }
        /// <summary>
        /// Examines one candidate Python path from givenPyExes and branches on whether
        /// run.DMNdsetArgs produced info for it.
        /// </summary>
        private static List<PyRuntimeInfo> AssemblyReferenceEntryFieldIdConcurrentExclusiveSchedulerPair(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool cached, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator givenPyExes, ref string path, ref string exe, ref PyRuntimeInfo info, ref string pythonExe, CodeIDEPythonComponent run)
        {
            // givenPyExes is a struct enumerator passed by ref, so Current reflects the MoveNext
            // made in an earlier step on this same enumerator, not on a copy.
            path = givenPyExes.Current;
            // The cached flag and the constant false are forwarded as they stand, and exe is
            // filled through the out argument.
            info = run.DMNdsetArgs(path, cached, out exe, false);
            // A null info gives 1 * 2 + 562 = 564, which is the same state the unconditional step
            // below jumps to; a non-null info gives 562.
            nextState = ((info == null) ? 1 : 0) * 2 + 562;
            List<PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Ends an enumeration by releasing e and setting exitCode 3; the bool returned is default.
        /// </summary>
        private static bool GetIntArraygetView(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string scriptFilePath, ref object plist, ref HashSet<string> invalidPackageTuple, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute debugInfo, ref IEnumerator<string> e, ref string variable, ref string exp, ref bool result, CodeIDEPythonComponent run)
        {
            e.Dispose();
            exitCode = 3;
            bool result2 = default;
            return result2;
        }
        /// <summary>
        /// Returns the prompt list accumulated by earlier steps, with exitCode 0.
        /// </summary>
        private static List<string> OpaqueLengthApplicationName(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object isSolutionRunning, ref string question, ref List<string> prompt, ref HashSet<string> invalidPackageTuple, ref string[] variables, ref int i, ref string handler, ref List<string>.Enumerator e, ref string dangerousEvents, CodeIDEPythonComponent run)
        {
            List<string> result = prompt;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Advance step of the loop over candidate executables.
        /// </summary>
        private static List<PyRuntimeInfo> getNativeNameIndexOfAny(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool cached, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator givenPyExes, ref string path, ref string exe, ref PyRuntimeInfo info, ref string pythonExe, CodeIDEPythonComponent run)
        {
            // The advance must act on the caller's enumerator through ref; a by-value struct copy
            // would lose the position. MoveNext true gives 1 * -4 + 565 = 561, and false gives
            // 565.
            nextState = (givenPyExes.MoveNext() ? 1 : 0) * -4 + 565;
            List<PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Returns the result flag computed by earlier steps, with exitCode 0.
        /// </summary>
        private static bool SurrogateHashtableAdjustGroups(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string scriptFilePath, ref string loadedScriptCode, ref HashSet<string> invalidPackageTuple, ref Py.GILState gil, ref object plist, ref object sys, ref object scope, ref object item, ref IEnumerator pathStrings, ref object dll, ref IEnumerator dirs, ref object dir, ref string versionId, ref IDisposable versionDisposable, ref int pathNumber, ref string probe, ref bool result, ref string str, CodeIDEPythonComponent run)
        {
            bool result2 = result;
            exitCode = 0;
            return result2;
        }
        /// <summary>
        /// Branches on the class-level pyRuntimeInfo, which is read from the class rather than
        /// passed in, so its value is shared across steps and calls.
        /// </summary>
        private static void DynamicAssemblyFlagsIsPinned(ref int nextState, ref int exitCode, ref int resumeState, ref InvalidOperationNoValueSurname s, ref object state, CodeIDEPythonComponent run)
        {
            // The platform check runs on every call and is passed along together with
            // pyRuntimeInfo.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            UserProtectedGetTypeInfoCount(pyRuntimeInfo, isWindows);
            // The null test reads pyRuntimeInfo after the call returns. Null gives 0 * 1 + 541 =
            // 541, and non-null gives 542.
            nextState = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 541;
        }
        /// <summary>
        /// Unconditional jump to state 564, the same target as a null result from the DMNdsetArgs
        /// step.
        /// </summary>
        private static List<PyRuntimeInfo> StringToCoTaskMemUniTraceLoggingMetadataCollector(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool cached, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator givenPyExes, ref string path, ref string exe, ref PyRuntimeInfo info, ref string pythonExe, CodeIDEPythonComponent run)
        {
            nextState = 564;
            List<PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Returns default text; only the branch matters. A null or empty variable gives 1 * 2 +
        /// 627 = 629, and anything else gives 627.
        /// </summary>
        private static string outStringBuilderRawDefaultValue(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> tupleParts, ref string t, ref string variable, ref object pyObjType, ref string cat, ref List<string>.Enumerator acType, ref string method, ref string[] methodList, ref int min, ref string maxParams, ref IEnumerator<string> startIndex, ref string functionName, ref IEnumerator<string> iterator, ref string type, ref string unsupportedVersion)
        {
            nextState = (string.IsNullOrEmpty(variable) ? 1 : 0) * 2 + 627;
            string result = default;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 283; the message enumerator and msg are left as they are.
        /// </summary>
        private static void setExternalProcessMgmtsetPercentGroupSizes(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> msg, CodeIDEPythonComponent run)
        {
            nextState = 283;
        }
        /// <summary>
        /// Despite its name, acType is a string list enumerator here. Advancing it gives 1 * -24 +
        /// 655 = 631 when an item exists, and 655 when the list is done.
        /// </summary>
        private static string StreetAddressConstructor(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> tupleParts, ref string t, ref string variable, ref object pyObjType, ref string cat, ref List<string>.Enumerator acType, ref string method, ref string[] methodList, ref int min, ref string maxParams, ref IEnumerator<string> startIndex, ref string functionName, ref IEnumerator<string> iterator, ref string type, ref string unsupportedVersion)
        {
            nextState = (acType.MoveNext() ? 1 : 0) * -24 + 655;
            string result = default;
            return result;
        }
        /// <summary>
        /// Probe step: when the file at full exists the result is 1 * 1 + 20 = 21, and otherwise
        /// 20.
        /// </summary>
        private static void getObjectUrlVTUSERDEFINED(ref int nextState, ref int exitCode, ref int resumeState, ref object candidate, ref string full, ref string full2, ref string full3, ref string context, ref string path1, ref string path2, ref string path3, ref string id, ref string path4, ref string docId, ref string path5, ref string path6, ref string path7, ref string path8, ref string request, ref string response, ref string path9, string RequestType, string CommandType, CodeIDEPythonComponent run)
        {
            nextState = (File.Exists(full) ? 1 : 0) * 1 + 20;
        }
        /// <summary>
        /// Ends the walk over runtime messages by disposing the enumerator and setting exitCode 4.
        /// </summary>
        private static void ArraySubTypeVARFLAGFDEFAULTCOLLELEM(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> msg, CodeIDEPythonComponent run)
        {
            {
                // Assigning the struct enumerator to IDisposable boxes a copy, and Dispose then
                // runs on that copy.
                IDisposable disposable = e;
                disposable.Dispose();
                exitCode = 4;
                return;
            }
        }
        /// <summary>
        /// Compares the PythonExe of run.IsPrimitiveFlush with that of info using
        /// OwnerAwayFromZero, and returns the outcome with exitCode 0. Both objects must be
        /// non-null.
        /// </summary>
        private static bool NetworkShortcutsgetDeploymentManifestBytes(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent run, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            bool result = OwnerAwayFromZero(run.IsPrimitiveFlush.PythonExe, info.PythonExe);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Normalises the Python value into a tuple, so a script that produces a single value and
        /// one that produces several are handled the same way by the following steps.
        /// </summary>
        private static void getindexNotSupportedKeyCollectionSet(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object isSolutionRunning, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> empty, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref object[] inParams, ref int dataAccessType, ref int paramOff, ref object acType, ref Type type, ref object @object, ref MethodInfo methodInfo, ref object[] args, ref MethodInfo method, ref object @object1, ref Type type1, ref object o, ref MethodInfo methodInfo1, ref object[] outParams, ref Py.GILState gil, ref List<PyObject> toDispose2, ref PyDict kvArgs, ref int j, ref bool disposeValue, ref PyTuple args2, ref PyObject pyObject, ref PyTuple argsTuple, ref int paramCount, ref int argIndex, ref PyObject pyObj, ref PythonException ex, ref Exception exception2, CodeIDEPythonComponent run, IGH_DataAccess DA)
        {
            // A value that already is a Python tuple is wrapped as it is; any other value becomes
            // a one-element tuple holding pyObject.
            argsTuple = PyTuple.IsTupleType(pyObject) ? new PyTuple(pyObject) : new PyTuple(new PyObject[] { pyObject });

            // Only the first paramCount positions are used. For example, a 3-item tuple with 2
            // input parameters gives 2, so the extra Python value is ignored; a 1-item tuple with
            // 4 inputs gives 1.
            paramCount = Math.Min((int)argsTuple.Length(), inputParams.Count);

            // argIndex restarts at 0 on every pass, so each binding run reads the tuple from its
            // first item.
            argIndex = 0; // Python args index
            nextState = 260;
        }
        /// <summary>
        /// Takes the current directory from dirs, then branches on a static member of another class
        /// rather than on the directory itself.
        /// </summary>
        private static bool CMSUSAGEPATTERNGetCorrespondingKind(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string s, ref string trimmed, ref HashSet<string> invalidPackageTuple, ref Py.GILState gil, ref object plist, ref object sys, ref object scope, ref object item, ref IEnumerator pathStrings, ref object dll, ref IEnumerator dirs, ref object dir, ref string versionId, ref IDisposable versionDisposable, ref int pathNumber, ref string probe, ref bool result, ref string str, CodeIDEPythonComponent run)
        {
            {
                dir = dirs.Current;

                // A null ExplicitThisInheritedObjectAceType gives 330, and any other value gives 1
                // * 1 + 330 = 331.
                nextState = ((FromCurrentSynchronizationContextSerializationMask.ExplicitThisInheritedObjectAceType == null) ? 0 : 1) * 1 + 330;
                bool result2 = default;
                return result2;
            }
        }
        /// <summary>
        /// Whitespace-only text counts as missing here: a null, empty or blank
        /// submittedPyScriptPath gives 305, and a usable one gives 306.
        /// </summary>
        private static void InternalResolvePtrToStringBSTR(ref int nextState, ref int exitCode, ref int resumeState, ref int s, ref string submittedPyScriptPath, HashSet<string> invalidPackageTuple)
        {
            nextState = (string.IsNullOrWhiteSpace(submittedPyScriptPath) ? 0 : 1) * 1 + 305;
        }
        /// <summary>
        /// Loop body that collects prompt lines from the enumerator e.
        /// </summary>
        private static List<string> wMajorVerNumQueuedByRuntime(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object isSolutionRunning, ref string question, ref List<string> prompt, ref HashSet<string> invalidPackageTuple, ref string[] variables, ref int i, ref string handler, ref List<string>.Enumerator e, ref string dangerousEvents, CodeIDEPythonComponent run)
        {
            // The add happens before advancing, so the value set by the previous step is stored
            // before e moves on.
            prompt.Add(dangerousEvents);
            // When another item exists, 1 * -3 + 734 = 731 repeats the body; when e is exhausted,
            // the result is 734.
            nextState = ((e.MoveNext() ? 1 : 0) * -3 + 734);
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Ends with exitCode 1 and a null string; none of the regex or process values are read in
        /// this step.
        /// </summary>
        private static string MessageSurrogateFilterAttributeTargets(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Process process, ref object item, ref Regex re, ref IEnumerator matches, ref string pattern, ref string match, ref string matchString, ref string matches2, ref string pattern2, ref string match3, ref IDisposable matches3)
        {
            {
                exitCode = 1;
                string result = default;
                return result;
            }
        }
        /// <summary>
        /// Appends openBraces as the final part and returns that same list instance with exitCode
        /// 0, so the caller and the result share one list.
        /// </summary>
        private static List<string> BigEndianUnicodeReturnValueNameAttribute(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> tupleParts, ref bool foundArguments, ref string t, ref object pyObjType, ref IEnumerator<string> startIndex, ref string functionName, ref string methodName, ref string openBraces)
        {
            tupleParts.Add(openBraces);
            List<string> result = tupleParts;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources, with exitCode 0.
        /// </summary>
        private static Bitmap OpenWriteAddConnectAccess(ref int nextState, ref int exitCode, ref int resumeState)
        {
            Bitmap result = Properties.Resources.PythonCartoon2;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// One pass over the regex matches, recording a parameter's type and default under its name
        /// in allAnnotations.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> OpenExistingResultGetAddMethod(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string trimmed, ref string[] texts, ref object pyObj, ref string pyObjType, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator, ref object item4, ref object orig, ref string rawName, ref Dictionary<string, (string Type, string Default)> allAnnotations, ref Regex re, ref IEnumerator matchEnumerator, ref string paramName, ref string paramType, ref string paramDefault, ref IDisposable matches, ref Dictionary<string, (string, string)> allAnnotations2, ref bool sawKeyword, ref string[] lines, ref int i, ref string line, ref Match match2, ref int k, ref int code, ref int max, ref int first, ref object m, ref string NL, ref string pydefs, ref bool added, ref string edited, ref string decorator, ref List<string> defBlocks, ref object defs, ref object dec, ref object defBlock, ref object out2, ref List<string> rows, ref object ins, ref object unins, ref IEnumerator fullLine, ref object trimLine, ref int index, ref string suspect, ref bool found, ref string suspectName, CodeIDEPythonComponent run)
        {
            {
                // The non-generic enumerator yields object, so the cast assumes it enumerates
                // Match items.
                var current = (Match)matchEnumerator.Current;
                paramName = current.Groups[1].Value;
                paramType = current.Groups[2].Value;
                paramDefault = current.Groups[3].Value;
                // Groups 1, 2 and 3 supply the name, the type and the default, and they fill the
                // dictionary's named Type and Default tuple elements.
                allAnnotations[paramName] = (paramType, paramDefault);

                // When more matches remain, 1 * -2 + 77 = 75 repeats this pass; otherwise the
                // result is 77.
                nextState = ((matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77);
                List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default;
                return result;
            }
        }
        private static void GenerateManifestAddHours(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent run)
        {
            // The two objects are released in a fixed order, and the first one's field is cleared
            // once it is disposed. A null at either step branches away (453 or 454) before the
            // remaining fields are cleared, so the nulling at the end only happens after both have
            // been disposed.
            PyObject gil = run.AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION;
            if (gil == null)
            {
                nextState = 453;
                return;
            }

            ((IDisposable)gil).Dispose();
            run.AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION = null;

            PyObject plist = run.VoidTaskResultThrowHelper;
            if (plist == null)
            {
                nextState = 454;
                return;
            }

            ((IDisposable)plist).Dispose();

            // ModifierInternalFE is only cleared here, not disposed, so after exitCode 0 all three
            // fields are null.
            run.ModifierInternalFE = null;
            run.AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION = null;
            run.VoidTaskResultThrowHelper = null;
            exitCode = 0;
        }
        /// <summary>
        /// Unconditional jump to state 707; the list returned is default.
        /// </summary>
        private static List<string> LdargAssemblyAttributesGoHereSM(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> tupleParts, ref bool foundArguments, ref string t, ref object pyObjType, ref IEnumerator<string> startIndex, ref string functionName, ref string methodName, ref string openBraces)
        {
            nextState = 707;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 172.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> URLStringGetNextTextElement(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string trimmed, ref string[] texts, ref object pyObj, ref string pyObjType, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator, ref object item4, ref object orig, ref string rawName, ref Dictionary<string, (string Type, string Default)> allAnnotations, ref Regex re, ref IEnumerator matchEnumerator, ref string paramName, ref string paramType, ref string paramDefault, ref IDisposable matches, ref Dictionary<string, (string, string)> allAnnotations2, ref bool sawKeyword, ref string[] lines, ref int i, ref string line, ref Match match2, ref int k, ref int code, ref int max, ref int first, ref object m, ref string NL, ref string pydefs, ref bool added, ref string edited, ref string decorator, ref List<string> defBlocks, ref object defs, ref object dec, ref object defBlock, ref object out2, ref List<string> rows, ref object ins, ref object unins, ref IEnumerator fullLine, ref object trimLine, ref int index, ref string suspect, ref bool found, ref string suspectName, CodeIDEPythonComponent run)
        {
            {
                nextState = 172;
                List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default;
                return result;
            }
        }
        /// <summary>
        /// Mirror of the earlier pyRuntimeInfo test, with the cases swapped: non-null gives 539,
        /// and null gives 0 * 0 + 1 * 1 + 539 = 540.
        /// </summary>
        private static void setGrantedSetGetEnvoyChainForProxy(ref int nextState, ref int exitCode, ref int resumeState, ref InvalidOperationNoValueSurname s, ref object state, CodeIDEPythonComponent run)
        {
            nextState = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 539;
        }
        /// <summary>
        /// Pauses with exitCode 5 and records 303 as the resume point; process is not used.
        /// </summary>
        private static void SetAddOnMethodWaitForFullGCComplete(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, Process process)
        {
            exitCode = 5;
            resumeState = 303;
        }
        /// <summary>
        /// Because unins is dynamic here, the null comparison is bound at run time. Null gives 1 *
        /// 18 + 162 = 180, and anything else gives 162.
        /// </summary>
        private static List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> FormatLiteralsgetOaepSHA(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string trimmed, ref string[] texts, ref object pyObj, ref string pyObjType, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator, ref object item4, ref object orig, ref string rawName, ref Dictionary<string, (string Type, string Default)> allAnnotations, ref Regex re, ref IEnumerator matchEnumerator, ref string paramName, ref string paramType, ref string paramDefault, ref IDisposable matches, ref Dictionary<string, (string, string)> allAnnotations2, ref bool sawKeyword, ref string[] lines, ref int i, ref string line, ref Match match2, ref int k, ref int code, ref int max, ref int first, ref object m, ref string NL, ref string pydefs, ref bool added, ref string edited, ref string decorator, ref List<string> defBlocks, ref object defs, ref object dec, ref object defBlock, ref object out2, ref List<string> rows, ref object ins, ref dynamic unins, ref IEnumerator fullLine, ref object trimLine, ref int index, ref string suspect, ref bool found, ref string suspectName, CodeIDEPythonComponent run)
        {
            nextState = ((unins == null) ? 1 : 0) * 18 + 162;
            List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default;
            return result;
        }
        /// <summary>
        /// Probe step: when path3 exists the result is 31, and otherwise 30.
        /// </summary>
        private static void IsBitProcessCausalityTraceLevel(ref int nextState, ref int exitCode, ref int resumeState, ref object candidate, ref string full, ref string full2, ref string full3, ref string context, ref string path1, ref string path2, ref string path3, ref string id, ref string path4, ref string docId, ref string path5, ref string path6, ref string path7, ref string path8, ref string request, ref string response, ref string path9, string RequestType, string CommandType, CodeIDEPythonComponent run)
        {
            nextState = (File.Exists(path3) ? 1 : 0) * 1 + 30;
        }
        /// <summary>
        /// pyRuntimeInfo must be non-null at this point, or reading PythonExe throws. A blank or
        /// missing PythonExe gives 362, and a set one gives 363.
        /// </summary>
        private static string GetCultureInfoWaitSleepJoin(ref int nextState, ref int exitCode, ref int resumeState, ref object candidate, ref string full, ref Process pidFile, ref Process script, ref Task<string> stdoutTask, ref Task<string> stderrTask, ref string changeReason, ref string preview, CodeIDEPythonComponent run)
        {
            nextState = ((string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) ? 0 : 1) * 1 + 362;
            string result = default;
            return result;
        }
        /// <summary>
        /// Ends with exitCode 6 and a false result; none of the bounding box or property values are
        /// read.
        /// </summary>
        private static bool CursorVisibleOaep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref PyObject outProp, ref Py.GILState gil, ref PyObject paramProp, ref object acType, ref BoundingBox worldBbox, ref object paramType, ref bool isAny, ref BoundingBox bbox, CodeIDEPythonComponent run)
        {
            {
                exitCode = 6;
                bool result = default;
                return result;
            }
        }
    }
}
