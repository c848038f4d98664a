/*
 * Holds small static step functions for a state machine that prepares and runs Python code in a
 * Grasshopper component through Python.NET: finding a Python runtime and its DLL, scanning files
 * and lines, rewriting script code, invoking a cached Python callable and clearing cached objects.
 * Each function receives the machine's working variables by ref, does one short action, and then
 * either writes the next position into state or sets step and target. Two-way branches are encoded
 * as arithmetic on a 0/1 flag plus a base number, so both outcomes are adjacent state numbers.
 * Values set by one step survive only because the same ref variables are passed to every step.
 * Shared data lives on the component instance and in the static pyRuntimeInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Rhino;
using Python.Runtime;
using Grasshopper.Kernel.Data;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;
using GH_IO.Serialization;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the code-rewriting pass by resetting its working variables and moving to state
        /// 88. The replacement map is a fresh empty dictionary rather than a cleared one, so any
        /// dictionary the caller still holds keeps its old entries. The changed flag starts false,
        /// and codeLines and lineIndex begin at the first line. Splitting on '\n' alone means text
        /// with "\r\n" endings leaves a trailing '\r' on each line. For example, "a\r\nb" gives
        /// "a\r" and "b". A null code string throws here before state is written. The return value
        /// is always default; the real outputs are the ref variables.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> ApplicationStateDispositiongetNumberGroupSeparator(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            Dictionary<string, (string, string)> newReplacements = new Dictionary<string, (string, string)>();
            replacements = newReplacements;
            bool notChanged = false;
            changed = notChanged;
            // Split keeps empty entries, so a trailing newline yields a final empty line and an
            // empty string yields one empty line.
            string[] splitLines = code.Split('\n');
            codeLines = splitLines;
            int firstIndex = 0;
            lineIndex = firstIndex;
            state = 88;
            return default;
        }

        /// <summary>
        /// Returns the component's stored string as this step's result and sets step to 0. Unlike
        /// most steps here, it returns a real value rather than default and does not touch state or
        /// target.
        /// </summary>
        private static string UnsafeToStringArraygetClassType(ref int state, ref int step, ref int target, ref object value, ref string text, CodeIDEPythonComponent component)
        {
            string result = component.IsFromThisProcessSyncSortedList;
            step = 0;
            return result;
        }

        /// <summary>
        /// Releases the enumerator's disposable wrapper and sets step to 4. It leaves state and
        /// target unchanged. A null disposable throws NullReferenceException, so this step relies
        /// on an earlier step having stored a non-null value. It has the same body as the other two
        /// disposal steps in this file that use the same parameter list.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> HasNeutralResourcesgetErrorCode(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            step = 4;
            return default;
        }

        /// <summary>
        /// Takes the file name from a full path and branches on whether the regex matches it.
        /// Path.GetFileName keeps only the text after the last directory separator, so
        /// "dir/sub/lib.dll" is tested as "lib.dll". The directory part can therefore never affect
        /// the match. The fileName ref variable keeps the extracted name for later steps.
        /// </summary>
        private static string NextDoubleSEPEnd(ref int state, ref int step, ref int target, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref IDisposable disposable)
        {
            string name = Path.GetFileName(path);
            fileName = name;
            int noMatch;
            if (pattern.IsMatch(fileName)) noMatch = 0; else
            {
                noMatch = 1;
            }
            // A match gives 0*1+607 = 607 and a non-match gives 1*1+607 = 608, so the two outcomes
            // land on adjacent states.
            state = noMatch * 1 + 607;
            return default;
        }

        private static string DMTypeLibFuncAttribute(ref int state, ref int step, ref int target, Exception exception, ref List<string> paths, ref string path, ref string directory, ref object value, ref string file, ref List<string>.Enumerator pathEnumerator, ref string name, ref string[] parts, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            step = 3;
            target = 659;
            return default;
        }

        /// <summary>
        /// Branches on whether the sys.path string recorded in the static pyRuntimeInfo is null or
        /// empty. Because the method is static, pyRuntimeInfo must be a static member, so every
        /// component instance sees the same runtime record. If pyRuntimeInfo itself is null,
        /// reading SysPath throws before state is set.
        /// </summary>
        private static void ImportAsItaniumgetRole(ref int state, ref int step, ref int target, ref CodeIDEPythonComponent.DefineByValArrayIsTerminating info, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // An empty or null SysPath gives 1*1+551 = 552; any non-empty value gives 551.
            int nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 1 : 0) * 1 + 551;
            state = nextState;
        }

        /// <summary>
        /// Disposes the stored disposable and sets step to 4. State and target are left as they
        /// were. As in the other disposal steps, a null value throws rather than being skipped.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> setSelfAffectingProcessMgmtAccessDenied(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            step = 4;
            return default;
        }

        /// <summary>
        /// Advances enumerator2 and chooses the loop body or the loop exit. MoveNext also moves
        /// Current, so the element for the next pass is only valid after this call returns true.
        /// Calling it after it has already returned false keeps returning false.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> getIsMetricCanceled(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // When another item exists, 1*-4+120 = 116. When the sequence is exhausted, 0*-4+120 =
            // 120, so 120 is the exit state.
            int nextState = (enumerator2.MoveNext() ? 1 : 0) * -4 + 120;
            state = nextState;
            return default;
        }

        private static string ArgumentInvalidArgumentForComparisonsetFilter(ref int state, ref int step, ref int target, Exception exception, ref List<string> paths, ref string path, ref string directory, ref object value, ref string file, ref List<string>.Enumerator pathEnumerator, ref string name, ref string[] parts, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            step = 3;
            target = 647;
            return default;
        }

        /// <summary>
        /// Moves the line-scanning machine to state 713 with no other effect. The found flag, the
        /// lines list and the trimmed text pass through unchanged.
        /// </summary>
        private static List<string> getCurrentCultureIgnoreCasePopref(ref int state, ref int step, ref int target, Exception exception, ref List<string> lines, ref bool found, ref string text, ref object value, ref IEnumerator<string> enumerator, ref string line, ref string trimmed, ref string result)
        {
            state = 713;
            return default;
        }

        /// <summary>
        /// Hands the code string to the component's processing method and then sets step to 0. The
        /// call completes before step is written, so an exception from it leaves step at its
        /// previous value.
        /// </summary>
        private static void ModeInvalidEscapeCATEGORYINSTANCE(ref int state, ref int step, ref int target, ref string text, ref bool flag, ref string code, CodeIDEPythonComponent component)
        {
            component.getIsCompatibilityBehaviorDefinedIsRunning(code);
            step = 0;
        }

        /// <summary>
        /// Clears three cached references on the component and sets step to 0. All three are set to
        /// null together, so later steps that test them see every cache empty at once rather than a
        /// mix of old and new objects. The GIL state and exception parameters are not used here.
        /// </summary>
        private static void IIDIManifestInformationLogMessageEventHandler(ref int state, ref int step, ref int target, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.DaylightDateRunningFirstTime = null;
            component.getServicePackMajorgetClsid = null;
            component.LocalBoolGetRectArray = null;
            step = 0;
        }

        /// <summary>
        /// Moves to state 654 without touching any path-scanning variable.
        /// </summary>
        private static string setCapacitySealed(ref int state, ref int step, ref int target, Exception exception, ref List<string> paths, ref string path, ref string directory, ref object value, ref string file, ref List<string>.Enumerator pathEnumerator, ref string name, ref string[] parts, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            state = 654;
            return default;
        }

        /// <summary>
        /// Branches on whether a Python runtime has already been recorded in the static
        /// pyRuntimeInfo. The flag is 1 only when it is null, so the existing-runtime path is the
        /// lower state number.
        /// </summary>
        private static Task AsyncStateMachineAttributegetObjectUri(ref int state, ref int step, ref int target, Exception exception, ref object value, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            int missing;
            if (pyRuntimeInfo != null) missing = 0; else
            {
                missing = 1;
            }
            // A recorded runtime gives 0*1+526 = 526 and a null one gives 527. The task and flag
            // variables are unchanged here.
            state = missing * 1 + 526;
            return default;
        }

        /// <summary>
        /// Stores the located DLL path on the runtime record being built and moves to state 756.
        /// Because runtimeInfo is passed by ref, the write lands in the caller's variable even if
        /// PyRuntimeInfo is a value type. A null dllPath is stored as-is, since nothing here checks
        /// it.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setShadowCopyFilesRequiredContract(ref int state, ref int step, ref int target, Exception exception, ref object value, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string line, ref Exception processException, ref string text, string pythonPath, bool flag1, bool flag2)
        {
            runtimeInfo.PythonDllPath = dllPath;
            state = 756;
            return default;
        }

        private static bool EncodingCheckAssertion(ref int state, ref int step, ref int target, Exception exception, ref string directory, ref object value, ref HashSet<string> extensions, ref ContractFailedEventArgsNotAPortableExecutableImage entry, ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            files.Dispose();
            step = 3;
            return default;
        }

        /// <summary>
        /// Refreshes the component's cached script object and then calls the cached Python callable
        /// with a positional argument tuple and a keyword dictionary. The refresh runs first, so
        /// the callable read on the next line reflects any update it makes. The call's return value
        /// goes into result for later steps to unpack. A Python error raised by the callable
        /// surfaces as an exception from Invoke, so state is not written in that case.
        /// </summary>
        private static void HaveDayReceive(ref int state, ref int step, ref int target, Exception exception, ref object value, ref List<AssemblyIsPrivateAttribute> inputs, ref List<AssemblyIsPrivateAttribute> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type inputType, ref object inputValue, ref MethodInfo inputMethod, ref object[] methodArguments, ref MethodInfo outputMethod, ref object outputValue, ref Type outputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.UpdateCacheScriptObject();
            // The cached field is cast to PyObject before calling Invoke. If it holds something of
            // another type, the cast throws InvalidCastException.
            PyObject invoked = ((PyObject)component.setOpcodegetActivityOptions).Invoke(argumentTuple, keywords);
            result = invoked;
            // With more than one output, ((1-1)*-1)*10+252 = 252. With one output or none,
            // ((0-1)*-1)*10+252 = 262. This separates results that must be split across several
            // outputs from a single result.
            int nextState = ((outputs.Count > 1 ? 1 : 0) - 1) * -1 * 10 + 252;
            state = nextState;
        }

        /// <summary>
        /// Looks up a Python path through IsMetricEnvironmentVariableTarget, saves it in pythonPath
        /// and branches on whether it was found. The result overwrites whatever the caller passed
        /// in, even when the lookup returns nothing.
        /// </summary>
        private static void CustomErrorsModesGetEntryAssembly(ref int state, ref int step, ref int target, ref string pythonPath, bool flag, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            string found = IsMetricEnvironmentVariableTarget();
            pythonPath = found;
            int hasPath;
            if (string.IsNullOrEmpty(pythonPath)) hasPath = 0; else
            {
                hasPath = 1;
            }
            // An empty or null path gives 0*1+584 = 584 and a found path gives 585, so the
            // not-found branch comes first.
            state = hasPath * 1 + 584;
        }

        /// <summary>
        /// Returns false as the scan's final answer and sets step to 0. The extension set, file and
        /// found variables are not consulted, so the result is false regardless of what they hold.
        /// </summary>
        private static bool pValuenumberOfElements(ref int state, ref int step, ref int target, Exception exception, ref string directory, ref object value, ref HashSet<string> extensions, ref ContractFailedEventArgsNotAPortableExecutableImage entry, ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            bool result = false;
            step = 0;
            return result;
        }

        private static bool localInitTransportHeaders(ref int state, ref int step, ref int target, Exception exception, ref object value, ref byte[] bytes, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.getIsCompatibilityBehaviorDefinedIsRunning(component.CreateFileBasedResourceManagerDebug);
            step = 3;
            target = 496;
            return default;
        }

        /// <summary>
        /// Advances the index over the split items and loops while items remain. The index is
        /// incremented before the bound check, so the item at the new index is handled on the next
        /// pass.
        /// </summary>
        private static List<string> ImpersonationQueryResultHashCollisionThreshold(ref int state, ref int step, ref int target, Exception exception, ref object value, ref string text, ref List<string> results, ref HashSet<string> seen, ref string[] items, ref int index, ref string item, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // If index is still below items.Length, 1*-10+738 = 728 repeats the loop. Otherwise
            // 0*-10+738 = 738 leaves it. For a three-item array, index 2 goes to 728 and index 3
            // goes to 738.
            state = ((index < items.Length) ? 1 : 0) * -10 + 738;
            return default;
        }

        private static List<AssemblyIsPrivateAttribute> getEventTagSectionDESCKINDFUNCDESC(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            step = 4;
            return default;
        }

        /// <summary>
        /// Checks whether a process object is available before anything reads its output. The flag
        /// is 1 only for a null process.
        /// </summary>
        private static string IMonikergetInternalStore(ref int state, ref int step, ref int target, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref IDisposable disposable)
        {
            int noProcess;
            if (process != null) noProcess = 0; else
            {
                noProcess = 1;
            }
            // A live process gives 0*1+615 = 615 and a null one gives 616.
            state = noProcess * 1 + 615;
            return default;
        }

        /// <summary>
        /// Sets step to 3 and target to 600. The size, length, handle and name variables are left
        /// exactly as the caller passed them.
        /// </summary>
        private static string FileIOAccessEndProlog(ref int state, ref int step, ref int target, Exception exception, ref uint size, ref uint length, ref IntPtr handle, ref string path, ref string name, ref object value, ref string result)
        {
            step = 3;
            target = 600;
            return default;
        }

        private static void DXNNDSUseMachineKeyStore(ref int state, ref int step, ref int target, Exception exception, ref object value, ref List<AssemblyIsPrivateAttribute> inputs, ref List<AssemblyIsPrivateAttribute> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type inputType, ref object inputValue, ref MethodInfo inputMethod, ref object[] methodArguments, ref MethodInfo outputMethod, ref object outputValue, ref Type outputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int hasScript;
            if (component.setOpcodegetActivityOptions == null) hasScript = 0; else
            {
                hasScript = 1;
            }
            // A missing callable gives 0*1+250 = 250 and a present one gives 251, so the invoke
            // path is the higher state.
            state = hasScript * 1 + 250;
        }

        /// <summary>
        /// Clears the version output first, so any exit path that does not parse text still leaves
        /// version null rather than a stale value.
        /// </summary>
        private static bool GetMopsReplace(ref int state, ref int step, ref int target, ref object value, ref Match match, ref Version version, string text)
        {
            version = null;
            // Non-blank text gives 1*1+777 = 778. Null, empty or whitespace-only text gives 777,
            // so strings such as "  " take the same path as null.
            state = (!string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 777;
            return default;
        }

        /// <summary>
        /// Moves to state 332 and changes nothing else among the name-collecting variables.
        /// </summary>
        private static bool SubstringgetProviderType(ref int state, ref int step, ref int target, Exception exception, ref string text, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref IEnumerator enumerator2, ref object item6, ref string name, ref IDisposable disposable, ref int index, ref string key, ref bool flag, ref string result, CodeIDEPythonComponent component)
        {
            state = 332;
            return default;
        }

        /// <summary>
        /// Branches on whether the Python call produced a result object.
        /// </summary>
        private static bool IgnorePersistedDecisionResourceExposureLevel(ref int state, ref int step, ref int target, Exception exception, ref PyObject module, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox unionBox, CodeIDEPythonComponent component)
        {
            int isNull;
            // Casting to object makes this a reference null test, so no equality operator defined
            // on PyObject takes part in the comparison.
            if ((object)result != null) isNull = 0; else
            {
                isNull = 1;
            }
            // A non-null result gives 0*1+410 = 410 and a null one gives 411.
            state = isNull * 1 + 410;
            return default;
        }

        /// <summary>
        /// Sets step to 5 and target to 724. This is the only step in the file that uses step value
        /// 5.
        /// </summary>
        private static List<string> CriticalHandleMarkAborted(ref int state, ref int step, ref int target, Exception exception, ref List<string> lines, ref bool found, ref string text, ref object value, ref IEnumerator<string> enumerator, ref string line, ref string trimmed, ref string result)
        {
            step = 5;
            target = 724;
            return default;
        }

        /// <summary>
        /// Reads the current file's extension and branches on whether it belongs to the accepted
        /// set. Path.GetExtension includes the leading dot and returns an empty string when there
        /// is none. For example, "lib.py" yields ".py" and "README" yields "". Entries in the set
        /// must include the dot to match, and case sensitivity depends on the comparer the set was
        /// created with.
        /// </summary>
        private static bool NotInProgressUTFByteArray(ref int state, ref int step, ref int target, Exception exception, ref string directory, ref object value, ref HashSet<string> extensions, ref ContractFailedEventArgsNotAPortableExecutableImage entry, ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            string fileExtension = Path.GetExtension(file);
            extension = fileExtension;
            // An accepted extension gives 1*1+504 = 505 and any other gives 504.
            state = ((extensions.Contains(extension)) ? 1 : 0) * 1 + 504;
            return default;
        }

        /// <summary>
        /// Drops the component's stored reference and moves to state 473. It runs during reading
        /// from a GH_IReader, but nothing here touches the reader.
        /// </summary>
        private static bool getOEMCodePageDYM(ref int state, ref int step, ref int target, Exception exception, ref object value, ref byte[] bytes, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.addUnobservedTaskExceptionLoaderExceptions = null;
            state = 473;
            return default;
        }

        /// <summary>
        /// Calls a component method and then sets step to 4 and target to 450. If the call throws,
        /// both keep their earlier values.
        /// </summary>
        private static void getURIgetThreeLetterWindowsRegionName(ref int state, ref int step, ref int target, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.ReadBlockIClrStrongNameUsingIntPtr();
            step = 4;
            target = 450;
        }

        private static string ProgIdRedirectionRedirectedGuidBeginChildrenCallback(ref int state, ref int step, ref int target, Exception exception, ref List<string> paths, ref string path, ref string directory, ref object value, ref string file, ref List<string>.Enumerator pathEnumerator, ref string name, ref string[] parts, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            step = 3;
            target = 659;
            return default;
        }

        /// <summary>
        /// Sets step to 1 and leaves state, target and every other variable unchanged.
        /// </summary>
        private static bool SetHandledsetCurrentUICulture(ref int state, ref int step, ref int target, Exception exception, ref object value, ref byte[] bytes, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            step = 1;
            return default;
        }

        /// <summary>
        /// Moves the runtime-collection machine to state 564. The runtimes list and path enumerator
        /// are left as they are.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> getSecurityInfrastructureAccessAllowed(ref int state, ref int step, ref int target, Exception exception, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string version, CodeIDEPythonComponent component)
        {
            state = 564;
            return default;
        }

        /// <summary>
        /// Sets step to 0 and ignores the process argument it receives.
        /// </summary>
        private static void HomeIntSizedArray(ref int state, ref int step, ref int target, Exception exception, Process process)
        {
            step = 0;
        }

        /// <summary>
        /// Non-generic IEnumerator does not require IDisposable, so the as-cast yields null when
        /// the enumerator has nothing to release. That result is stored so a disposal step runs
        /// only when needed.
        /// </summary>
        private static bool getMessageTraceOperationCompletion(ref int state, ref int step, ref int target, Exception exception, ref string text, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref IEnumerator enumerator2, ref object item6, ref string name, ref IDisposable disposable, ref int index, ref string key, ref bool flag, ref string result, CodeIDEPythonComponent component)
        {
            IDisposable enumeratorDisposable = enumerator1 as IDisposable;
            disposable = enumeratorDisposable;
            int isNull;
            if (disposable != null) isNull = 0; else
            {
                isNull = 1;
            }
            // A disposable enumerator gives 0*1+351 = 351 and a null result gives 352, which skips
            // disposal.
            state = isNull * 1 + 351;
            return default;
        }

        /// <summary>
        /// Copies the component's stored text into its Description, the text Grasshopper shows for
        /// the component, and moves to state 202. A null stored value is copied as-is, since
        /// nothing here checks it.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> HandleProcessCorruptedStateExceptionsAttributeCurrencyGroupSizes(ref int state, ref int step, ref int target, Exception exception, ref List<AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object value, ref string line, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object item4, ref object item5, ref string code, ref Dictionary<string, (string, string)> map, ref Regex regex, ref IEnumerator enumerator2, ref string name, ref string path, ref string fileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> replacements, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string currentLine, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object item6, ref string text1, ref string text2, ref bool flag, ref string text3, ref string text4, ref List<string> list1, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> list2, ref object item11, ref object item12, ref IEnumerator enumerator3, ref object item13, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            component.Description = component.UtilsREVISIONNUMBER;
            state = 202;
            return default;
        }

        private static bool setParamTypesgetAuditFlags(ref int state, ref int step, ref int target, Exception exception, ref string directory, ref object value, ref HashSet<string> extensions, ref ContractFailedEventArgsNotAPortableExecutableImage entry, ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            int isNull;
            if (files != null) isNull = 0; else
            {
                isNull = 1;
            }
            // An existing enumerator gives 0*1+508 = 508 and a null one gives 509.
            state = isNull * 1 + 508;
            return default;
        }

        /// <summary>
        /// Moves to state 283 without reading the runtime-message enumerator or the current
        /// message.
        /// </summary>
        private static void IsPermissionElementSEPPm(ref int state, ref int step, ref int target, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            state = 283;
        }
    }
}
