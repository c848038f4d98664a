/*
 * Holds static step helpers for the Python script component, each doing one small action and then
 * recording where work continues by writing to the shared ref integers state, block and offset.
 * Most helpers pick the next state by turning a test into 0 or 1 and scaling that onto a base
 * number. The steps cover runtime detection and menu entries, script invocation and output
 * assignment under the GIL, completion lookups over module members, name and search-path scans,
 * and preview callbacks. Every local of a group is passed by ref, so writes made by one step, such
 * as an enumerator position, a GIL handle or an output index, are seen by the next. Helpers that
 * return a real value also set block to 0; the others return default and only steer.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Gives static helpers such as RunBaseBeforeSolve a way to run the base-class
        /// BeforeSolveInstance through a component instance, since a static method cannot use the
        /// base keyword itself.
        /// </summary>
        private void CallBaseBeforeSolveInstance()
        {
            base.BeforeSolveInstance();
        }

        /// <summary>
        /// Wraps the current runtime in a new GetEnvironmentVariableITypeLibExporterNotifySink,
        /// passing null as the second argument, and returns it as the group's result. Apart from
        /// clearing block to 0, none of the ref locals are changed.
        /// </summary>
        private static GetEnvironmentVariableITypeLibExporterNotifySink CreateRuntimeMenuItem(ref int state, ref int block, ref int offset, ref permissionSetIDStrongNameSignatureVerificationEx permissions, ref List<PyRuntimeInfo> runtimes, ref object boxed, ref PyRuntimeInfo runtime, ref PyRuntimeInfo current, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler labelBuilder, ref string label, ref DefaultInterpolatedStringHandler textBuilder, UNKNOWNsetCapacity capacity, CodeIDEPythonComponent component)
        {
            GetEnvironmentVariableITypeLibExporterNotifySink item = new GetEnvironmentVariableITypeLibExporterNotifySink(runtime, null);
            int next = 0;
            block = next;
            return item;
        }

        /// <summary>
        /// Ends the detection group by handing back whatever result already holds, which may be
        /// null if no earlier step stored a runtime. It also sets block to 0.
        /// </summary>
        private static PyRuntimeInfo TakeDetectedRuntime(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string line, string pythonExe, bool quiet, bool checkLib)
        {
            PyRuntimeInfo detected = result;
            int next = 0;
            block = next;
            return detected;
        }

        /// <summary>
        /// Copies candidate into selected and then jumps to block 6 at offset 683. The returned
        /// value is always default, so the chosen path reaches later steps only through the
        /// selected ref.
        /// </summary>
        private static string SelectCandidatePath(ref int state, ref int block, ref int offset, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string directory, ref string candidate, ref string selected, ref string version, ref IDisposable disposable)
        {
            string path = candidate;
            selected = path;
            int nextBlock = 6;
            block = nextBlock;
            int nextOffset = 683;
            offset = nextOffset;
            return default;
        }

        /// <summary>
        /// Reduces filePath to its last segment (for example "dir/a.txt" gives "a.txt") and tests
        /// that name against pattern. A null filePath yields a null name, and Regex.IsMatch throws
        /// ArgumentNullException on null input.
        /// </summary>
        private static string MatchFileName(ref int state, ref int block, ref int offset, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string directory, ref IDisposable disposable)
        {
            string name = Path.GetFileName(filePath);
            fileName = name;
            // A match gives 0*1+607 = 607; a miss gives 1*1+607 = 608.
            int next = ((!pattern.IsMatch(fileName)) ? 1 : 0) * 1 + 607;
            state = next;
            return default;
        }

        /// <summary>
        /// Only checks whether the GIL handle is set; it neither acquires nor releases it. The
        /// remaining ref locals pass through unchanged.
        /// </summary>
        private static bool CheckGilState(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref byte[] data, ref UNKNOWNsetCapacity capacity, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string script, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A non-null gil leads to 490; a null one leads to 491.
            int next = ((gil != null) ? 0 : 1) * 1 + 490;
            state = next;
            return default;
        }

        /// <summary>
        /// Moves outputIndex forward by one and decides whether to loop again. The bound is
        /// inputs.Count, not outputs.Count.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // Example: outputIndex goes from 1 to 2 with inputs.Count 3, so 2 < 3 gives 1*-6+248 =
            // 242; once outputIndex reaches 3 the result is 248.
            int next = ((outputIndex < inputs.Count) ? 1 : 0) * -6 + 248;
            state = next;
        }

        /// <summary>
        /// Builds the runtime library path from info.PythonHome and info.VersionDll. Path.Combine
        /// returns VersionDll unchanged if it is rooted, and throws if either part is null.
        /// </summary>
        private static PyRuntimeInfo BuildRuntimeDllPath(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string line, string pythonExe, bool quiet, bool checkLib)
        {
            string path = Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = path;
            // A non-empty info.PythonLib gives 751; a null or empty one gives 750.
            int next = ((!string.IsNullOrEmpty(info.PythonLib)) ? 1 : 0) * 1 + 750;
            state = next;
            return default;
        }

        /// <summary>
        /// Only a jump: it moves to block 4 at offset 510 and reads and writes no other argument.
        /// </summary>
        private static bool ContinueNameScan(ref int state, ref int block, ref int offset, Exception error, ref string name, ref object boxed, ref HashSet<string> names, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime scope, ref IEnumerator<string> nameEnumerator, ref string current, ref string prefix, ref bool found, CodeIDEPythonComponent component)
        {
            int nextBlock = 4;
            block = nextBlock;
            int nextOffset = 510;
            offset = nextOffset;
            return default;
        }

        /// <summary>
        /// Hands the whole script result to MapNameToOIDChineseEra as output index 0, then resumes
        /// at block 4 offset 268. That is the same resume point SkipOutputAssignment uses, so both
        /// paths meet there.
        /// </summary>
        private static void SetFirstOutput(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.MapNameToOIDChineseEra(access, 0, result);
            int nextBlock = 4;
            block = nextBlock;
            int nextOffset = 268;
            offset = nextOffset;
        }

        /// <summary>
        /// Disposing the Py.GILState releases the GIL held for the import-name group before the
        /// flow moves to block 3. Any Python object work after this point needs the GIL acquired
        /// again.
        /// </summary>
        private static bool ReleaseImportGil(ref int state, ref int block, ref int offset, Exception error, ref string moduleName, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object boxedModule, ref object boxedDir, ref object boxedNames, ref object boxedName, ref System.Collections.IEnumerator nameEnumerator, ref object boxedAttr, ref System.Collections.IEnumerator attrEnumerator, ref object boxedAttrName, ref string name, ref IDisposable disposable, ref int count, ref string attrName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            int nextBlock = 3;
            block = nextBlock;
            return default;
        }

        /// <summary>
        /// Boxes the enumerator's current item into currentEntry. Current is meaningful only after
        /// a MoveNext that returned true, which AdvanceCompletionMember turns into state 136.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ReadCompletionEntry(ref int state, ref int block, ref int offset, Exception error, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> entries, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object boxedModule, ref object boxedDir, ref object boxedNames, ref System.Collections.IEnumerator nameEnumerator, ref object boxedName, ref object boxedAttr, ref string name, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string doc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownAliases, ref bool isImported, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxedMember, ref string kind, ref string alias, ref bool isCallable, ref string displayName, ref string fullName, ref List<string> prefixes, ref object boxedType, ref object boxedValue, ref object boxedDoc, ref object currentEntry, ref List<string> keys, ref object currentMember, ref object boxedSignature, ref System.Collections.IEnumerator attrEnumerator, ref object boxedAttrName, ref int keyIndex, ref string key, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            object current = memberEnumerator.Current;
            currentEntry = current;
            int known;
            // The branch depends only on whether this static field is set. No value is read from
            // it here.
            if (CodeIDEPythonComponent.setPercentPositivePatternSectionID.NotSupportedSortedListNestedWritesetLabel == null)
            {
                known = 0;
            }
            else
            {
                known = 1;
            }
            // A null field gives 0*1+137 = 137; a set field gives 138.
            int next = known * 1 + 137;
            state = next;
            return default;
        }

        /// <summary>
        /// Leaves the output group at block 4 offset 276, which is a different offset from the 268
        /// used after SetFirstOutput and SkipOutputAssignment.
        /// </summary>
        private static void CompleteOutputs(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            block = 4;
            offset = 276;
        }

        /// <summary>
        /// Same pattern as ReadCompletionEntry but stores the item into currentMember, and it tests
        /// a different static field.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ReadCompletionMember(ref int state, ref int block, ref int offset, Exception error, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> entries, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object boxedModule, ref object boxedDir, ref object boxedNames, ref System.Collections.IEnumerator nameEnumerator, ref object boxedName, ref object boxedAttr, ref string name, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string doc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownAliases, ref bool isImported, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxedMember, ref string kind, ref string alias, ref bool isCallable, ref string displayName, ref string fullName, ref List<string> prefixes, ref object boxedType, ref object boxedValue, ref object boxedDoc, ref object currentEntry, ref List<string> keys, ref object currentMember, ref object boxedSignature, ref System.Collections.IEnumerator attrEnumerator, ref object boxedAttrName, ref int keyIndex, ref string key, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            object current = memberEnumerator.Current;
            currentMember = current;
            int known;
            if (CodeIDEPythonComponent.setPercentPositivePatternSectionID.WaitAnyContainsGenericParameters == null)
            {
                known = 0;
            }
            else
            {
                known = 1;
            }
            // A null WaitAnyContainsGenericParameters gives 155; a set one gives 156.
            int next = known * 1 + 155;
            state = next;
            return default;
        }

        /// <summary>
        /// runtimeEnumerator is a struct taken by ref, so Dispose acts on the copy shared with the
        /// other menu steps rather than on a local copy. Control then passes to block 3.
        /// </summary>
        private static void DisposeRuntimeEnumerator(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem defaultItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref PreLoadBeep handler, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            runtimeEnumerator.Dispose();
            block = 3;
        }

        /// <summary>
        /// Checks whether info names a version library before any path is built from it.
        /// </summary>
        private static PyRuntimeInfo CheckRuntimeDll(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string line, string pythonExe, bool quiet, bool checkLib)
        {
            // A null or empty VersionDll gives 1*7+749 = 756; otherwise the result is 749.
            int next = (string.IsNullOrEmpty(info.VersionDll) ? 1 : 0) * 7 + 749;
            state = next;
            return default;
        }

        /// <summary>
        /// Only tests target; module and attributeName are not used here. target must be non-null
        /// because IsCallable is an instance call.
        /// </summary>
        private static PyObject CheckCallable(ref int state, ref int block, ref int offset, ref PyObject target, PyModule module, string attributeName)
        {
            int notCallable;
            if (target.IsCallable())
            {
                notCallable = 0;
            }
            else
            {
                notCallable = 1;
            }
            // A callable target gives 441; anything else gives 442.
            int next = notCallable * 1 + 441;
            state = next;
            return default;
        }

        /// <summary>
        /// Appends name to names in this step without consulting seen, then advances
        /// nameEnumerator.
        /// </summary>
        private static List<string> AddNameAndAdvance(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref string source, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            names.Add(name);
            // Another name to read gives 1*-3+734 = 731; an exhausted enumerator gives 734.
            int next = (nameEnumerator.MoveNext() ? 1 : 0) * -3 + 734;
            state = next;
            return default;
        }

        /// <summary>
        /// The base BeforeSolveInstance always runs first, whether or not a runtime is available;
        /// only afterwards does the static pyRuntimeInfo steer the flow.
        /// </summary>
        private static void RunBaseBeforeSolve(ref int state, ref int block, ref int offset, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            component.CallBaseBeforeSolveInstance();
            int missing;
            if (pyRuntimeInfo != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // A known runtime gives 221; a null pyRuntimeInfo gives 222.
            int next = missing * 1 + 221;
            state = next;
        }

        /// <summary>
        /// Of the many ref strings only path is read. File.Exists returns false, rather than
        /// throwing, for null, empty or unreadable paths.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int block, ref int offset, ref object boxed, ref string path, ref string home, ref string dll, ref string lib, ref string exe, ref string folder, ref string version, ref string name, ref string pattern, ref string candidate, ref string output, ref string errorOutput, ref string line, ref string message, ref DefaultInterpolatedStringHandler builder, ref string label, ref string text, ref string result, string pythonExe, string pythonHome, CodeIDEPythonComponent component)
        {
            // An existing file gives 21; a missing one gives 20.
            int next = (File.Exists(path) ? 1 : 0) * 1 + 20;
            state = next;
        }

        /// <summary>
        /// Enters the name loop without touching the enumerator or any list.
        /// </summary>
        private static List<string> EnterNameLoop(ref int state, ref int block, ref int offset, Exception error, ref List<string> names, ref bool found, ref string source, ref object boxed, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string text)
        {
            // The test 1 != 0 is always true, so this always computes 0*1+697 = 697.
            int next = ((1 != 0) ? 0 : 1) * 1 + 697;
            state = next;
            return default;
        }

        /// <summary>
        /// Starts the hash at the value SynchronizationpAttributeV returns and clears seed to 0
        /// before continuing at state 597. The return value is default; hash and seed carry the
        /// result.
        /// </summary>
        private static string ResetScriptHash(ref int state, ref int block, ref int offset, Exception error, ref uint hash, ref uint seed, ref nint handle, ref string source, ref string key, ref object boxed, ref string text)
        {
            uint start = SynchronizationpAttributeV();
            hash = start;
            uint zero = 0u;
            seed = zero;
            int next = 597;
            state = next;
            return default;
        }

        private static string LoadAgentsTemplate(ref int state, ref int block, ref int offset)
        {
            // Decodes the embedded def_AGENTS_py resource bytes as UTF-8 and trims whitespace at
            // both ends, so surrounding blank lines in the resource do not reach the template.
            string template = Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS_py).Trim();
            int next = 0;
            block = next;
            return template;
        }

        /// <summary>
        /// Performs no output write and only rejoins the flow at block 4 offset 268, the same point
        /// SetFirstOutput reaches after its write.
        /// </summary>
        private static void SkipOutputAssignment(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int nextBlock = 4;
            block = nextBlock;
            int nextOffset = 268;
            offset = nextOffset;
        }

        /// <summary>
        /// Looks up the key at keyIndex in knownAliases. keyIndex must be within keys, or List
        /// indexing throws ArgumentOutOfRangeException, and a null key makes ContainsKey throw.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> CheckAliasKnown(ref int state, ref int block, ref int offset, Exception error, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> entries, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object boxedModule, ref object boxedDir, ref object boxedNames, ref System.Collections.IEnumerator nameEnumerator, ref object boxedName, ref object boxedAttr, ref string name, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string doc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownAliases, ref bool isImported, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxedMember, ref string kind, ref string alias, ref bool isCallable, ref string displayName, ref string fullName, ref List<string> prefixes, ref object boxedType, ref object boxedValue, ref object boxedDoc, ref object currentEntry, ref List<string> keys, ref object currentMember, ref object boxedSignature, ref System.Collections.IEnumerator attrEnumerator, ref object boxedAttrName, ref int keyIndex, ref string key, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            int unknown;
            if (knownAliases.ContainsKey(keys[keyIndex]))
            {
                unknown = 0;
            }
            else
            {
                unknown = 1;
            }
            // A known alias gives 188; an unknown one gives 189.
            int next = unknown * 1 + 188;
            state = next;
            return default;
        }

        /// <summary>
        /// Only a jump to block 5 at offset 736; names, seen and the enumerator are left as they
        /// are.
        /// </summary>
        private static List<string> ContinueNameCollection(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref string source, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            block = 5;
            offset = 736;
            return default;
        }

        /// <summary>
        /// Sets state straight to 707 with no test, leaving nameEnumerator and names untouched.
        /// </summary>
        private static List<string> LeaveNameLoop(ref int state, ref int block, ref int offset, Exception error, ref List<string> names, ref bool found, ref string source, ref object boxed, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string text)
        {
            state = 707;
            return default;
        }

        /// <summary>
        /// Only a jump to block 4 at offset 652; the search-path enumerators keep their current
        /// positions.
        /// </summary>
        private static string ContinueSearchPathScan(ref int state, ref int block, ref int offset, Exception error, ref List<string> paths, ref string source, ref string path, ref object boxed, ref string folder, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string result)
        {
            int nextBlock = 4;
            block = nextBlock;
            int nextOffset = 652;
            offset = nextOffset;
            return default;
        }

        /// <summary>
        /// File.WriteAllText creates the file or overwrites it, so outputPath ends up empty. The
        /// method returns an empty string and sets block to 0; the process and task refs are not
        /// touched.
        /// </summary>
        private static string ClearOutputFile(ref int state, ref int block, ref int offset, ref object boxed, ref string command, ref Process process, ref Process helper, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
        {
            File.WriteAllText(outputPath, string.Empty);
            string result = string.Empty;
            block = 0;
            return result;
        }

        /// <summary>
        /// Reports that nothing was drawn by returning false, and sets block to 0. The callback is
        /// not invoked on this path.
        /// </summary>
        private static bool ReturnNoPreview(ref int state, ref int block, ref int offset, Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs args)
        {
            bool drawn = false;
            int next = 0;
            block = next;
            return drawn;
        }

        /// <summary>
        /// Pulls the next entry from fileEnumerator. Since MoveNext changes the shared enumerator,
        /// this step moves the position forward each time it runs.
        /// </summary>
        private static string AdvanceSearchPath(ref int state, ref int block, ref int offset, Exception error, ref List<string> paths, ref string source, ref string path, ref object boxed, ref string folder, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string result)
        {
            // Another file gives 1*-12+648 = 636; an exhausted enumerator gives 648.
            int next = (fileEnumerator.MoveNext() ? 1 : 0) * -12 + 648;
            state = next;
            return default;
        }

        /// <summary>
        /// Advances memberEnumerator; a true result is what makes the Current reads in
        /// ReadCompletionEntry and ReadCompletionMember valid.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> AdvanceCompletionMember(ref int state, ref int block, ref int offset, Exception error, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> entries, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object boxedModule, ref object boxedDir, ref object boxedNames, ref System.Collections.IEnumerator nameEnumerator, ref object boxedName, ref object boxedAttr, ref string name, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string doc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownAliases, ref bool isImported, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxedMember, ref string kind, ref string alias, ref bool isCallable, ref string displayName, ref string fullName, ref List<string> prefixes, ref object boxedType, ref object boxedValue, ref object boxedDoc, ref object currentEntry, ref List<string> keys, ref object currentMember, ref object boxedSignature, ref System.Collections.IEnumerator attrEnumerator, ref object boxedAttrName, ref int keyIndex, ref string key, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            // Another member gives 1*-4+140 = 136; none left gives 140.
            int next = (memberEnumerator.MoveNext() ? 1 : 0) * -4 + 140;
            state = next;
            return default;
        }

        private static PyRuntimeInfo StoreRuntimeInfo(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string line, string pythonExe, bool quiet, bool checkLib)
        {
            // AppendFormatwsQueues receives info and checkLib before info is stored into result,
            // so the stored runtime is the object after that call. The flow then moves to block 5
            // at offset 760.
            AppendFormatwsQueues(info, checkLib);
            PyRuntimeInfo stored = info;
            result = stored;
            int nextBlock = 5;
            block = nextBlock;
            int nextOffset = 760;
            offset = nextOffset;
            return default;
        }

        /// <summary>
        /// Runs UpdateCacheScriptObject before ApplicationWriteLineAsync is read and called with
        /// the positional and keyword arguments. The Python return value is kept in result for the
        /// output steps.
        /// </summary>
        private static void InvokeScript(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.UpdateCacheScriptObject();
            PyObject returned = component.ApplicationWriteLineAsync.Invoke(positional, keywords);
            result = returned;
            // Example: outputs.Count 3 gives (1-1)*-1*10+252 = 252, while Count 1 or 0 gives
            // (0-1)*-1*10+252 = 262.
            int next = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            state = next;
        }

        /// <summary>
        /// Releases the GIL held for the preview group by disposing the handle, then moves to block
        /// 3.
        /// </summary>
        private static bool ReleasePreviewGil(ref int state, ref int block, ref int offset, Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs args)
        {
            gil.Dispose();
            int nextBlock = 3;
            block = nextBlock;
            return default;
        }

        private static bool InvokePreviewCallback(ref int state, ref int block, ref int offset, Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs args)
        {
            // Calls the Python callback with argument as its single positional parameter. An
            // exception raised in Python comes back as a PythonException from Invoke.
            PyObject returned = callback.Invoke(new PyObject[] { argument });
            result = returned;
            // Continues at 425 whatever the callback returned; result holds the value for later
            // steps to inspect.
            int next = 425;
            state = next;
            return default;
        }

        /// <summary>
        /// The process parameter is not read; the step only jumps to block 3 at offset 303.
        /// </summary>
        private static void ContinueAfterProcess(ref int state, ref int block, ref int offset, Exception error, Process process)
        {
            int nextBlock = 3;
            block = nextBlock;
            int nextOffset = 303;
            offset = nextOffset;
        }

        /// <summary>
        /// Rewinds outputIndex to 0 so the loop in AdvanceOutputIndex starts from the first
        /// position, then continues at 247.
        /// </summary>
        private static void ResetOutputIndex(ref int state, ref int block, ref int offset, Exception error, ref object boxed, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] args, ref int count, ref int index, ref object boxedArg, ref Type type, ref object boxedValue, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo getMethod, ref object boxedResult, ref Type resultType, ref object boxedItem, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> values, ref PyDict keywords, ref int outputIndex, ref bool hasError, ref PyTuple positional, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int zero = 0;
            outputIndex = zero;
            state = 247;
        }

        /// <summary>
        /// Reads the next name from the shared enumerator.
        /// </summary>
        private static List<string> AdvanceNameEnumerator(ref int state, ref int block, ref int offset, Exception error, ref List<string> names, ref bool found, ref string source, ref object boxed, ref IEnumerator<string> nameEnumerator, ref string name, ref string prefix, ref string text)
        {
            // Another name gives 1*-5+714 = 709; an exhausted enumerator gives 714.
            int next = (nameEnumerator.MoveNext() ? 1 : 0) * -5 + 714;
            state = next;
            return default;
        }
    }
}
