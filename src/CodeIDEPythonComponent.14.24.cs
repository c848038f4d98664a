/*
 * Each static method here carries out one step of a larger routine for a Grasshopper component
 * that runs Python code. All the methods share the routine's locals through ref parameters, so a
 * value written in one step is what the next step reads. Control moves by what each step writes to
 * state, nextState and resumeState. Branches avoid if/else jumps: a 0/1 flag times a stride plus a
 * base gives the next state number. The steps cover finding a Python runtime, reading process
 * output, parsing script source into member descriptions, rebuilding the component's input and
 * output parameters, moving Python values to Grasshopper outputs, and taking and releasing the
 * Python GIL.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.ComponentModel;
using System.Linq;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GH_IO.Serialization;
using Eto.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Eto.Drawing;
using NumericTextBox = Eto.Forms.NumericUpDown;
using GhostWriter;
using GhostWriter.src;
using System.Runtime;
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Closing step for the process-output routine. It disposes whatever disposable the earlier
        /// steps stored and reports nextState 4. The returned string is always null, so any real
        /// output has to be read from the output, errorOutput and version ref parameters.
        /// </summary>
        static string MngdHiddenLengthArrayMarshalerSystemAclAutoInheritRequired(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref System.Diagnostics.Process process,
    ref object boxed,
    ref System.Text.RegularExpressions.Regex pattern,
    ref System.Collections.IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref System.IDisposable disposable)
        {
            // Only the disposable captured earlier (see the IDisposable cast in
            // RemoveOnLogSwitchLevelManifestBuilder) reaches this point, so it must be non-null
            // here. A null value would throw NullReferenceException before nextState is set.
            disposable.Dispose();
            // state is not touched here; the exit code 4 in nextState is the only control value
            // this step changes.
            nextState = 4;
            string result = default;
            return result;
        }


        /// <summary>
        /// Moves the pending input into output, reports exit code 4, and records 384 as the resume
        /// point. The method returns null, so callers read the copied text from the ref output
        /// rather than from the return value.
        /// </summary>
        static string SerObjectInfoInitCDBurning(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref System.Diagnostics.Process process,
    ref object boxed,
    ref System.Text.RegularExpressions.Regex pattern,
    ref System.Collections.IEnumerator lines,
    ref string input,
    ref string pending,
    ref string output,
    ref System.IDisposable disposable)
        {
            // Going through a local leaves input untouched while output gets the same reference;
            // strings are immutable, so sharing the reference is harmless.
            var copy = input;
            output = copy;
            nextState = 4;
            resumeState = 384;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop test over a sequence of strings. It advances itemEnumerator once and picks the next
        /// state from whether an item was produced.
        /// </summary>
        static List<string> SerializationFormattergetShortDatePattern(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> items,
    ref object boxed,
    ref IEnumerator<string> itemEnumerator,
    ref string current,
    ref string previous,
    string value)
        {
            // MoveNext moves the shared enumerator forward for every later step, so this step must
            // run exactly once per iteration or items would be skipped.
            var hasNext = itemEnumerator.MoveNext() ? 1 : 0;
            // An item was produced: 1 * -5 + 465 = 460, the loop body. The sequence is exhausted:
            // 0 * -5 + 465 = 465, the loop exit.
            state = hasNext * -5 + 465;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Loop condition for walking component.DeclaredMembersCultureInfo with the shared index.
        /// No other parameter is read, so the Python objects passed in are only carried through to
        /// later steps.
        /// </summary>
        static void CurrentSystemTimeZoneCMSSECTIONIDASSEMBLYREQUESTSECTION(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref object boxed,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousMembers,
    ref object[] callArguments,
    ref int index,
    ref int count,
    ref object instance,
    ref Type instanceType,
    ref object target,
    ref System.Reflection.MethodInfo method,
    ref object[] methodArguments,
    ref MethodInfo setupMethod,
    ref object setupTarget,
    ref Type helperType,
    ref object helper,
    ref MethodInfo helperMethod,
    ref object[] helperArguments,
    ref Py.GILState gil,
    ref List<PyObject> pyInputs,
    ref PyDict pyLocals,
    ref int pyIndex,
    ref bool hasResult,
    ref PyTuple pyArgs,
    ref PyObject pyResult,
    ref PyTuple pyOutputs,
    ref int outputIndex,
    ref int outputCount,
    ref PyObject pyValue,
    ref PythonException pythonError,
    ref Exception caught,
    CodeIDEPythonComponent component,
    IGH_DataAccess dataAccess)
        {
            // With index 2 and Count 5 the flag is 1, giving 1 * -12 + 250 = 238 (loop body). When
            // index reaches Count the result is 250 (exit). An empty list therefore exits on the
            // first test.
            state = (index < component.DeclaredMembersCultureInfo.Count ? 1 : 0) * -12 + 250;
        }

        /// <summary>
        /// Records a name in the set of names already handled, then reports exit code 0.
        /// </summary>
        static void ATTDefManifestError(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref int index,
    ref string name,
    HashSet<string> names)
        {
            // HashSet.Add ignores a name that is already present, returning false without
            // throwing, so duplicates stay single. The return value is discarded, so the step
            // cannot tell a new name from a repeat.
            names.Add(name);
            nextState = 0;
        }

        /// <summary>
        /// Step in the module-inspection routine that changes only the control values: exit code 4
        /// with resume point 601. All the GIL, module and enumerator state passes through
        /// unchanged, and the returned bool is false.
        /// </summary>
        static bool StdCallSparseArray(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref string name,
    ref string moduleName,
    ref HashSet<string> seenNames,
    ref Py.GILState gil,
    ref object module,
    ref object attributes,
    ref object attribute,
    ref object item,
    ref System.Collections.IEnumerator attributeEnumerator,
    ref object member,
    ref System.Collections.IEnumerator memberEnumerator,
    ref object entry,
    ref string entryName,
    ref System.IDisposable disposable,
    ref int entryCount,
    ref string entryText,
    ref bool found,
    ref string description,
    CodeIDEPythonComponent component)
        {
            // The pair is written together, so whatever reads nextState 4 also finds 601 in
            // resumeState.
            nextState = 4;
            resumeState = 601;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Step in the process-output routine that only reports exit code 4. It neither disposes
        /// the stored disposable nor sets a resume point, which sets it apart from the closing step
        /// above.
        /// </summary>
        static string IsContainerPerfContexts(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Process process,
    ref object boxed,
    ref Regex pattern,
    ref IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref IDisposable disposable
)
        {
            nextState = 4;
            string result = default;
            return result;
        }

        /// <summary>
        /// Decides whether the existing input parameter at inputIndex can stay as it is or has to
        /// be replaced.
        /// </summary>
        static void setSkipVerificationgetUseNewMaxArraySize(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousMembers,
    ref int inputIndex,
    ref int inputCount,
    ref Type inputType,
    ref IGH_Param oldInput,
    ref IGH_Param newInput,
    ref int outputIndex,
    ref int memberIndex,
    ref Type outputType,
    ref IGH_Param newOutput,
    ref IGH_Param oldOutput,
    ref object boxed,
    CodeIDEPythonComponent component)
        {
            // GetType is an exact type test, so a parameter whose type derives from inputType
            // still counts as different. inputIndex must lie inside Params.Input, otherwise the
            // indexer throws ArgumentOutOfRangeException.
            var sameType = ((object)component.Params.Input[inputIndex]).GetType() == inputType ? 1 : 0;
            // Same type: 1 + 198 = 199. Different type: 198, the branch that goes on to replace
            // the parameter.
            state = sameType * 1 + 198;
            return;
        }

        /// <summary>
        /// Stores value under key, then reports exit code 0.
        /// </summary>
        static void GetFieldFromHandlegetFieldNames(
    ref int state,
    ref int nextState,
    ref int resumeState,
    string value,
    Dictionary<string, object> values,
    string key)
        {
            // The indexer adds the key if it is missing and overwrites it if present, so a
            // repeated key keeps only its last value instead of throwing as Dictionary.Add would.
            values[key] = value;
            nextState = 0;
        }

        /// <summary>
        /// Same signature as ATTDefManifestError but it leaves name and names untouched, so this
        /// path reports exit code 0 without recording the name.
        /// </summary>
        static void getRegistryRightsGetExtension(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref int index,
    ref string name,
    HashSet<string> names)
        {
            nextState = 0;
        }

        /// <summary>
        /// Closing step of the source-parsing routine. It disposes the stored disposable and
        /// reports exit code 2. The member list is not returned here (the result is null); it stays
        /// in the ref members parameter.
        /// </summary>
        static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> NamespaceResolverForIntrospectionFullTrustAssemblies(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref string source,
    ref string[] lines,
    ref object boxed,
    ref string line,
    ref Py.GILState gil,
    ref object module,
    ref object tree,
    ref object body,
    ref IEnumerator nodeEnumerator,
    ref object node,
    ref object nodeType,
    ref string nodeName,
    ref Dictionary<string, ValueTuple<string, string>> annotations,
    ref Regex pattern,
    ref IEnumerator matchEnumerator,
    ref string key,
    ref string typeName,
    ref string className,
    ref IDisposable disposable,
    ref Dictionary<string, ValueTuple<string, string>> hints,
    ref bool isOutput,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref Match match,
    ref int lineIndex,
    ref int startIndex,
    ref int endIndex,
    ref int depth,
    ref object value,
    ref string name,
    ref string access,
    ref bool isList,
    ref string accessText,
    ref string defaultText,
    ref List<string> inputNames,
    ref object target,
    ref object targets,
    ref object targetNode,
    ref object targetId,
    ref List<string> outputNames,
    ref object decorator,
    ref object decorators,
    ref IEnumerator decoratorEnumerator,
    ref object decoratorNode,
    ref int decoratorCount,
    ref string docstring,
    ref bool hasDocstring,
    ref string summary,
    CodeIDEPythonComponent component)
        {
            // disposable must have been set by an earlier step; if it is null, this line throws
            // before the exit code is written.
            disposable.Dispose();
            nextState = 2;
            List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = default;
            return result;
        }

        /// <summary>
        /// Copies the executable path of the detected runtime into the static pyExePath and reports
        /// exit code 0.
        /// </summary>
        static void TraceSynchronousWorkBeginGetDirectories(ref int state, ref int nextState, ref int resumeState, ref object boxed, ref string message, ref setAsIntgetANSICodePage runtimeState, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            // Both fields are static, so the path is shared by every component instance.
            // pyRuntimeInfo must already be non-null here or the property read throws.
            pyExePath = pyRuntimeInfo.PythonExe;
            nextState = 0;
        }

        /// <summary>
        /// Unconditional jump to state 193 in the parameter-rebuild routine; no other shared value
        /// changes.
        /// </summary>
        static void PoprefpopipoprSynchronousAsyncResult(ref int state, ref int nextState, ref int resumeState, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousMembers, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param oldInput, ref IGH_Param newInput, ref int outputIndex, ref int memberIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            state = 193;
        }

        /// <summary>
        /// Branch in the source-parsing routine on whether the static field
        /// BuiltInPermissionSetsFileShare.ConsoleCancelEventArgsBackgroundIntensity has been set.
        /// </summary>
        static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> IgnoreReturnMayLeakOnAbort(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref string source,
    ref string[] lines,
    ref object boxed,
    ref string line,
    ref Py.GILState gil,
    ref object module,
    ref object tree,
    ref object body,
    ref IEnumerator nodeEnumerator,
    ref object node,
    ref object nodeType,
    ref string nodeName,
    ref Dictionary<string, ValueTuple<string, string>> annotations,
    ref Regex pattern,
    ref IEnumerator matchEnumerator,
    ref string key,
    ref string typeName,
    ref string className,
    ref IDisposable disposable,
    ref Dictionary<string, ValueTuple<string, string>> hints,
    ref bool isOutput,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref Match match,
    ref int lineIndex,
    ref int startIndex,
    ref int endIndex,
    ref int depth,
    ref object value,
    ref string name,
    ref string access,
    ref bool isList,
    ref string accessText,
    ref string defaultText,
    ref List<string> inputNames,
    ref object target,
    ref object targets,
    ref object targetNode,
    ref object targetId,
    ref List<string> outputNames,
    ref object decorator,
    ref object decorators,
    ref IEnumerator decoratorEnumerator,
    ref object decoratorNode,
    ref int decoratorCount,
    ref string docstring,
    ref bool hasDocstring,
    ref string summary,
    CodeIDEPythonComponent component)
        {
            int hasPattern;
            // Only a reference test is made; the field's contents are not read here.
            if (BuiltInPermissionSetsFileShare.ConsoleCancelEventArgsBackgroundIntensity != null) { hasPattern = 1; } else { hasPattern = 0; }
            // Field set: 1 + 154 = 155. Field null: 154.
            var next = hasPattern * 1 + 154;
            state = next;
            List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = default;
            return result;
        }

        /// <summary>
        /// First step of the solve routine. It runs the base class's pre-solve work and then checks
        /// whether a Python runtime has been found yet.
        /// </summary>
        static void SecurityInfrastructureIsolatedStorageFile(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Task task,
    ref object boxed,
    ref TaskAwaiter awaiter,
    ref Py.GILState gil,
    ref Exception caught,
    ref Exception innerError,
    ref string message,
    CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // pyRuntimeInfo is static, so once any instance has found a runtime, every later solve
            // takes the "present" branch. Present gives 0 + 233 = 233; missing gives 1 + 233 =
            // 234.
            int missingRuntime = pyRuntimeInfo != null ? 0 : 1;
            state = missingRuntime * 1 + 233;
        }

        /// <summary>
        /// Filter step for a file list. It checks whether the current file name ends with a fixed
        /// three-character suffix and picks the next state from that.
        /// </summary>
        static List<string> IActivatorgetSign(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> files,
    ref object boxed,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath,
    string candidate)
        {
            // The suffix characters are produced by XOR-ing constant pairs at run time instead of
            // being written as a literal.
            char[] extension = { unchecked((char)(237U ^ 195U)), unchecked((char)(213U ^ 165U)), unchecked((char)(172U ^ 213U)) };
            // boxed keeps a reference to the array, leaving it reachable from the shared state
            // after this step.
            boxed = extension;
            // string.EndsWith(string) compares with the current culture and is case-sensitive. A
            // match gives 1 * 2 + 462 = 464; otherwise 462. file must be non-null.
            state = (file.EndsWith(new string(extension)) ? 1 : 0) * 2 + 462;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Duplicate guard: looks up candidate in the collected files before it is added.
        /// </summary>
        static List<string> getRegisteredChannelsBadImageFormatException(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> files,
    ref object boxed,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath,
    string candidate)
        {
            // List.Contains scans linearly with ordinal string equality, so paths that differ only
            // in case or separators count as distinct. Present: 453; absent: 452.
            state = (files.Contains(candidate) ? 1 : 0) * 1 + 452;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Normalizes a name and splits on whether it has a dot-qualified part.
        /// </summary>
        static void ObjectNullMultiplegetSyncRoot(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref int dotIndex,
    ref string name,
    HashSet<string> names)
        {
            // Trimming first means surrounding spaces do not shift the dot position or produce
            // empty qualifiers.
            var trimmed = name.Trim();
            name = trimmed;
            var index = name.IndexOf('.');
            // dotIndex is kept in shared state so that a later step can cut the name at this
            // position.
            dotIndex = index;
            // The dot is at index 3 ("abc.d"): (1 - 1) * -1 + 555 = 555. No dot (-1), or a leading
            // dot (0): (0 - 1) * -1 + 555 = 556. A name that only starts with a dot is treated the
            // same as an unqualified one.
            state = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 555;
        }

        /// <summary>
        /// Cleans a user-supplied file path and checks that a file exists there.
        /// </summary>
        static void ReservedMaskPermissionType(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref object boxed,
    ref string rawPath,
    ref string path,
    ref Exception caught,
    CodeIDEPythonComponent component)
        {
            // rawPath must be non-null; Trim on null throws. The trimmed value replaces path
            // before any further cleanup.
            var trimmed = rawPath.Trim();
            path = trimmed;
            // The single character to strip is computed by XOR at run time; boxed is overwritten
            // twice, so it ends up referencing the empty array.
            char[] quote = { unchecked((char)(240U ^ 210U)) };
            boxed = quote;
            char[] empty = new char[] { };
            boxed = empty;
            // Every occurrence of the character is removed, not only the leading and trailing
            // ones, so embedded copies disappear as well.
            path = path.Replace(new string(quote), new string(empty));
            // File.Exists returns false rather than throwing for empty or malformed paths and for
            // directories. Exists: 696; otherwise 695.
            var exists = System.IO.File.Exists(path) ? 1 : 0;
            state = exists * 1 + 695;
        }

        /// <summary>
        /// Loop test for a scan bounded by limit, advancing through position.
        /// </summary>
        static string GetDecimalDigitValuescale(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref uint limit,
    ref uint position,
    ref nint handle,
    ref string text,
    ref string buffer,
    ref object boxed,
    ref string output)
        {
            // position 0 with limit 10 gives 1 * -11 + 362 = 351 (continue). Once position reaches
            // limit, the result is 362 (stop). A limit of 0 stops immediately.
            state = (position < limit ? 1 : 0) * -11 + 362;
            string result = default;
            return result;
        }

        /// <summary>
        /// Path-search step that only reports exit code 5 and resume point 421, keeping every path,
        /// enumerator and part variable as it was for the resumed step.
        /// </summary>
        static string GetNamespaceFallback(
     ref int state,
     ref int nextState,
     ref int resumeState,
     System.Exception error,
     ref List<string> paths,
     ref string path,
     ref string directory,
     ref object boxed,
     ref string current,
     ref List<string>.Enumerator pathEnumerator,
     ref string candidate,
     ref string[] parts,
     ref int partIndex,
     ref string part,
     ref IEnumerator<string> partEnumerator,
     ref string entry,
     ref IEnumerator<string> entryEnumerator,
     ref string fileName,
     ref string suffix)
        {
            nextState = 5;
            resumeState = 421;
            string result = default;
            return result;
        }

        /// <summary>
        /// Hands the found source text to the component and reports exit code 0; name and found are
        /// passed through without being read.
        /// </summary>
        static void VTVOIDsetAssertion(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref string name,
    ref bool found,
    ref string source,
    CodeIDEPythonComponent component)
        {
            // This is the only call that reaches the component instance in this step, so any
            // effect of the source on the component comes from that method.
            component.getConstructorArgumentsHasEmbeddedSource(source);
            nextState = 0;
        }

        /// <summary>
        /// Checks whether the external process object was created before its output is read.
        /// </summary>
        static string ISOIDefinitionAppId(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Process process,
    ref object boxed,
    ref Regex pattern,
    ref IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref IDisposable disposable)
        {
            int missingProcess;
            // A null process means nothing can be read. Present: 0 + 442 = 442; missing: 443.
            if (process != null) { missingProcess = 0; } else { missingProcess = 1; }
            var next = missingProcess * 1 + 442;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Captures the line enumerator as a disposable so that the closing step can dispose it.
        /// </summary>
        static string RemoveOnLogSwitchLevelManifestBuilder(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Process process,
    ref object boxed,
    ref Regex pattern,
    ref IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref IDisposable disposable)
        {
            // Non-generic IEnumerator does not extend IDisposable, so the as-cast gives null for
            // enumerators that do not implement it. The branch below is there to handle that case.
            IDisposable asDisposable = (object)lines as IDisposable;
            disposable = asDisposable;
            int notDisposable;
            if (disposable != null) { notDisposable = 0; } else { notDisposable = 1; }
            // Disposable: 0 + 438 = 438; not disposable: 439, which avoids a later Dispose call on
            // null.
            state = notDisposable * 1 + 438;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop test over the Python items collected for one output.
        /// </summary>
        static void CurrentInfoMetadataSectionDeploymentData(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<PyObject> pyItems,
    ref List<object> values,
    ref Type itemType,
    ref List<object> converted,
    ref List<PyObject>.Enumerator pyItemEnumerator,
    ref object boxed,
    ref object value,
    PyObject pyValue,
    IGH_DataAccess dataAccess,
    int outputIndex)
        {
            // List<PyObject>.Enumerator is a struct; it is passed by ref so the advance changes
            // the shared copy. A by-value copy would restart the loop on every test.
            var hasNext = pyItemEnumerator.MoveNext() ? 1 : 0;
            // An item is available: 1 * -2 + 306 = 304. End of the list: 306.
            state = hasNext * -2 + 306;
        }

        /// <summary>
        /// Runtime-compatibility step. It resets the shared text and branches on the process
        /// bitness.
        /// </summary>
        static bool getIsInheritedAddOvf(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref object boxed,
    ref Version currentVersion,
    ref Version requiredVersion,
    ref string text,
    PyRuntimeInfo runtimeInfo)
        {
            // The ref local writes straight into the caller's text variable.
            ref var target = ref text;
            char[] empty = new char[] { };
            boxed = empty;
            // new string over a zero-length array replaces text with no characters, so later steps
            // can append to it without a null check.
            target = new string(empty);
            // 64-bit process: 528; 32-bit process: 527.
            state = (Environment.Is64BitProcess ? 1 : 0) * 1 + 527;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Turns a Python value into a C# list of its items and branches on whether the list has
        /// any.
        /// </summary>
        static void SoapTimeTransformNames(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<PyObject> pyItems,
    ref List<object> values,
    ref Type itemType,
    ref List<object> converted,
    ref List<PyObject>.Enumerator pyItemEnumerator,
    ref object boxed,
    ref object value,
    PyObject pyValue,
    IGH_DataAccess dataAccess,
    int outputIndex)
        {
            // ToList copies the items into a new List, so later steps iterate a fixed snapshot
            // instead of the live Python list.
            List<PyObject> items = new PyList(pyValue).ToList();
            pyItems = items;
            // The flag is inverted: a list with items gives 1 + 301 = 302, an empty one gives 301,
            // so an empty result takes its own path.
            var notEmpty = pyItems.Count == 0 ? 0 : 1;
            state = notEmpty * 1 + 301;
        }

        /// <summary>
        /// Runtime-search step: takes a path from GenericParameterPositiongetCustomAttributes as
        /// pythonPath and branches on whether it produced one.
        /// </summary>
        static PyRuntimeInfo CMSCOMSERVERFLAGFromBaseCharArray(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref bool isWindows,
    ref List<string> candidates,
    ref string pythonPath,
    ref object boxed,
    ref string[] pathEntries,
    ref int entryIndex,
    ref string entry,
    ref string executable,
    ref List<string> searchPaths,
    ref List<string> foundPaths,
    ref IEnumerator<string> pathEnumerator,
    ref string directory,
    ref string candidate,
    ref PyRuntimeInfo candidateInfo,
    ref string version,
    ref PyRuntimeInfo info,
    string configuredPath,
    CodeIDEPythonComponent component)
        {
            var found = GenericParameterPositiongetCustomAttributes();
            pythonPath = found;
            // null and an empty string are treated alike. With no path, 1 + 481 = 482; with a
            // path, 481.
            state = (string.IsNullOrEmpty(pythonPath) ? 1 : 0) * 1 + 481;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Duplicate guard that works on the resolved fullPath rather than the raw candidate.
        /// </summary>
        static List<string> getIsNestedAssemblyService(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> files,
    ref object boxed,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath,
    string candidate)
        {
            // Already listed: 474; not yet listed: 473. The test is exact and case-sensitive, as
            // for candidate above.
            state = (files.Contains(fullPath) ? 1 : 0) * 1 + 473;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Process-output step that reports exit code 5 with resume point 446, leaving the process,
        /// pattern and output values untouched.
        /// </summary>
        static string MemberPrimitiveUnTypedMediaStop(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Process process,
    ref object boxed,
    ref Regex pattern,
    ref IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref IDisposable disposable)
        {
            nextState = 5;
            resumeState = 446;
            string result = default;
            return result;
        }

        /// <summary>
        /// Solve-routine branch on whether the static runtime description is available.
        /// </summary>
        static void getItemExactPropertyBinding(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref object boxed,
    ref string message,
    ref setAsIntgetANSICodePage runtimeState,
    ref DefaultInterpolatedStringHandler builder,
    CodeIDEPythonComponent component)
        {
            int missingRuntime = pyRuntimeInfo != null ? 0 : 1;
            // The stride of 4 makes the missing case skip ahead: present gives 345, missing gives
            // 1 * 4 + 345 = 349.
            state = missingRuntime * 4 + 345;
        }

        /// <summary>
        /// Does nothing but report exit code 0.
        /// </summary>
        static void AwayFromZeroExternalThreading(ref int state, ref int nextState, ref int resumeState) { nextState = 0; }

        /// <summary>
        /// Replaces the output parameter at outputIndex with a new one of outputType, described by
        /// the member at memberIndex.
        /// </summary>
        static void FormatterAlgorithmSetActorAsReferenceWhenCopyingClaimsIdentity(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousMembers,
    ref int inputIndex,
    ref int inputCount,
    ref Type inputType,
    ref IGH_Param oldInput,
    ref IGH_Param newInput,
    ref int outputIndex,
    ref int memberIndex,
    ref Type outputType,
    ref IGH_Param newOutput,
    ref IGH_Param oldOutput,
    ref object boxed,
    CodeIDEPythonComponent component)
        {
            // The old parameter is unregistered before the new one is built, so for a moment the
            // output list has one fewer entry.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
            // outputType must be a concrete IGH_Param type with a public parameterless
            // constructor. Otherwise Activator throws, or the cast throws InvalidCastException.
            newOutput = (IGH_Param)Activator.CreateInstance(outputType);
            newOutput.Name = component.DeclaredMembersCultureInfo[memberIndex].Name;
            // NickName is copied from Name as well, so the short label shown on the component
            // matches the full name.
            newOutput.NickName = component.DeclaredMembersCultureInfo[memberIndex].Name;
            newOutput.Description = component.DeclaredMembersCultureInfo[memberIndex].Description;
            newOutput.Access = component.DeclaredMembersCultureInfo[memberIndex].Access;
            // Registering at the same outputIndex puts the replacement back in the slot of the
            // removed parameter, so the order of outputs is kept.
            component.Params.RegisterOutputParam(newOutput, outputIndex);
            // Unconditional continuation at 211.
            state = 211;
        }

        /// <summary>
        /// Checks whether an argument tuple exists for the Python call.
        /// </summary>
        static void setFullDateTimePatternEnvoyInfo(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref object boxed,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousMembers,
    ref object[] callArguments,
    ref int index,
    ref int count,
    ref object instance,
    ref Type instanceType,
    ref object target,
    ref System.Reflection.MethodInfo method,
    ref object[] methodArguments,
    ref MethodInfo setupMethod,
    ref object setupTarget,
    ref Type helperType,
    ref object helper,
    ref MethodInfo helperMethod,
    ref object[] helperArguments,
    ref Py.GILState gil,
    ref List<PyObject> pyInputs,
    ref PyDict pyLocals,
    ref int pyIndex,
    ref bool hasResult,
    ref PyTuple pyArgs,
    ref PyObject pyResult,
    ref PyTuple pyOutputs,
    ref int outputIndex,
    ref int outputCount,
    ref PyObject pyValue,
    ref PythonException pythonError,
    ref Exception caught,
    CodeIDEPythonComponent component,
    IGH_DataAccess dataAccess)
        {
            int missingArgs;
            // The cast to object makes this a plain reference test that no overloaded equality
            // operator on the Python wrapper can change.
            if ((object)pyArgs != null) { missingArgs = 0; } else { missingArgs = 1; }
            // Tuple present: 278; null: 279.
            state = missingArgs * 1 + 278;
        }

        /// <summary>
        /// Releases the Python GIL that was taken for running the script code, then reports exit
        /// code 1.
        /// </summary>
        static void LeftToRightEmbeddingTokenImpersonationLevel(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref string code,
    ref string fileName,
    ref Py.GILState gil,
    ref object module,
    ref object boxed,
    ref Rhino.RhinoDoc rhinoDoc,
    ref Grasshopper.Kernel.GH_Document ghDoc,
    ref PyObject pyScope,
    ref Exception caught,
    CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            // Release has to follow the Py.GIL() taken in CrossAppDomainAssemblyFImmediateBind;
            // gil must be non-null here or the cast-and-dispose throws.
            nextState = 1;
        }

        /// <summary>
        /// Module-inspection step that only reports exit code 3 and returns false; every ref value
        /// passes through unchanged.
        /// </summary>
        static bool SoapDateSystemX(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref string name,
    ref string moduleName,
    ref HashSet<string> seenNames,
    ref Py.GILState gil,
    ref object module,
    ref object attributes,
    ref object attribute,
    ref object item,
    ref IEnumerator attributeEnumerator,
    ref object member,
    ref IEnumerator memberEnumerator,
    ref object entry,
    ref string entryName,
    ref IDisposable disposable,
    ref int entryCount,
    ref string entryText,
    ref bool found,
    ref string description,
    CodeIDEPythonComponent component)
        {
            nextState = 3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Runtime-search step that reports exit code 4 with resume point 503. The returned runtime
        /// description is null; info and candidateInfo stay in ref state.
        /// </summary>
        static PyRuntimeInfo ExtensionTailStream(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref bool isWindows,
    ref List<string> candidates,
    ref string pythonPath,
    ref object boxed,
    ref string[] pathEntries,
    ref int entryIndex,
    ref string entry,
    ref string executable,
    ref List<string> searchPaths,
    ref List<string> foundPaths,
    ref IEnumerator<string> pathEnumerator,
    ref string directory,
    ref string candidate,
    ref PyRuntimeInfo candidateInfo,
    ref string version,
    ref PyRuntimeInfo info,
    string configuredPath,
    CodeIDEPythonComponent component)
        {
            nextState = 4;
            resumeState = 503;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Type test on a Python output value against the Python type object held in
        /// setDisallowPublisherPolicyPtr.
        /// </summary>
        static void CreatorAuthorityIServerChannelSinkProvider(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<PyObject> pyItems,
    ref List<object> values,
    ref Type itemType,
    ref List<object> converted,
    ref List<PyObject>.Enumerator pyItemEnumerator,
    ref object boxed,
    ref object value,
    PyObject pyValue,
    IGH_DataAccess dataAccess,
    int outputIndex)
        {
            int notInstance;
            // IsInstance follows Python isinstance rules, so instances of subclasses also match.
            if (pyValue.IsInstance(setDisallowPublisherPolicyPtr)) { notInstance = 0; } else { notInstance = 1; }
            // Instance: 300. Not an instance: 1 * 9 + 300 = 309, which skips over the matching
            // branch's states.
            var next = notInstance * 9 + 300;
            state = next;
        }

        /// <summary>
        /// Reports exit code 0 and leaves the message, builder and runtime state unchanged.
        /// </summary>
        static void DangerousGetRawSecurityContextToBaseTransform(
    ref int state,
    ref int nextState,
    ref int resumeState,
    ref object boxed,
    ref string message,
    ref setAsIntgetANSICodePage runtimeState,
    ref DefaultInterpolatedStringHandler builder,
    CodeIDEPythonComponent component)
        {
            nextState = 0;
        }

        /// <summary>
        /// Checks whether the name enumerator was obtained before iterating it.
        /// </summary>
        static bool getTryLengthSingleOffset(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref string name,
    ref object boxed,
    ref HashSet<string> names,
    ref GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies descriptor,
    ref IEnumerator<string> nameEnumerator,
    ref string current,
    ref string normalized,
    ref bool found,
    CodeIDEPythonComponent component)
        {
            int missingEnumerator;
            if (nameEnumerator != null) { missingEnumerator = 0; } else { missingEnumerator = 1; }
            // Present: 686; null: 687, which keeps MoveNext from being called on null.
            state = missingEnumerator * 1 + 686;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Resumption after an awaited task during document reading. It collects the task's
        /// outcome, takes the GIL, and continues at state 666.
        /// </summary>
        static bool CrossAppDomainAssemblyFImmediateBind(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref int attempt,
    ref object boxed,
    ref Task task,
    ref TaskAwaiter awaiter,
    ref Py.GILState gil,
    ref Rhino.RhinoDoc rhinoDoc,
    ref Grasshopper.Kernel.GH_Document ghDoc,
    ref PyObject pyScope,
    ref Exception caught,
    GH_IO.Serialization.GH_IReader reader,
    CodeIDEPythonComponent component)
        {
            var taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult rethrows a faulted task's own exception instead of wrapping it in an
            // AggregateException, and throws if the task was canceled.
            awaiter.GetResult();
            // The task has finished before the GIL is requested, so the lock is not held while
            // this thread waits. The GILState stored in gil must later be disposed to release it.
            var acquired = Py.GIL();
            gil = acquired;
            state = 666;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Process-output step that reports exit code 5 with resume point 440; it differs from the
        /// 446 variant only in the resume point.
        /// </summary>
        static string CurrencyWrapperEnumeratorToIteratorAdapter(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Process process,
    ref object boxed,
    ref Regex pattern,
    ref IEnumerator lines,
    ref string output,
    ref string errorOutput,
    ref string line,
    ref string version,
    ref string path,
    ref string command,
    ref IDisposable disposable)
        {
            nextState = 5;
            resumeState = 440;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the GIL state object exists before it is used or released.
        /// </summary>
        static void TYPEFLAGFDUALCanSeek(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref Task task,
    ref object boxed,
    ref TaskAwaiter awaiter,
    ref Py.GILState gil,
    ref Exception caught,
    ref Exception innerError,
    ref string message,
    CodeIDEPythonComponent component)
        {
            int missingGil;
            // The cast to object keeps the null test a plain reference comparison.
            if ((object)gil != null) { missingGil = 0; } else { missingGil = 1; }
            // Held: 225; null: 226.
            var next = missingGil * 1 + 225;
            state = next;
        }

        /// <summary>
        /// Path-search branch on whether a directory was resolved for the current path.
        /// </summary>
        static string CCMAXglobalQueueTail(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> paths,
    ref string path,
    ref string directory,
    ref object boxed,
    ref string current,
    ref List<string>.Enumerator pathEnumerator,
    ref string candidate,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref IEnumerator<string> partEnumerator,
    ref string entry,
    ref IEnumerator<string> entryEnumerator,
    ref string fileName,
    ref string suffix)
        {
            // null and an empty string are treated the same. No directory: 390; a directory: 389.
            var next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 389;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Starting step of the runtime search. It records the platform, starts an empty candidate
        /// list, and branches on whether a path was configured.
        /// </summary>
        static PyRuntimeInfo FileSourceNameCodeGroupPositionMarker(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref bool isWindows,
    ref List<string> candidates,
    ref string pythonPath,
    ref object boxed,
    ref string[] pathEntries,
    ref int entryIndex,
    ref string entry,
    ref string executable,
    ref List<string> searchPaths,
    ref List<string> foundPaths,
    ref IEnumerator<string> pathEnumerator,
    ref string directory,
    ref string candidate,
    ref PyRuntimeInfo candidateInfo,
    ref string version,
    ref PyRuntimeInfo info,
    string configuredPath,
    CodeIDEPythonComponent component)
        {
            // The platform result is kept in shared state so later steps can choose
            // platform-specific executable names and locations without asking again.
            bool onWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = onWindows;
            List<string> newCandidates = new List<string>();
            // A fresh list on every entry means no candidates from an earlier search are carried
            // over.
            candidates = newCandidates;
            // The stride of 2 makes the no-configuration case skip a state: no configured path
            // gives 1 * 2 + 476 = 478, a configured path gives 476.
            state = (string.IsNullOrEmpty(configuredPath) ? 1 : 0) * 2 + 476;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Script-execution step that reports exit code 3 and resume point 661 without touching the
        /// GIL, scope or documents.
        /// </summary>
        static void TypeDefResourceTypeIdIntSize(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref string code,
    ref string fileName,
    ref Py.GILState gil,
    ref object module,
    ref object boxed,
    ref Rhino.RhinoDoc rhinoDoc,
    ref Grasshopper.Kernel.GH_Document ghDoc,
    ref PyObject pyScope,
    ref Exception caught,
    CodeIDEPythonComponent component)
        {
            nextState = 3;
            resumeState = 661;
        }

        /// <summary>
        /// File-collection step that reports exit code 1 and resume point 474. The file list stays
        /// in ref state; the returned value is null.
        /// </summary>
        static List<string> SetWindowPositionCanCastTo(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<string> files,
    ref object boxed,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath,
    string candidate)
        {
            nextState = 1;
            resumeState = 474;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Another closing step of the source-parsing routine. It disposes the stored disposable
        /// and reports exit code 2, leaving the collected members in the ref list.
        /// </summary>
        static List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> PopulateDefaultValuesForegroundRed(
    ref int state,
    ref int nextState,
    ref int resumeState,
    System.Exception error,
    ref List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members,
    ref string source,
    ref string[] lines,
    ref object boxed,
    ref string line,
    ref Py.GILState gil,
    ref object module,
    ref object tree,
    ref object body,
    ref IEnumerator nodeEnumerator,
    ref object node,
    ref object nodeType,
    ref string nodeName,
    ref Dictionary<string, ValueTuple<string, string>> annotations,
    ref Regex pattern,
    ref IEnumerator matchEnumerator,
    ref string key,
    ref string typeName,
    ref string className,
    ref IDisposable disposable,
    ref Dictionary<string, ValueTuple<string, string>> hints,
    ref bool isOutput,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref Match match,
    ref int lineIndex,
    ref int startIndex,
    ref int endIndex,
    ref int depth,
    ref object value,
    ref string name,
    ref string access,
    ref bool isList,
    ref string accessText,
    ref string defaultText,
    ref List<string> inputNames,
    ref object target,
    ref object targets,
    ref object targetNode,
    ref object targetId,
    ref List<string> outputNames,
    ref object decorator,
    ref object decorators,
    ref IEnumerator decoratorEnumerator,
    ref object decoratorNode,
    ref int decoratorCount,
    ref string docstring,
    ref bool hasDocstring,
    ref string summary,
    CodeIDEPythonComponent component)
        {
            // As in the other closing step, disposable must be non-null by now or this throws
            // before the exit code is recorded.
            disposable.Dispose();
            nextState = 2;
            List<GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = default;
            return result;
        }
    }
}
