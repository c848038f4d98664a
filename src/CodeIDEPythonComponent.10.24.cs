/*
 * Holds single-step routines for a Grasshopper component that runs Python scripts through
 * Python.NET. The steps cover choosing a Python runtime, reading script text and type hints,
 * passing input data to Python, collecting outputs, and drawing previews. Every routine is static
 * and gets its working variables by ref, so values written in one step can be read by the next
 * step that receives the same slots. Each step does a small piece of work and then either sets
 * nextState to name the step that follows, or sets exitKind (with leaveTarget when exitKind is 5)
 * to tell its caller how to leave. Values that matter travel through the ref parameters; most
 * return values are default placeholders.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.IO;
using System.Reflection;
using Rhino;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Diagnostics;
using Rhino.UI;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns the static Python setup to its unconfigured state so the next solve rebuilds it
        /// from scratch. The runtime info, both executable paths and the other cached references
        /// are set to null, and pythonReadyThisSolve is set to false. After this,
        /// ApplyPythonDllPath and ApplyPythonHome must not run until pyRuntimeInfo has been
        /// assigned again, because they read its members without a null check.
        /// </summary>
        private static void ResetPythonState(ref int nextState, ref int exitKind, ref int leaveTarget)
        {
            flushEncoderStringToCoTaskMemAnsi = null;
            pyRuntimeInfo = null;
            RandomizedObjectEqualityComparerSystemMaxDBCSCharSize = null;
            OemNoPrincipal = null;
            // This field gets a fresh instance instead of null, so after a reset it still holds an
            // object, though not the one that was there before.
            setAssemblyNameHours = new object();
            GetTargetComEventsInfo = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            // exitKind 0 is the value used by the other steps in this file that simply finish.
            exitKind = 0;
        }
        private static System.Threading.Tasks.Task BranchOnTaskFlag(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref bool flag, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // The trailing terms cancel out, leaving 554 when flag is true and 555 when it is
            // false.
            int next = ((flag ? 0 : 1) + 0) * 1 + 2 - 2 + 554;
            nextState = next;
            // The Task result is always null; the caller learns the outcome only from nextState.
            System.Threading.Tasks.Task none = default;
            return none;
        }
        private static string StoreMatchedPath(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matches, ref string stdout, ref string stderr, ref string line, ref string candidate, ref string selected, ref string extra, ref System.IDisposable disposable)
        {
            // Copies the matched candidate into selected, so the chosen path survives after the
            // matching loop ends.
            string value = candidate;
            selected = value;
            // exitKind 5 together with leaveTarget 705 tells the caller to leave the current
            // protected block and resume at step 705, so any pending cleanup still runs first.
            exitKind = 5;
            leaveTarget = 705;
            string none = default;
            return none;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> InvokeDynamicSite(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // Calls the cached site's Target delegate, passing the site object itself as the first
            // argument and dynamicArg as the operand. The result is kept in dynamicResult for the
            // steps that follow.
            object result = CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.LowestBreakIterationTlsContents.Target.Invoke(CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.LowestBreakIterationTlsContents, dynamicArg);
            dynamicResult = result;
            // Checks whether the next cached site already exists: 159 when BinaryParserDoubleQuote
            // is non-null, and 158 when it still has to be created.
            int next = ((CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.BinaryParserDoubleQuote != null ? 1 : 0) + 0) * 1 + 23 - 23 + 158;
            nextState = next;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static void UpdateScriptState(ref int nextState, ref int exitKind, ref int leaveTarget, ref string value, ref bool flag, ref string current, CodeIDEPythonComponent component)
        {
            // Stores the new value first and then reads the derived text back, so the comparison
            // below sees the state after the update.
            component.PathInternalUIPermission = value;
            string text = component.setDisallowPublisherPolicyPopref();
            current = text;
            // An ordinal, case-sensitive match against SemaphoreSlimgetLastWriteTimeUtc leads to
            // 420, and any difference leads to 421. For example, text that differs only in letter
            // case counts as changed.
            int next = ((System.String.Equals(current, component.SemaphoreSlimgetLastWriteTimeUtc, System.StringComparison.Ordinal) ? 0 : 1) + 0) * 1 + 1 - 1 + 420;
            nextState = next;
        }
        private static System.Collections.Generic.List<string> AddDistinctPath(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref string text, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent component)
        {
            // Reads the current element of the path enumerator into path. The enumerator must
            // already have been advanced by MoveNext.
            string current = enumerator.Current;
            path = current;
            // HashSet.Add returns false for a path already seen, giving 755 for a duplicate and
            // 754 for a new path. This keeps only the first occurrence, so a path listed twice is
            // handled once.
            int next = ((seen.Add(path) ? 0 : 1) + 0) * 1 + 40 - 40 + 754;
            nextState = next;
            System.Collections.Generic.List<string> none = default;
            return none;
        }
        private static void CaptureException(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Threading.Tasks.Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception caught, ref System.Exception error, ref string message, CodeIDEPythonComponent component)
        {
            // The same exception is stored in both caught and error, so later steps can report it
            // from either slot; control then moves to 242.
            System.Exception thrown = exception;
            caught = thrown;
            System.Exception saved = caught;
            error = saved;
            nextState = 242;
        }
        private static bool ComparePaths(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.StringComparison comparison, ref bool result, string firstPath, string secondPath)
        {
            // Both paths are made absolute with Path.GetFullPath before comparing, so "a/../b" and
            // "b" resolve to the same full path when taken from the same working directory. The
            // comparison is ordinal and therefore case-sensitive, so "C:\Py" and "c:\py" count as
            // different. GetFullPath throws for null or malformed input.
            System.StringComparison ordinal = System.StringComparison.Ordinal;
            comparison = ordinal;
            bool same = System.String.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), comparison);
            // The answer is returned through result; the bool return value is always false.
            result = same;
            // Leaves the protected region and continues at 811.
            exitKind = 5;
            leaveTarget = 811;
            bool none = default;
            return none;
        }
        private static void CheckScriptText(ref int nextState, ref int exitKind, ref int leaveTarget, ref object boxed, CodeIDEPythonComponent component)
        {
            // The script text is compared with a string built from an empty char array, which
            // equals "". Non-empty text leads to 33 and empty text to 34. Null text also takes 33,
            // because null is not equal to "".
            var text = component.RecordThrowExceptionIfDisposedCancellationTokenSource;
            char[] chars = new char[]{};
            object holder = chars;
            boxed = holder;
            int next = ((text != new string(chars) ? 0 : 1) + 0) * 1 + 49 - 49 + 33;
            nextState = next;
        }
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> DisposeRuntimeEnumerator(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string home, ref string dll, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string exe, CodeIDEPythonComponent component)
        {
            // Ends the runtime candidate loop by disposing its List enumerator. exitKind 3 follows
            // each Dispose in this file, which marks the end of a cleanup block.
            candidates.Dispose();
            exitKind = 3;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> none = default;
            return none;
        }
        private static void SetDictionaryEntry(ref int nextState, ref int exitKind, ref int leaveTarget, string value, System.Collections.Generic.Dictionary<string, object> map, string key)
        {
            // The indexer adds the key or overwrites an existing value instead of throwing on a
            // duplicate, as Add would. A null key still throws.
            map[key]=value;
            exitKind = 0;
        }
        private static void AdvanceInputIndex(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int index, ref int paramIndex, ref object data, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] args, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type gooType, ref object gooValue, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict locals, ref int argIndex, ref bool ok, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple outTuple, ref int outIndex, ref int outCount, ref Python.Runtime.PyObject outItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // paramIndex and index move together, so the next GetData call reads the parameter
            // that matches the next input entry.
            paramIndex+=1;
            index+=1;
            // Loops back to 250 while index is below the input count, and stops at 262 otherwise.
            // For example, with 3 inputs, index 1 becomes 2 and leads to 250; index 2 becomes 3
            // and leads to 262.
            int next = ((index < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) + 0) * -12 + 262;
            nextState = next;
        }
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> AddRuntimeAndMoveNext(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string home, ref string dll, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string exe, CodeIDEPythonComponent component)
        {
            // Records the runtime built for the current candidate, then advances the candidate
            // enumerator held in the shared ref slot.
            runtimes.Add(info);
            // MoveNext true gives 583 (587 minus 4), which handles the next candidate; false gives
            // 587, which ends the search.
            int next = ((candidates.MoveNext() ? 1 : 0) + 0) * -4 + 587;
            nextState = next;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> none = default;
            return none;
        }
        private static void ReadInputData(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int index, ref int paramIndex, ref object data, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] args, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type gooType, ref object gooValue, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict locals, ref int argIndex, ref bool ok, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple outTuple, ref int outIndex, ref int outCount, ref Python.Runtime.PyObject outItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // data is reset to null before reading, so if GetData fails, a value left over from an
            // earlier parameter cannot be used by mistake. The bool that GetData returns is not
            // checked.
            object empty = null;
            data = empty;
            access.GetData<object>(paramIndex, ref data);
            // Grasshopper goo wrappers go to 253 to be unwrapped; other values, including null, go
            // to 254.
            int next = ((data is Grasshopper.Kernel.Types.IGH_Goo ? 0 : 1) + 0) * 1 + 253 - 253 + 253;
            nextState = next;
        }
        private static void ReturnFromScriptUpdate(ref int nextState, ref int exitKind, ref int leaveTarget, ref string value, ref bool flag, ref string current, CodeIDEPythonComponent component)
        {
            // Finishes the script update without changing any state.
            exitKind = 0;
        }
        private static bool ClearTextAndCheckProcessBitness(ref int nextState, ref int exitKind, ref int leaveTarget, ref object boxed, ref System.Version version, ref System.Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // text is a ref alias, so writing "" here clears the caller's variable and not a local
            // copy.
            ref string target = ref text;
            char[] chars = new char[]{};
            object holder = chars;
            boxed = holder;
            target = new string(chars);
            // A 64-bit host process leads to 785 and a 32-bit one to 784, so later checks can
            // reject a Python build of the wrong bitness.
            int next = ((System.Environment.Is64BitProcess ? 1 : 0) + 0) * 1 + 784;
            nextState = next;
            bool none = default;
            return none;
        }
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> BeginRuntimeSearch(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string home, ref string dll, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string exe, CodeIDEPythonComponent component)
        {
            // Sets up the runtime search: it records whether the host is Windows, starts an empty
            // result list, and takes an enumerator over the candidate folders returned by
            // ResolveEventThrowOnUnmappableCharDisabled.
            bool windows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            isWindows = windows;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> found = new System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>();
            runtimes = found;
            // List<string>.Enumerator is a mutable struct, so it is kept in the ref slot
            // candidates. Copying it into a local would advance the copy and leave the shared one
            // where it was.
            System.Collections.Generic.List<string>.Enumerator enumerator = component.ResolveEventThrowOnUnmappableCharDisabled().GetEnumerator();
            candidates = enumerator;
            nextState = 582;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> none = default;
            return none;
        }
        private static string EmptyString(ref int nextState, ref int exitKind, ref int leaveTarget, ref object boxed, ref string result)
        {
            // Unlike most steps here, this one delivers its value through the return and leaves
            // the ref result untouched. It always returns "" and finishes with exitKind 0.
            char[] chars = new char[]{};
            object holder = chars;
            boxed = holder;
            string empty = new string(chars);
            exitKind = 0;
            return empty;
        }
        private static void ApplyPythonDllPath(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEPythonComponent.GetRequestStreamRightArrow setup, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Python.NET reads Runtime.PythonDLL when the engine starts, so it has to be set
            // before initialization. pyRuntimeInfo must be non-null by this point.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime leads to 574 and a regular install leads to 570, so each takes
            // its own setup path.
            int next = ((pyRuntimeInfo.IsEmbedded ? 1 : 0) + 0) * 4 + 570;
            nextState = next;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckSecondCallSite(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // 69 when the LeftArrowGetExportedTypes site already exists, and 68 when it still has
            // to be created.
            int next = ((CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.LeftArrowGetExportedTypes != null ? 1 : 0) + 0) * 1 + 68;
            nextState = next;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static bool CheckBoundingBoxFunction(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref Python.Runtime.PyObject function, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject result, ref object value, ref Rhino.Geometry.BoundingBox box, ref object geometry, ref bool hasBox, ref Rhino.Geometry.BoundingBox union, CodeIDEPythonComponent component)
        {
            // Resets the function slot to null. The branch below then reads that slot, giving 427
            // when it is non-null and 426 when it is null.
            Python.Runtime.PyObject empty = null;
            function = empty;
            int next = ((function is not null ? 1 : 0) + 0) * 1 + 426;
            nextState = next;
            bool none = default;
            return none;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> DisposeEnumeratorResource(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // Disposes the shared IDisposable, which is the regex match enumerator in this parsing
            // sequence, and then ends the cleanup block with exitKind 3.
            disposable.Dispose();
            exitKind = 3;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckThirdCallSite(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // 144 when CrossAppDomainRSACspObject is already set, and 143 when the site still has
            // to be built.
            int next = ((CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.CrossAppDomainRSACspObject != null ? 1 : 0) + 0) * 1 + 288 - 288 + 143;
            nextState = next;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static void WriteScriptToFolder(ref int nextState, ref int exitKind, ref int leaveTarget, ref object boxed, CodeIDEPythonComponent component)
        {
            // Writes the script into the component's folder, using the component identifier to
            // choose the file. It then finishes normally.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }
        private static string LeaveProcessBlock(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matches, ref string stdout, ref string stderr, ref string line, ref string candidate, ref string selected, ref string extra, ref System.IDisposable disposable)
        {
            // Leaves the process-handling region and continues at 698, so that region's cleanup
            // runs before the step that follows.
            exitKind = 5;
            leaveTarget = 698;
            string none = default;
            return none;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> EndFinallyBlock(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // Ends a cleanup block without disposing anything, so the caller can continue leaving
            // or rethrowing as it was doing before.
            exitKind = 3;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static void TrimAndFindDot(ref int nextState, ref int exitKind, ref int leaveTarget, ref int dotIndex, ref string name, System.Collections.Generic.HashSet<string> names)
        {
            // Trims the import name and finds its first dot so that a root module name can be
            // taken from it. A null name throws here.
            name=name.Trim();
            dotIndex=name.IndexOf('.');
            // A dot after the first character gives 331, and anything else gives 332. For example,
            // "os.path" has dotIndex 2 and leads to 331; "numpy" has dotIndex -1 and leads to 332;
            // ".x" has dotIndex 0 and also leads to 332.
            int next = ((dotIndex>0?1:0)+ -1) * -1 * 1 + 1 - 1 + 331;
            nextState = next;
        }
        private static bool SkipPreview(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject drawMethod, ref Python.Runtime.PyObject result, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject target, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Reports that the preview was not drawn by Python, returning false and finishing
            // immediately.
            bool handled = false;
            exitKind = 0;
            return handled;
        }
        private static void ApplyPythonHome(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEPythonComponent.GetRequestStreamRightArrow setup, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // PythonHome is set from the chosen runtime before the search path is handled. An
            // empty or null SysPath leads to 574 and skips the path step; otherwise control goes
            // to 573.
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            int next = ((System.String.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) + 0) * 1 + 2 - 2 + 573;
            nextState = next;
        }
        private static string AdvancePartIndex(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<string> paths, ref string path, ref string directory, ref object boxed, ref string item, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.IEnumerator<string> files, ref string file, ref System.Collections.Generic.IEnumerator<string> folders, ref string folder, ref string extra)
        {
            // Moves to the next part of the split path list. While parts remain, control returns
            // to 655 (676 minus 21); after the last part it goes to 676. For example, with 2
            // parts, index 0 becomes 1 and leads to 655, and index 1 becomes 2 and leads to 676.
            index+=1;
            int next = ((index<parts.Length?1:0)+0) * -21 + 676;
            nextState = next;
            string none = default;
            return none;
        }
        private static void AdvanceParamIndex(ref int nextState, ref int exitKind, ref int leaveTarget, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int inputIndex, ref int index, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param param, ref Grasshopper.Kernel.IGH_Param existing, ref int outputIndex, ref int outIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outParam, ref Grasshopper.Kernel.IGH_Param existingOut, ref object boxed, CodeIDEPythonComponent component)
        {
            // The input counter and the loop index move together. The loop continues at 205 while
            // index is below the input count and exits to 214 after the last input.
            inputIndex+=1;
            index+=1;
            int next = ((index<component.DependentOSMetadataServicePackMinorRFCPattern.Count?1:0)+0) * -9 + 214;
            nextState = next;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ContinueParsing(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // Always continues parsing at 117.
            nextState = 689-572;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static void DisposeLocals(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int index, ref int paramIndex, ref object data, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] args, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type gooType, ref object gooValue, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict locals, ref int argIndex, ref bool ok, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple outTuple, ref int outIndex, ref int outCount, ref Python.Runtime.PyObject outItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // Releases the Python locals dictionary that was built for the call, and then ends the
            // cleanup block.
            locals.Dispose();
            exitKind = 3;
        }
        private static bool CheckGilState(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject drawMethod, ref Python.Runtime.PyObject result, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject target, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // A GIL handle is present only if the lock was taken. A non-null handle leads to 457
            // to release it, and a null one leads to 458 and skips the release.
            int next = ((gil is not null ? 0 : 1) + 0) * 1 + 457;
            nextState = next;
            bool none = default;
            return none;
        }
        private static void CheckOutputItem(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref object boxed, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int index, ref int paramIndex, ref object data, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] args, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type gooType, ref object gooValue, ref System.Reflection.MethodInfo valueMethod, ref object[] valueArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict locals, ref int argIndex, ref bool ok, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple outTuple, ref int outIndex, ref int outCount, ref Python.Runtime.PyObject outItem, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // A non-null output item from the result tuple goes to 281 for conversion, and a null
            // item goes to 282.
            int next = ((outItem is not null ? 0 : 1) + 0) * 1 + 281;
            nextState = next;
        }
        private static bool CheckScriptFileExists(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref string scriptPath, ref string code, ref System.Collections.Generic.HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodes, ref object name, ref System.Collections.IEnumerator names, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int dotIndex, ref string root, ref bool found, ref string errorText, CodeIDEPythonComponent component)
        {
            // errorText is cleared first, so a message from an earlier run cannot remain when the
            // file checks pass.
            errorText = String.Empty;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.Exists returns false instead of throwing for a null, empty or unreachable path.
            // An existing file leads to 336 and any other case leads to 337.
            int next = ((System.IO.File.Exists(scriptPath) ? 0 : 1) + 0) * 1 + 106 - 106 + 336;
            nextState = next;
            bool none = default;
            return none;
        }
        private static System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ResumeParsing(ref int nextState, ref int exitKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string text, ref string[] lines, ref object boxed, ref string source, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref System.Collections.IEnumerator nodeEnumerator, ref object pyNode, ref object pyTarget, ref string nodeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> inputHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string argType, ref bool isList, ref string kind, ref string defaultValue, ref System.Collections.Generic.List<string> inputNames, ref object assignNode, ref object assignTarget, ref object targetNode, ref object targetName, ref System.Collections.Generic.List<string> outputNames, ref object dynamicArg, ref object dynamicResult, ref System.Collections.IEnumerator targetEnumerator, ref object element, ref int elementCount, ref string elementName, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            // Always resumes parsing at 74.
            nextState = 74;
            System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> none = default;
            return none;
        }
        private static void DisposeCachedPyObject(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEPythonComponent component)
        {
            // The cached Python object is disposed before its field is cleared, so its Python
            // reference is released and not simply dropped. The two related fields are cleared at
            // the same time, so none of the three keeps pointing at a disposed object.
            Python.Runtime.PyObject cached = component.ComparerMonthSpace;
            if (cached != null)
            {
                cached.Dispose();
                component.getHardwareDeviceMemberPrimitiveTyped = null;
                component.XmlSyntaxExceptionPreserveSig = null;
                component.ComparerMonthSpace = null;
            }
            else
            { nextState = 478; return; }
            // Finishes only after a cleanup; when nothing was cached, control went to 478 without
            // setting exitKind.
            exitKind = 0;
        }
    }
}
