/*
 * Static step helpers for a Grasshopper component that runs Python code, each doing one small
 * action for a routine that is driven by an integer state. Each helper receives that routine's
 * locals by reference and the component as _this. It then reads a parameter, calls into Python,
 * checks the file system or disposes a resource, and reports how to continue through three ref
 * ints: state names the next step, while exitKind and exitTarget describe leaving the current one.
 * Branches are chosen arithmetically: a condition becomes 0 or 1 and is scaled and offset into a
 * state number. Component fields carry data between steps, such as the settings object one helper
 * stores and another clears.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GrasshopperDocument = Grasshopper.Kernel.GH_Document;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for executing Python scripts with dynamic input/output parameters.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Gives static helpers a way to run the base class BeforeSolveInstance, because `base` can
        /// only be used inside an instance member. The static step helpers hold the component only
        /// as _this.
        /// </summary>
        private void CallBaseBeforeSolveInstance()
        {
            base.BeforeSolveInstance();
        }

        /// <summary>
        /// Instance wrapper so static helpers can run the base class AfterSolveInstance through
        /// _this, for the same reason as the wrapper above.
        /// </summary>
        private void CallBaseAfterSolveInstance()
        {
            base.AfterSolveInstance();
        }

        /// <summary>
        /// Cleanup step that releases the disposable the routine holds, then reports exitKind 4.
        /// The returned false carries no result of its own. The rest of the work is left to whoever
        /// reads exitKind.
        /// </summary>
        private static bool ContainedInManifestFileLocalizedResources(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref string filePath,
            ref string exCode,
            ref System.Collections.Generic.HashSet<string> seen,
            ref Python.Runtime.Py.GILState gs,
            ref object pyValue,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref System.Collections.IEnumerator pyChildIterator,
            ref object item,
            ref string itemName,
            ref System.IDisposable disposable,
            ref int lineIndex,
            ref string out_text,
            ref bool hasOutput,
            ref string line,
            CodeIDEPythonComponent _this
        )
        {
            // disposable must be non-null here, or a NullReferenceException is thrown before
            // exitKind is set.
            disposable.Dispose();
            exitKind = 4;
            return false;
        }

        /// <summary>
        /// Step that stores a static value in the boxed slot, clears the lock flag and moves to
        /// state 524. The returned Task is always null; any task the routine works with travels
        /// through the task ref.
        /// </summary>
        private static System.Threading.Tasks.Task KindSafeProcessHandle(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref bool lockTaken,
            ref System.Threading.Tasks.Task task,
            CodeIDEPythonComponent _this
        )
        {
            // LocalPopComparisonComparer is read as a static member, not from _this, so every
            // component instance sees the same value.
            object idx = LocalPopComparisonComparer;
            boxed = idx;
            // lockTaken starts false so that a later step can tell whether a lock was actually
            // entered before it decides to release it.
            bool taken = false;
            lockTaken = taken;
            state = 524;
            return null;
        }

        /// <summary>
        /// Step that only sets exitKind to 1 and returns a null list. The discovered versions, if
        /// any, are left in the discoveredVersions ref rather than returned.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> VTBSTRThreadPoolTaskScheduler(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            exitKind = 1;
            return null;
        }

        /// <summary>
        /// One iteration of a walk over candidate paths. It takes the enumerator's current path,
        /// builds runtime info for it, and chooses the next state from whether that worked.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> ApplyToMembersCreateFromCertFile(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref bool validate,
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> results,
            ref System.Collections.Generic.List<string>.Enumerator pathEnumerator,
            ref string p,
            ref string errorMessage,
            ref CodeIDEPythonComponent.PyRuntimeInfo info,
            ref string text,
            CodeIDEPythonComponent _this
        )
        {
            // pathEnumerator is a struct enumerator passed by ref, so Current here reflects the
            // position the caller's MoveNext reached. The caller must have moved it onto an
            // element first.
            string iteratorCurrentSnapshot = pathEnumerator.Current;
            p = iteratorCurrentSnapshot;
            // The error text comes back through the out parameter into the shared errorMessage
            // ref, so later steps can read it even when info is null.
            CodeIDEPythonComponent.PyRuntimeInfo pi = _this.cNamedArgsExceptionObject(p, validate, out errorMessage, false);
            info = pi;
            // A non-null info gives 0*2+562 = 562. A null info gives 1*2+562 = 564. The two
            // outcomes lead to states two apart.
            state = ((info != null ? 0 : 1)) * 2 + 562;
            return null;
        }

        /// <summary>
        /// Step that returns false with exitKind 0. The cmp and equal refs and the strings a and b
        /// are not read here.
        /// </summary>
        private static bool OpCodesgetEventTagSection(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.StringComparison cmp,
            ref bool equal,
            string a,
            string b
        )
        {
            // Writes exitKind before returning, so the reader sees exitKind 0 together with false.
            bool v = false; exitKind = 0;
            return v;
        }

        /// <summary>
        /// Same shape as the other discovery steps: it sets exitKind to 1 and returns a null list,
        /// leaving all shared refs unchanged.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> setDiscretionaryAclsetControlPolicy(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            exitKind = 1;
            return null;
        }

        /// <summary>
        /// Branch step that checks whether the parameter at paramIndex is an output. It writes only
        /// state.
        /// </summary>
        private static void EncryptValuegetInnerExceptions( ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> activeInfos, ref object[] values, ref int paramIndex, ref int outputIndex, ref object context, ref Type ctxType, ref object contextInstance, ref System.Reflection.MethodInfo contextMethod, ref object[] contextArgs, ref System.Reflection.MethodInfo fl, ref object found, ref Type pluginType, ref object plugin, ref System.Reflection.MethodInfo enhPluginMethod, ref object[] pluginArgs, ref Python.Runtime.Py.GILState gstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject flagsValue, ref PythonException pyEx, ref Exception findException, CodeIDEPythonComponent _this, Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // An output parameter gives 1*9+227 = 236, any other gives 227. paramIndex must be a
            // valid index into CopyToAsyncInternaldTypeLibTypeAttribute, or the indexer throws.
            state = ((_this.CopyToAsyncInternaldTypeLibTypeAttribute[paramIndex].IsOutput ? 1 : 0)) * 9 + 227;
        }

        /// <summary>
        /// Calls the Python callable held in setAccessMaskAlways with the positional args and
        /// keyword kwargs built by earlier steps. It keeps the return value and then branches on
        /// how many parameter infos are active.
        /// </summary>
        private static void WriteDataAnd( ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> activeInfos, ref object[] values, ref int paramIndex, ref int outputIndex, ref object context, ref Type ctxType, ref object contextInstance, ref System.Reflection.MethodInfo contextMethod, ref object[] contextArgs, ref System.Reflection.MethodInfo fl, ref object found, ref Type pluginType, ref object plugin, ref System.Reflection.MethodInfo enhPluginMethod, ref object[] pluginArgs, ref Python.Runtime.Py.GILState gstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject flagsValue, ref PythonException pyEx, ref Exception findException, CodeIDEPythonComponent _this, Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // The field is cast to PyObject before Invoke. A value of another type throws
            // InvalidCastException, and an error raised inside Python surfaces as a
            // PythonException instead of setting result. Python.NET calls need the GIL, which is
            // held through the gstate ref in these steps.
            var registrationPipelineDescriptor = ((PyObject)_this.setAccessMaskAlways).Invoke(args, kwargs); result = registrationPipelineDescriptor;

            // With activeInfos.Count above 1 the term is (1-1) = 0, so state is 252. With 0 or 1
            // entries it is (0-1)*-1*10 = 10, so state is 262. For example, Count 3 leads to 252
            // and Count 1 leads to 262.
            state = ((activeInfos.Count > 1 ? 1 : 0) - 1) * -1 * 10 + 252;
        }

        /// <summary>
        /// Normalises one entry of a split string and branches on whether anything is left. The
        /// returned list is always null; names are gathered in the names ref elsewhere.
        /// </summary>
        private static System.Collections.Generic.List<string> GetTypeFromProgIDEraToken(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref string text,
            ref System.Collections.Generic.List<string> names,
            ref System.Collections.Generic.HashSet<string> set,
            ref string[] arr,
            ref int i,
            ref string name,
            ref System.Collections.Generic.List<string>.Enumerator item_enum,
            ref string item,
            CodeIDEPythonComponent _this )
        {
            // Whitespace is trimmed first so that quote marks behind spaces are reached. Trim('"')
            // then strips every leading and trailing quote. For example, `  "abc" ` becomes abc,
            // and `""x""` becomes x. A null arr[i] throws NullReferenceException, and an i outside
            // arr throws IndexOutOfRangeException.
            string trimmed = arr[i].Trim().Trim(new char[] { '"' }); name = trimmed;

            // An entry such as `" "` trims to a single space, which IsNullOrWhiteSpace accepts, so
            // state becomes 1*7+729 = 736. A real name like abc gives 729.
            state = ((string.IsNullOrWhiteSpace(name) ? 1 : 0)) * 7 + 729; return null;
        }

        /// <summary>
        /// Opening step of a solve. It runs the base BeforeSolveInstance and then branches on
        /// whether runtime info is already available.
        /// </summary>
        private static void ETWTokenAccessInformation(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Threading.Tasks.Task task,
            ref object boxed,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gs,
            ref Exception initError,
            ref Exception runError,
            ref string message,
            CodeIDEPythonComponent _this )
        {
            // The base hook runs before the check below, so it runs on both branches.
            _this.CallBaseBeforeSolveInstance();

            // pyRuntimeInfo is not a parameter of this method; it is a static member read here.
            // Non-null gives 221 and null gives 1*1+221 = 222.
            state = (pyRuntimeInfo != null ? 0 : 1) * 1 + 221;
        }

        /// <summary>
        /// Branch step taken after an external process has run. It picks the next state from the
        /// process exit code and returns null, since any output text lives in the output ref.
        /// </summary>
        private static string getApplicationTrustManageraddEventWritten(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref object boxed,
            ref string filePath,
            ref Process startedProcess,
            ref Process process,
            ref System.Threading.Tasks.Task<string> stdoutTask,
            ref System.Threading.Tasks.Task<string> stderrTask,
            ref string output,
            ref string exCode,
            CodeIDEPythonComponent _this )
        {
            // Process.ExitCode throws InvalidOperationException if the process has not exited, so
            // this step must come after a wait. A non-zero code gives 375 and code 0 gives 376.
            state = (process.ExitCode != 0 ? 0 : 1) * 1 + 375; return null;
        }

        /// <summary>
        /// Copies the version and executable path from the given runtime info into a new settings
        /// object and stores it on the component. It then reports exitKind 0.
        /// </summary>
        private static void ToUnixTimeMillisecondsEventSourceActivity(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref object scratch,
            CodeIDEPythonComponent _this,
            CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo )
        {
            // The owner alias and the settings object are local, so nothing is visible on the
            // component until the single assignment at the end.
            var owner = _this;
            var settings = new CodeIDEPythonComponent.DISPPARAMSSpaceSeparator();
            // pyRuntimeInfo must be non-null; it is dereferenced here without a check and would
            // throw NullReferenceException.
            string pythonVersion = pyRuntimeInfo.PythonVersion;
            if (pythonVersion == null)
            {
                // A null version is replaced by a string built from a zero-length char array, so
                // settings.PythonVersion is never null after this step. The array is also left in
                // scratch.
                char[] empty = new char[0];
                scratch = empty;
                pythonVersion = new string(empty);
            }
            settings.PythonVersion = pythonVersion;
            string pythonExe = pyRuntimeInfo.PythonExe;
            if (pythonExe == null)
            {
                // Same replacement for a null executable path, so both settings strings are
                // non-null when stored.
                char[] empty = new char[0];
                scratch = empty;
                pythonExe = new string(empty);
            }
            settings.PythonExe = pythonExe;
            // This field is what the clearing step below sets back to null, so the two steps
            // bracket the stored settings.
            owner.FrameworkDisplayNameCpblk = settings;

            exitKind = 0;
        }

        /// <summary>
        /// Adds one name to the given set and reports exitKind 0.
        /// </summary>
        private static void getIetfLanguageTagsetTypeInformation(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref int index,
            ref string name,
            System.Collections.Generic.HashSet<string> set )
        {
            // HashSet.Add returns false for a name already present and leaves the set unchanged.
            // The result is ignored here, so duplicates collapse silently. For example, adding "a"
            // twice leaves one entry.
            set.Add(name);

            exitKind = 0;
        }

        /// <summary>
        /// Reading step that passes a component field to an instance method. It then reports
        /// exitKind 2 with target 496 and returns false, so the exit is described by the two ints
        /// rather than the bool.
        /// </summary>
        private static bool LastIndexOfAnyLimitExceeded(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref byte[] dataBuffer,
            ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator settings,
            ref System.Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gs,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GrasshopperDocument ghDoc,
            ref string text,
            ref PyObject pyValue,
            ref Exception readError,
            CodeIDEPythonComponent _this,
            GH_IReader reader )
        {
            // The argument is read from _this at call time, so the method receives whatever
            // getCopyrightGetManifestResourceStream holds at that moment.
            _this.ParallelLoopEndgetTypeId(_this.getCopyrightGetManifestResourceStream);

            exitKind = 2;
            exitTarget = 496;
            return false;
        }

        /// <summary>
        /// Clears the settings object that the runtime-info copy step stores, then reports exitKind
        /// 0.
        /// </summary>
        private static void ExportedTypesReleaseBoundObjects( ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent _this )
        {
            // After this, FrameworkDisplayNameCpblk is null until the copy step runs again, so any
            // step that reads it must allow for null.
            _this.FrameworkDisplayNameCpblk = null;

            exitKind = 0;
        }

        /// <summary>
        /// Jump step that sets state to 119 and returns a null list, leaving every shared ref as it
        /// was.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> AddKeywordReadToEndAsync(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            state = 119;
            return null;
        }

        /// <summary>
        /// Checks one candidate executable path. The next state depends only on whether the file
        /// exists; the sixteen candidate refs and the baseDir and version arguments are not read
        /// here.
        /// </summary>
        private static void AddNonscalarToEventKeywords(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref object boxed,
            ref string exePath,
            ref string candidate1,
            ref string candidate2,
            ref string candidate3,
            ref string candidate4,
            ref string candidate5,
            ref string candidate6,
            ref string candidate7,
            ref string candidate8,
            ref string candidate9,
            ref string candidate10,
            ref string candidate11,
            ref string candidate12,
            ref string candidate13,
            ref string candidate14,
            ref string candidate15,
            ref string candidate16,
            string baseDir,
            string version,
            CodeIDEPythonComponent _this )
        {
            // File.Exists returns false, instead of throwing, for a null, empty or malformed path
            // and for a path the process cannot access. An existing file gives 1*1+20 = 21 and
            // anything else gives 20.
            state = ((File.Exists(exePath) ? 1 : 0)) * 1 + 20;
        }

        /// <summary>
        /// Branch step that checks whether a GIL state object is held, so later steps know whether
        /// there is one to release.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> PoprefNativeBuffer(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            // A held gs (non-null) gives 197. A null gs gives 198.
            state = (gs != null ? 0 : 1) * 1 + 197;
            return null;
        }

        /// <summary>
        /// Branch step on the flagsValue that an earlier Python call produced.
        /// </summary>
        private static void ChineseEraTokenPrivileges( ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> activeInfos, ref object[] values, ref int paramIndex, ref int outputIndex, ref object context, ref Type ctxType, ref object contextInstance, ref System.Reflection.MethodInfo contextMethod, ref object[] contextArgs, ref System.Reflection.MethodInfo fl, ref object found, ref Type pluginType, ref object plugin, ref System.Reflection.MethodInfo enhPluginMethod, ref object[] pluginArgs, ref Python.Runtime.Py.GILState gstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject flagsValue, ref PythonException pyEx, ref Exception findException, CodeIDEPythonComponent _this, Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // A non-null flagsValue gives 257 and a null one gives 1*1+257 = 258.
            state = (flagsValue != null ? 0 : 1) * 1 + 257;
        }

        /// <summary>
        /// Closing step of a solve. It runs the base AfterSolveInstance and reports exitKind 0; the
        /// message enumerator and message refs are not touched.
        /// </summary>
        private static void TimeZoneFlatten(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Collections.Generic.List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref System.Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent _this )
        {
            _this.CallBaseAfterSolveInstance();

            exitKind = 0;
        }

        /// <summary>
        /// For the argument at argIndex, records whether a value was supplied, then branches on
        /// whether that parameter is optional.
        /// </summary>
        private static void AnonymousSidsetProviderName( ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> activeInfos, ref object[] values, ref int paramIndex, ref int outputIndex, ref object context, ref Type ctxType, ref object contextInstance, ref System.Reflection.MethodInfo contextMethod, ref object[] contextArgs, ref System.Reflection.MethodInfo fl, ref object found, ref Type pluginType, ref object plugin, ref System.Reflection.MethodInfo enhPluginMethod, ref object[] pluginArgs, ref Python.Runtime.Py.GILState gstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject flagsValue, ref PythonException pyEx, ref Exception findException, CodeIDEPythonComponent _this, Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // hasValue is stored in a shared ref, so the step chosen below can still tell a
            // missing value from a present one.
            bool present = values[argIndex] != null; hasValue = present;

            // An optional parameter gives 244 and a required one gives 243. argIndex must be valid
            // for both values and paramInfos, or the indexers throw.
            state = ((paramInfos[argIndex].IsOptional ? 1 : 0)) * 1 + 243;
        }

        /// <summary>
        /// Branch step that tests whether a GIL state is held. It writes only state.
        /// </summary>
        private static void ThrowOnUnmappableCharMaskKerbSmartCardUnlockLogon(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Threading.Tasks.Task task,
            ref object boxed,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gs,
            ref Exception initError,
            ref Exception runError,
            ref string message,
            CodeIDEPythonComponent _this )
        {
            // Non-null gs gives 213 and null gives 1*1+213 = 214.
            state = (gs != null ? 0 : 1) * 1 + 213;
        }

        /// <summary>
        /// Jump step that sets state to 139 and returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> CreateManifestProgId(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            state = 139;
            return null;
        }

        /// <summary>
        /// Marks the search as successful through the found ref and jumps to state 87.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> BStrWrapperMethodCallMessageWrapper(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception error,
            ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> discoveredVersions,
            ref string pythonPath,
            ref string[] dirs,
            ref object boxed,
            ref string output,
            ref Python.Runtime.Py.GILState gs,
            ref object pyTmp,
            ref object pyIndex,
            ref object pyAttr,
            ref System.Collections.IEnumerator pyIterator,
            ref object pyChild,
            ref object pyValue,
            ref string line,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> patches,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string name,
            ref string rest,
            ref string replacement,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> pairs,
            ref bool found,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int offset,
            ref int editText,
            ref object edit,
            ref string oldFormattedText,
            ref string newFormattedText,
            ref bool changed,
            ref string path,
            ref string version,
            ref System.Collections.Generic.List<string> candidates,
            ref object candidateTmp,
            ref object candidateIndex,
            ref object candidateAttr,
            ref object candidateItem,
            ref System.Collections.Generic.List<string> list,
            ref object listTmp,
            ref object listIndex,
            ref System.Collections.IEnumerator listIterator,
            ref object listAttr,
            ref int count,
            ref string result,
            ref bool oldBufferContentNotModified,
            ref string lastLine,
            CodeIDEPythonComponent _this
        )
        {
            // found is written through the ref, so the caller sees true after this step, whatever
            // it held before.
            bool isFound = true;
            found = isFound;
            state = 87;
            return null;
        }

        /// <summary>
        /// Final step of a runtime selection. It wraps the selected runtime in a new holder with a
        /// null second value and ends with exitKind 0.
        /// </summary>
        private static CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder OtherPhoneP(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEPythonComponent.getIsVisibleAddIdentity closure,
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object boxed,
            ref CodeIDEPythonComponent.PyRuntimeInfo exactMatch,
            ref CodeIDEPythonComponent.PyRuntimeInfo selected,
            ref CodeIDEPythonComponent.PyRuntimeInfo fallback,
            ref string message,
            CodeIDEPythonComponent.DISPPARAMSSpaceSeparator settings,
            CodeIDEPythonComponent _this )
        {
            // selected is passed as it stands and may be null if no runtime was chosen. The
            // exactMatch and fallback refs do not reach the holder here.
            var holder = new CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder(selected, null);
            exitKind = 0;
            return holder;
        }

        /// <summary>
        /// Branch step on the IMPLTYPEFLAGSSingleDomain flag of the component.
        /// </summary>
        private static void grfFlagsHasExtension( ref int state, ref int exitKind, ref int exitTarget, ref object boxed, CodeIDEPythonComponent _this )
        {
            // A true flag gives 1*1+38 = 39 and a false one gives 38.
            state = ((_this.IMPLTYPEFLAGSSingleDomain ? 1 : 0)) * 1 + 38;
        }

        /// <summary>
        /// Branch step that checks whether the parameter at paramIndex uses tree access.
        /// </summary>
        private static void setUnrestrictedgetIsInterface( ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> activeInfos, ref object[] values, ref int paramIndex, ref int outputIndex, ref object context, ref Type ctxType, ref object contextInstance, ref System.Reflection.MethodInfo contextMethod, ref object[] contextArgs, ref System.Reflection.MethodInfo fl, ref object found, ref Type pluginType, ref object plugin, ref System.Reflection.MethodInfo enhPluginMethod, ref object[] pluginArgs, ref Python.Runtime.Py.GILState gstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject flagsValue, ref PythonException pyEx, ref Exception findException, CodeIDEPythonComponent _this, Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // With tree access the term is (1-1) = 0, so state is 234. Item or list access gives
            // (0-1)*-1*1 = 1, so state is 235.
            state = ((_this.CopyToAsyncInternaldTypeLibTypeAttribute[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 * 1 + 234;
        }

        /// <summary>
        /// Checks one candidate directory and picks the next state from whether it exists. The
        /// returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<string> pfnDeferredFillInKeysNormalized(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Collections.Generic.List<string> results,
            ref bool found,
            ref string candidate,
            ref object boxed,
            ref System.Collections.Generic.IEnumerator<string> iterator,
            ref string current,
            ref string exePath,
            ref string directory )
        {
            // Directory.Exists returns false rather than throwing for a null or invalid path. An
            // existing directory gives 701 and anything else gives 700.
            state = ((Directory.Exists(directory) ? 1 : 0)) * 1 + 700;
            return null;
        }

        /// <summary>
        /// Cleanup step for a preview draw call. It disposes the object the Python draw function
        /// returned and reports exitKind 5.
        /// </summary>
        private static bool LongPathFileRuntimeVersion(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref Python.Runtime.Py.GILState gs,
            ref PyObject drawResult,
            ref PyObject drawFunction,
            ref bool handled,
            CodeIDEPythonComponent _this,
            PyObject target,
            IGH_PreviewArgs previewArgs )
        {
            // Disposing releases the Python reference held by drawResult. A null drawResult throws
            // NullReferenceException before exitKind is set.
            drawResult.Dispose();
            exitKind = 5;
            return false;
        }

        /// <summary>
        /// Step that only reports exitKind 0; state, exitTarget and the boxed slot keep their
        /// values.
        /// </summary>
        private static void TKINDALIASgetRemovable( ref int state, ref int exitKind, ref int exitTarget, ref object boxed, CodeIDEPythonComponent _this )
        {
            exitKind = 0;
        }

        /// <summary>
        /// Jump step inside the reading routine that sets state to 483 and returns false.
        /// </summary>
        private static bool STACapture(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref byte[] dataBuffer,
            ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator settings,
            ref System.Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gs,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GrasshopperDocument ghDoc,
            ref string text,
            ref PyObject pyValue,
            ref Exception readError,
            CodeIDEPythonComponent _this,
            GH_IReader reader )
        {
            state = 483;
            return false;
        }

        /// <summary>
        /// Step that only reports exitKind 2 and returns null, leaving the process, output and
        /// version refs as they are.
        /// </summary>
        private static string StaticIndexRangePartitionerForIListIChannelSinkBase(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Diagnostics.Process process,
            ref object boxed,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string output,
            ref string line,
            ref string version,
            ref System.IDisposable disposable )
        {
            exitKind = 2;
            return null;
        }

        /// <summary>
        /// Final step of the preview call. It returns the handled flag collected by earlier steps
        /// and reports exitKind 0.
        /// </summary>
        private static bool IChannelReceiverUnauthenticatedPrincipal(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref Python.Runtime.Py.GILState gs,
            ref PyObject drawResult,
            ref PyObject drawFunction,
            ref bool handled,
            CodeIDEPythonComponent _this,
            PyObject target,
            IGH_PreviewArgs previewArgs )
        {
            // handled is read from the shared ref, so the result reflects whatever the earlier
            // draw steps set, and false if none set it.
            bool result = handled;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Returns the component's MulticastDelegateSid value and reports exitKind 0. The text ref
        /// is left untouched.
        /// </summary>
        private static string SetGenericParameterAttributesGetEqualityComparerForSerialization( ref int state, ref int exitKind, ref int exitTarget, ref object boxed, ref string text, CodeIDEPythonComponent _this )
        {
            string value = _this.MulticastDelegateSid;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Step that reports exitKind 2 and returns false. The result box refs are left as earlier
        /// steps wrote them.
        /// </summary>
        private static bool EndPropertiesToSet(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref PyObject pyBox,
            ref Python.Runtime.Py.GILState gs,
            ref PyObject pyValue,
            ref object boxed,
            ref BoundingBox box,
            ref object item,
            ref bool hasBox,
            ref BoundingBox result,
            CodeIDEPythonComponent _this )
        {
            exitKind = 2;
            return false;
        }

        /// <summary>
        /// Branch step inside the reading routine that tests whether a GIL state is held.
        /// </summary>
        private static bool cbSizeVftConvertAll(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref byte[] dataBuffer,
            ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator settings,
            ref System.Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gs,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GrasshopperDocument ghDoc,
            ref string text,
            ref PyObject pyValue,
            ref Exception readError,
            CodeIDEPythonComponent _this,
            GH_IReader reader )
        {
            // Non-null gs gives 490 and null gives 491.
            state = (gs != null ? 0 : 1) * 1 + 490;
            return false;
        }

        /// <summary>
        /// Starts background work on the thread pool, records the task in a static member and in
        /// the task ref, then reports exitKind 6 with target 534.
        /// </summary>
        private static System.Threading.Tasks.Task ImplementedInterfacesEuropeanNumber(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref bool lockTaken,
            ref System.Threading.Tasks.Task task,
            CodeIDEPythonComponent _this
        )
        {
            // The task is stored in a static member, so it is shared by every component instance,
            // and a later start replaces the earlier task. An exception thrown by the background
            // method is captured in the task rather than thrown here.
            ManifestEtwSortVersion = System.Threading.Tasks.Task.Run(new Action(_this.DSASignatureDeformatterGetUtcOffset));

            var started = ManifestEtwSortVersion;

            // The task ref lets the caller wait on the same task whose reference is kept in the
            // static member.
            task = started;

            exitKind = 6;

            exitTarget = 534;
            return null;
        }

        /// <summary>
        /// Step that reports exitKind 5 with target 613 and returns null, without touching the
        /// process or the text it produced.
        /// </summary>
        private static string TablesGetHashFromFile(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref System.Diagnostics.Process process,
            ref object boxed,
            ref System.Text.RegularExpressions.Regex regex,
            ref System.Collections.IEnumerator matchIterator,
            ref string output,
            ref string line,
            ref string version,
            ref System.IDisposable disposable )
        {
            exitKind = 5;

            exitTarget = 613;
            return null;
        }

        /// <summary>
        /// One iteration of copying items into names. It adds the current item, then advances the
        /// enumerator and branches on whether another item exists.
        /// </summary>
        private static System.Collections.Generic.List<string> TransformNamesgetXmlElementName(
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception ex,
            ref object boxed,
            ref string text,
            ref System.Collections.Generic.List<string> names,
            ref System.Collections.Generic.HashSet<string> set,
            ref string[] arr,
            ref int i,
            ref string name,
            ref System.Collections.Generic.List<string>.Enumerator item_enum,
            ref string item,
            CodeIDEPythonComponent _this )
        {
            // item must have been taken from item_enum.Current before this step. Adding to names
            // does not advance the enumeration.
            names.Add(item);

            // item_enum is a struct enumerator passed by ref, so MoveNext advances the caller's
            // copy. Another item gives 1*-3+734 = 731 and the end of the list gives 734. If the
            // list behind the enumerator changes during the walk, MoveNext throws
            // InvalidOperationException.
            state = ((item_enum.MoveNext() ? 1 : 0)) * -3 + 734; return null;
        }
    }
}
