/*
 * Holds individual steps of several routines in the Python code component: joining a sorted set of
 * names, scanning lines and file names, checking the Python runtime's version and process bitness,
 * looking up names through Python, copying Python results to Grasshopper outputs, rebuilding
 * output parameters and relaying runtime messages. Each step is a static method that receives the
 * routine's working variables by reference, does one small piece of work, and picks what runs next
 * by writing an integer to state, or to resumeState and finallyState for resume points and finally
 * handling. Two-way branches use the pattern (condition ? 1 : 0) * k + base, so one boolean
 * chooses between two step numbers. Besides the ref variables, steps share the static fields
 * pyRuntimeInfo and pyExePath and several static fields whose null checks pick the next step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using static GhostWriter.Properties.getParentWindowHandlegetKeySpec;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the loop over names. It records resume point 4 and sends finally handling to step
        /// 688, and leaves state and done untouched. The false it returns does not carry the joined
        /// result; that comes through the joined reference.
        /// </summary>
        private static bool ExitSortedNamesLoop(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref string joined, ref object separatorChars, ref HashSet<string> names, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional options, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool done, CodeIDEPythonComponent component)
        {
            resumeState = 4;
            finallyState = 688;
            return false;
        }

        /// <summary>
        /// Produces the final joined text. It sorts every name in the set by the key the selector
        /// delegate returns, joins them with a single separator character, and then marks the
        /// routine done with resume point 3 and finally step 607.
        /// </summary>
        private static bool JoinSortedNames(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref string code, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object separatorChars, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref IEnumerator innerEnumerator, ref object pyValue, ref string itemText, ref IDisposable disposable, ref int index, ref string name, ref bool done, ref string joined, CodeIDEPythonComponent component)
        {
            // Because reference aliases the caller's joined variable, the assignment below writes
            // straight into the routine's shared result and needs no separate copy-back.
            ref string reference = ref joined;
            char[] chars = new char[1];
            // Storing the array in separatorChars before its element is set keeps the same array
            // visible to later steps. The separator string below is built from this array after it
            // is filled.
            separatorChars = chars;
            ((char[])separatorChars)[0] = (char)(230 ^ 236);
            // StringComparer.Ordinal compares the keys by character code and ignores culture, so
            // for example "Zeta" sorts before "alpha". An empty set joins to an empty string, and
            // duplicate names cannot occur because the source is a HashSet.
            reference = string.Join(new string(chars), Enumerable.OrderBy(names, new Func<string, string>(PopulateDefaultValuesCalli.DeliverClientContextToServerContextgetResponseXmlElementName.ReversePARAMFLAGFLCID), StringComparer.Ordinal));
            // Setting done lets the rest of the routine see that the join has finished before the
            // finally step at 607 runs.
            done = true;
            resumeState = 3;
            finallyState = 607;
            return false;
        }

        /// <summary>
        /// Only sets resume point 3 and returns null. state is not changed, so the next step is
        /// whatever the routine had already chosen.
        /// </summary>
        private static string EnterLineLoop(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<string> lines, ref string text, ref string result, ref object chars, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string word, ref IEnumerator<string> wordEnumerator, ref string fileName, ref string extension)
        {
            resumeState = 3;
            string value = default;
            return value;
        }

        /// <summary>
        /// Resets message to an empty string before the architecture check so later steps never see
        /// text from an earlier run. It then branches on the bitness of the current process.
        /// </summary>
        private static bool CheckProcessArchitecture(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref Version version, ref Version minimumVersion, ref string message, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            ref string reference = ref message;
            char[] empty = new char[0];
            chars = empty;
            reference = new string(empty);
            // A 64-bit process gives 1 * 1 + 527 = 528 and a 32-bit process gives 527, so each
            // bitness continues at its own step.
            int num = (Environment.Is64BitProcess ? 1 : 0) * 1 + 527;
            state = num;
            return default;
        }

        /// <summary>
        /// Branches on whether an earlier match step set found: true gives 0 * 2 + 73 = 73, and
        /// false gives 1 * 2 + 73 = 75.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> CheckMatchFound(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<SimpleXmlFormataddEventSourceCreated> results, ref string code, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref Dictionary<string, (string Type, string Color)> typeMap, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string color, ref IDisposable disposable, ref Dictionary<string, (string Type, string Color)> typeMapCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int limit, ref object buffer, ref string description, ref string defaultValue, ref bool isList, ref string access, ref string hint, ref List<string> hints, ref object pyHelp, ref object pyDoc, ref object pyAttrs, ref object pyAttr, ref List<string> names, ref object pyNames, ref object pyNameResult, ref IEnumerator nameEnumerator, ref object nameItem, ref int count, ref string text, ref bool flag, ref string suffix, CodeIDEPythonComponent component)
        {
            int num = (found ? 0 : 1) * 2 + 73;
            state = num;
            return default;
        }

        /// <summary>
        /// Guards cleanup of the name enumerator. The enumerator can still be null if the routine
        /// left before creating it.
        /// </summary>
        private static bool CheckNameEnumerator(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref string joined, ref object separatorChars, ref HashSet<string> names, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional options, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool done, CodeIDEPythonComponent component)
        {
            // A live enumerator leads to step 686 and a null one to 687, so the null case can skip
            // disposal.
            int num = ((nameEnumerator != null) ? 0 : 1) * 1 + 686;
            state = num;
            return false;
        }

        /// <summary>
        /// Checks whether fileName ends with a fixed three-character suffix built here character by
        /// character, and branches on the answer. fileName must not be null, because EndsWith is
        /// called on it directly.
        /// </summary>
        private static string CheckFileExtension(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref List<string> lines,
            ref string text,
            ref string result,
            ref object chars,
            ref string line,
            ref List<string>.Enumerator lineEnumerator,
            ref string current,
            ref string[] parts,
            ref int index,
            ref string part,
            ref IEnumerator<string> partEnumerator,
            ref string word,
            ref IEnumerator<string> wordEnumerator,
            ref string fileName,
            ref string extension)
        {
            // Reads fileName into a local so the test below works on the value as it stands when
            // this step starts.
            string value = fileName;
            object obj = new char[3];
            chars = obj;
            ((char[])chars)[0] = (char)(226 ^ 204);
            ((char[])chars)[1] = (char)(112 ^ 0);
            ((char[])chars)[2] = (char)(131 ^ 250);
            // String.EndsWith(string) compares using the current culture. A match gives 1 * 1 +
            // 405 = 406, and no match gives 405.
            int num = (value.EndsWith(new string((char[])chars)) ? 1 : 0) * 1 + 405;
            state = num;
            return default;
        }

        /// <summary>
        /// Runs one name lookup by invoking the Target delegate stored on a static field. The field
        /// itself is passed as the first argument and pyNames as the second, and the result is kept
        /// in pyNameResult for later steps.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> InvokeNameLookup(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<SimpleXmlFormataddEventSourceCreated> results, ref string code, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref Dictionary<string, (string Type, string Color)> typeMap, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string color, ref IDisposable disposable, ref Dictionary<string, (string Type, string Color)> typeMapCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int limit, ref object buffer, ref string description, ref string defaultValue, ref bool isList, ref string access, ref string hint, ref List<string> hints, ref object pyHelp, ref object pyDoc, ref object pyAttrs, ref object pyAttr, ref List<string> names, ref object pyNames, ref object pyNameResult, ref IEnumerator nameEnumerator, ref object nameItem, ref int count, ref string text, ref bool flag, ref string suffix, CodeIDEPythonComponent component)
        {
            // The result is stored by ref before any branching, so whichever of the two next steps
            // runs can use it.
            object obj = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GCCollectionModeGetNonZeroBytes.Target(SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GCCollectionModeGetNonZeroBytes, pyNames);
            pyNameResult = obj;
            int num;
            // Picks the next step by whether the static field CaseInsensitiveReportEvent is
            // already set: null leads to 148 and non-null to 149.
            if (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.CaseInsensitiveReportEvent == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 148;
            state = num2;
            return default;
        }

        /// <summary>
        /// Enters the loop over runtime messages. It sets resume point 3 and sends finally handling
        /// to step 298, which handles the end of the message enumeration.
        /// </summary>
        private static void EnterMessageLoop(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            resumeState = 3;
            finallyState = 298;
        }

        /// <summary>
        /// Starts the version-match routine by clearing the resume point to 0 and returning false.
        /// No match has been read yet, and version stays as the caller passed it.
        /// </summary>
        private static bool InitVersionMatch(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref Match match, ref Version version, string text)
        {
            bool result = false;
            resumeState = 0;
            return result;
        }

        /// <summary>
        /// Takes one item out of the Python result tuple at outputIndex and keeps it in outputValue
        /// for the conversion step at 267. outputIndex must already refer to a position inside
        /// outputTuple.
        /// </summary>
        private static void ReadOutputItem(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref object chars,
            ref List<SimpleXmlFormataddEventSourceCreated> inputs,
            ref List<SimpleXmlFormataddEventSourceCreated> outputs,
            ref object[] args,
            ref int inputIndex,
            ref int inputCount,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo convertMethod,
            ref object[] convertArgs,
            ref MethodInfo castMethod,
            ref object listValue,
            ref Type listType,
            ref object listInstance,
            ref MethodInfo addMethod,
            ref object[] addArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int localIndex,
            ref bool hasResult,
            ref PyTuple resultTuple,
            ref PyObject pyResult,
            ref PyTuple outputTuple,
            ref int outputCount,
            ref int outputIndex,
            ref PyObject outputValue,
            ref PythonException pythonException,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            PyObject pyObject = outputTuple[outputIndex];
            outputValue = pyObject;
            state = 267;
        }

        /// <summary>
        /// Bounds test for the index-driven loop over parts.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> CheckIndexInRange(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<SimpleXmlFormataddEventSourceCreated> results, ref string code, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref Dictionary<string, (string Type, string Color)> typeMap, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string color, ref IDisposable disposable, ref Dictionary<string, (string Type, string Color)> typeMapCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int limit, ref object buffer, ref string description, ref string defaultValue, ref bool isList, ref string access, ref string hint, ref List<string> hints, ref object pyHelp, ref object pyDoc, ref object pyAttrs, ref object pyAttr, ref List<string> names, ref object pyNames, ref object pyNameResult, ref IEnumerator nameEnumerator, ref object nameItem, ref int count, ref string text, ref bool flag, ref string suffix, CodeIDEPythonComponent component)
        {
            // When limit is less than index the result is 1 * -10 + 92 = 82, otherwise 92. For
            // example, index 5 and limit 3 go to step 82, and index 2 and limit 3 go to step 92.
            int num = ((limit < index) ? 1 : 0) * -10 + 92;
            state = num;
            return default;
        }

        /// <summary>
        /// Compares the required minimum Python version against 1.1.1. Version compares its
        /// components in order, so 1.1 (which has no build part) counts as lower than 1.1.1.
        /// </summary>
        private static bool CheckMinimumVersion(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref Version version, ref Version minimumVersion, ref string message, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // A minimum below 1.1.1 gives step 536, and 1.1.1 or higher gives 537.
            int num = ((minimumVersion < new Version(1, 1, 1)) ? 0 : 1) * 1 + 536;
            state = num;
            return default;
        }

        /// <summary>
        /// Advances the name enumerator and branches on whether another name is available.
        /// </summary>
        private static bool MoveNextName(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref string joined, ref object separatorChars, ref HashSet<string> names, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional options, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool done, CodeIDEPythonComponent component)
        {
            // MoveNext returning true gives 1 * -4 + 684 = 680, which continues the loop. At the
            // end of the sequence it gives 684, which leaves the loop.
            int num = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 684;
            state = num;
            return default;
        }

        /// <summary>
        /// Cleanup step for the non-generic name enumerator. IEnumerator does not itself extend
        /// IDisposable, so the step casts with as and checks the result before any disposal.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> CheckEnumeratorDisposable(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref List<SimpleXmlFormataddEventSourceCreated> results,
            ref string code,
            ref string[] lines,
            ref object chars,
            ref string line,
            ref Py.GILState gil,
            ref object pyModule,
            ref object pyResult,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string itemText,
            ref Dictionary<string, (string Type, string Color)> typeMap,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string typeName,
            ref string color,
            ref IDisposable disposable,
            ref Dictionary<string, (string Type, string Color)> typeMapCopy,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int index,
            ref int start,
            ref int end,
            ref int limit,
            ref object buffer,
            ref string description,
            ref string defaultValue,
            ref bool isList,
            ref string access,
            ref string hint,
            ref List<string> hints,
            ref object pyHelp,
            ref object pyDoc,
            ref object pyAttrs,
            ref object pyAttr,
            ref List<string> names,
            ref object pyNames,
            ref object pyNameResult,
            ref IEnumerator nameEnumerator,
            ref object nameItem,
            ref int count,
            ref string text,
            ref bool flag,
            ref string suffix,
            CodeIDEPythonComponent component)
        {
            // The cast result is kept in the shared disposable variable so the next step can
            // dispose the same object without casting again.
            IDisposable enumeratorDisposable = nameEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            int num2;
            // A disposable enumerator leads to step 163 and a non-disposable one to 164.
            if (disposable != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int num3 = num2 * 1 + 163;
            state = num3;
            return default;
        }

        /// <summary>
        /// Parses runtimeInfo.PythonVersion into version. Version.TryParse needs two to four
        /// numeric parts, so "3.11.4" parses, while "3", "3.12.0rc1" or null all fail and leave
        /// version null.
        /// </summary>
        private static bool ParsePythonVersion(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref Version version, ref Version minimumVersion, ref string message, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // A failed parse gives 1 * 2 + 531 = 533, and a successful one gives 531.
            int num = ((!Version.TryParse(runtimeInfo.PythonVersion, out version)) ? 1 : 0) * 2 + 531;
            state = num;
            return default;
        }

        /// <summary>
        /// Copies the interpreter path from the static runtime info into the static pyExePath and
        /// sets resume point 0. pyRuntimeInfo must be non-null at this point, because it is
        /// dereferenced directly.
        /// </summary>
        private static void ReadPythonExePath(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref string exePath, ref SetNumberOfFramesReflectionRestrictedMemberAccess closure, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            resumeState = 0;
        }

        /// <summary>
        /// Starts a fresh, empty names list before the lookup, so names gathered in an earlier run
        /// never carry over.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> CreateNameList(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref List<SimpleXmlFormataddEventSourceCreated> results,
            ref string code,
            ref string[] lines,
            ref object chars,
            ref string line,
            ref Py.GILState gil,
            ref object pyModule,
            ref object pyResult,
            ref object pyItems,
            ref IEnumerator pyEnumerator,
            ref object pyItem,
            ref object pyValue,
            ref string itemText,
            ref Dictionary<string, (string Type, string Color)> typeMap,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string typeName,
            ref string color,
            ref IDisposable disposable,
            ref Dictionary<string, (string Type, string Color)> typeMapCopy,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int index,
            ref int start,
            ref int end,
            ref int limit,
            ref object buffer,
            ref string description,
            ref string defaultValue,
            ref bool isList,
            ref string access,
            ref string hint,
            ref List<string> hints,
            ref object pyHelp,
            ref object pyDoc,
            ref object pyAttrs,
            ref object pyAttr,
            ref List<string> names,
            ref object pyNames,
            ref object pyNameResult,
            ref IEnumerator nameEnumerator,
            ref object nameItem,
            ref int count,
            ref string text,
            ref bool flag,
            ref string suffix,
            CodeIDEPythonComponent component)
        {
            // The new list is assigned by ref, so the caller's names variable points at it from
            // here on.
            List<string> list = (names = new List<string>());
            // Branches on whether the static field TypeIdentifierAttributeSYSMAC is already set:
            // null gives 139 and non-null gives 140.
            int num = ((SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.TypeIdentifierAttributeSYSMAC == null) ? 0 : 1) * 1 + 139;
            state = num;
            return default;
        }

        /// <summary>
        /// Checks whether the GIL state object exists before the step that releases it.
        /// </summary>
        private static void CheckGilAcquired(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref object chars,
            ref List<SimpleXmlFormataddEventSourceCreated> inputs,
            ref List<SimpleXmlFormataddEventSourceCreated> outputs,
            ref object[] args,
            ref int inputIndex,
            ref int inputCount,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo convertMethod,
            ref object[] convertArgs,
            ref MethodInfo castMethod,
            ref object listValue,
            ref Type listType,
            ref object listInstance,
            ref MethodInfo addMethod,
            ref object[] addArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int localIndex,
            ref bool hasResult,
            ref PyTuple resultTuple,
            ref PyObject pyResult,
            ref PyTuple outputTuple,
            ref int outputCount,
            ref int outputIndex,
            ref PyObject outputValue,
            ref PythonException pythonException,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // An acquired GIL state (non-null) leads to step 286, and a null one to 287, so the
            // release is skipped when the lock was never taken.
            int num = ((gil != null) ? 0 : 1) * 1 + 286;
            state = num;
        }

        /// <summary>
        /// One pass of the loop over the entries of a PATH-style list. It trims the current entry,
        /// asks the component for the candidate paths belonging to that entry, and appends them to
        /// the running candidates list.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CollectPathCandidates(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref bool found,
            ref List<string> candidates,
            ref string output,
            ref object chars,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref List<string> entryCandidates,
            ref List<string> otherCandidates,
            ref IEnumerator<string> candidateEnumerator,
            ref string candidate,
            ref string version,
            ref CodeIDEPythonComponent.PyRuntimeInfo info,
            ref string exePath,
            ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo,
            string pathVariable,
            CodeIDEPythonComponent component)
        {
            // Trimming removes surrounding whitespace, so an entry such as " C:\\Tools " is looked
            // up by its bare directory.
            string text = entry.Trim();
            trimmedEntry = text;
            // AddRange below throws ArgumentNullException if this call returns null, so the lookup
            // must return a list, even an empty one.
            List<string> list = component.ResourceTypeResourcesDependencyEventItfInfo(trimmedEntry);
            entryCandidates = list;
            candidates.AddRange(entryCandidates);
            int num = entryIndex + 1;
            entryIndex = num;
            // entryIndex is advanced before the test. For example, with 3 entries an index that
            // moves from 1 to 2 gives 1 * -4 + 488 = 484 and loops again, while moving from 2 to 3
            // gives 488 and ends the loop.
            int num2 = ((entryIndex < entries.Length) ? 1 : 0) * -4 + 488;
            state = num2;
            return default;
        }

        /// <summary>
        /// Moves the routine to step 168 and returns null. The routine's real result travels
        /// through the results reference, not through this return value.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> JumpToResultStep(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<SimpleXmlFormataddEventSourceCreated> results, ref string code, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref Dictionary<string, (string Type, string Color)> typeMap, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string color, ref IDisposable disposable, ref Dictionary<string, (string Type, string Color)> typeMapCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int limit, ref object buffer, ref string description, ref string defaultValue, ref bool isList, ref string access, ref string hint, ref List<string> hints, ref object pyHelp, ref object pyDoc, ref object pyAttrs, ref object pyAttr, ref List<string> names, ref object pyNames, ref object pyNameResult, ref IEnumerator nameEnumerator, ref object nameItem, ref int count, ref string text, ref bool flag, ref string suffix, CodeIDEPythonComponent component)
        {
            List<SimpleXmlFormataddEventSourceCreated> result = default;
            state = 168;
            return result;
        }

        /// <summary>
        /// Sends the document routine straight to step 652 and leaves every ref variable unchanged.
        /// </summary>
        private static void JumpToDocumentStep(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref string code,
            ref string text,
            ref Py.GILState gil,
            ref object scope,
            ref object locals,
            ref RhinoDoc rhinoDocument,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception error,
            CodeIDEPythonComponent component)
        {
            state = 652;
        }

        /// <summary>
        /// Loop test that compares inputIndex with the number of entries in the component's
        /// PushpushgetHasInfo list.
        /// </summary>
        private static void CheckOutputIndex(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref object chars,
            ref List<SimpleXmlFormataddEventSourceCreated> inputs,
            ref List<SimpleXmlFormataddEventSourceCreated> outputs,
            ref object[] args,
            ref int inputIndex,
            ref int inputCount,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo convertMethod,
            ref object[] convertArgs,
            ref MethodInfo castMethod,
            ref object listValue,
            ref Type listType,
            ref object listInstance,
            ref MethodInfo addMethod,
            ref object[] addArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int localIndex,
            ref bool hasResult,
            ref PyTuple resultTuple,
            ref PyObject pyResult,
            ref PyTuple outputTuple,
            ref int outputCount,
            ref int outputIndex,
            ref PyObject outputValue,
            ref PythonException pythonException,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // An index still inside the list gives 1 * -12 + 250 = 238. An index at or past the
            // count gives 250. An empty list therefore always goes to 250.
            int num = ((inputIndex < component.PushpushgetHasInfo.Count) ? 1 : 0) * -12 + 250;
            state = num;
        }

        /// <summary>
        /// Sets resume point 0 and returns null, leaving the line list, the enumerators and state
        /// unchanged.
        /// </summary>
        private static string ResetLineState(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref List<string> lines,
            ref string text,
            ref string result,
            ref object chars,
            ref string line,
            ref List<string>.Enumerator lineEnumerator,
            ref string current,
            ref string[] parts,
            ref int index,
            ref string part,
            ref IEnumerator<string> partEnumerator,
            ref string word,
            ref IEnumerator<string> wordEnumerator,
            ref string fileName,
            ref string extension)
        {
            resumeState = 0;
            return null;
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has been filled in yet.
        /// </summary>
        private static string CheckRuntimeInfo(ref int state, ref int resumeState, ref int finallyState, ref object chars, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Existing runtime info leads to step 609. A null value leads to 610, the path that
            // has to obtain it.
            int num = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 609;
            state = num;
            return default;
        }

        /// <summary>
        /// Picks the next step by whether the static field ThreadPoolGlobalsSave is already set:
        /// null gives 592 and non-null gives 593.
        /// </summary>
        private static bool CheckNameSelector(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref string code, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object separatorChars, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref IEnumerator innerEnumerator, ref object pyValue, ref string itemText, ref IDisposable disposable, ref int index, ref string name, ref bool done, ref string joined, CodeIDEPythonComponent component)
        {
            int num = ((GenericMethodUCOMIStream.ThreadPoolGlobalsSave == null) ? 0 : 1) * 1 + 592;
            state = num;
            return default;
        }

        /// <summary>
        /// Copies propertyType into result, sets resume point 5 and routes finally handling to step
        /// 365. The returned value is not the property type; callers read it from result.
        /// </summary>
        private static string CopyPropertyType(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref uint flags,
            ref uint size,
            ref nint handle,
            ref string propertyType,
            ref string text,
            ref object chars,
            ref string result)
        {
            result = propertyType;
            resumeState = 5;
            finallyState = 365;
            return default;
        }

        /// <summary>
        /// Only records resume point 4 for the process-output routine and returns null, without
        /// touching state.
        /// </summary>
        private static string EnterProcessOutputStep(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            Exception exception,
            ref Process process,
            ref object chars,
            ref Regex regex,
            ref IEnumerator matchEnumerator,
            ref string target,
            ref string output,
            ref string line,
            ref string name,
            ref string value,
            ref string result,
            ref IDisposable disposable)
        {
            resumeState = 4;
            return default;
        }

        /// <summary>
        /// Swaps the output parameter at outputIndex for a new one of outputType. The new parameter
        /// takes its name, description and access from the definition at definitionIndex, and the
        /// step then moves on to 211.
        /// </summary>
        private static void ReplaceOutputParameter(
            ref int state,
            ref int resumeState,
            ref int finallyState,
            ref List<SimpleXmlFormataddEventSourceCreated> inputs,
            ref List<SimpleXmlFormataddEventSourceCreated> outputs,
            ref int inputIndex,
            ref int inputCount,
            ref Type inputType,
            ref IGH_Param oldInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int definitionIndex,
            ref Type outputType,
            ref IGH_Param newOutput,
            ref IGH_Param oldOutput,
            ref object chars,
            CodeIDEPythonComponent component)
        {
            // The old parameter is removed first, so registering the new one at the same
            // outputIndex puts it back in the same slot and the output order stays the same.
            // recompute: true asks Grasshopper to recompute after the removal.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], recompute: true);
            // outputType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise Activator throws MissingMethodException or the cast throws
            // InvalidCastException.
            IGH_Param iGH_Param = (IGH_Param)Activator.CreateInstance(outputType);
            newOutput = iGH_Param;
            newOutput.Name = component.PushpushgetHasInfo[definitionIndex].Name;
            // NickName is taken from the definition's Name as well, so the short label and the
            // full name are identical.
            newOutput.NickName = component.PushpushgetHasInfo[definitionIndex].Name;
            newOutput.Description = component.PushpushgetHasInfo[definitionIndex].Description;
            newOutput.Access = component.PushpushgetHasInfo[definitionIndex].Access;
            // Registering at outputIndex rather than appending keeps the parameter where the old
            // one stood.
            component.Params.RegisterOutputParam(newOutput, outputIndex);
            state = 211;
        }

        /// <summary>
        /// Branches on whether the static field KeyContainerPermissionFlagsGetMilliseconds is set:
        /// null gives 166 and non-null gives 167.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> CheckTypeMapSite(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<SimpleXmlFormataddEventSourceCreated> results, ref string code, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string itemText, ref Dictionary<string, (string Type, string Color)> typeMap, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string color, ref IDisposable disposable, ref Dictionary<string, (string Type, string Color)> typeMapCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int limit, ref object buffer, ref string description, ref string defaultValue, ref bool isList, ref string access, ref string hint, ref List<string> hints, ref object pyHelp, ref object pyDoc, ref object pyAttrs, ref object pyAttr, ref List<string> names, ref object pyNames, ref object pyNameResult, ref IEnumerator nameEnumerator, ref object nameItem, ref int count, ref string text, ref bool flag, ref string suffix, CodeIDEPythonComponent component)
        {
            int num2 = ((SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.KeyContainerPermissionFlagsGetMilliseconds == null) ? 0 : 1) * 1 + 166;
            state = num2;
            return default;
        }

        /// <summary>
        /// Loop body that forwards one queued (level, text) pair to the component as a Grasshopper
        /// runtime message. The enumerator must already have been advanced once before this step,
        /// because List enumerator Current is default (null) before the first MoveNext, and reading
        /// Item1 would then throw.
        /// </summary>
        private static void AddRuntimeMessageStep(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messageEnumerator.Current;
            message = current;
            // Item1 carries the message level (for example a warning or an error) and Item2 its
            // text, and both go to AddRuntimeMessage unchanged.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // Another message available gives 1 * -2 + 296 = 294, which repeats this step. The end
            // of the list gives 296.
            int num = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 296;
            state = num;
        }

        /// <summary>
        /// Tests the Python object with IsInstance against the type held in a static field, to
        /// choose how the value is turned into output data.
        /// </summary>
        private static void CheckPyObjectType(ref int state, ref int resumeState, ref int finallyState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object converted, PyObject pyObject, IGH_DataAccess dataAccess, int outputIndex)
        {
            // An instance of that type gives step 300. Anything else gives 1 * 9 + 300 = 309,
            // which is a different conversion path.
            int num = (pyObject.IsInstance(getGenericParameterAttributesICompatibleFrameworksMetadataEntry) ? 0 : 1) * 9 + 300;
            state = num;
        }
    }
}
