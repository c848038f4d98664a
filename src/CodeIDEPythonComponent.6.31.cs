/*
 * Runs single steps of several resumable state machines for a Grasshopper component that hosts
 * Python. Every method here is static and receives its machine's local variables as ref
 * parameters, so the caller keeps those locals alive between steps. A step does one small thing,
 * such as taking the Python GIL, moving an enumerator, filling a runtime-info record or comparing
 * code strings. It then writes the next step number into state, or writes nextState and
 * resumeState when it leaves the machine or a guarded region. Methods with the same long parameter
 * list belong to the same machine and share its locals. Two-way branches use the form (condition ?
 * 1 : 0) * stride + base, so one condition picks between base and base + stride.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using System.Threading.Tasks;
using System.Windows.Forms;

using Python.Runtime;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;

using Rhino;
using Rhino.DocObjects;
using Rhino.Runtime;
using Rhino.Geometry;
using GhostWriter.CeFormatter;

using System.Text.Json;
using System.Text.Json.Serialization;
using Grasshopper.GUI;
using GH_IO.Types;
using GH_IO;
using Rhino.Display;
using Rhino.Render;
using Rhino.Collections;
using System.Reflection;
using Python.Runtime.Codecs;
using GhostWriter;

using ReadBlockTryUpdate = System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Exit step of the machine whose locals include codeFullPath, scriptDir, the modules set
        /// and a GIL handle. It shares that signature with the steps at 209 and 356, and its bool
        /// result is only a placeholder.
        /// </summary>
        private static bool getURLTimeZone(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref string codeFullPath,
            ref string scriptDir,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object io,
            ref object modSan,
            ref IEnumerator removeKeys,
            ref object sanBody,
            ref IEnumerator errors,
            ref object item,
            ref string badPath,
            ref IDisposable disposable,
            ref int idx,
            ref string name,
            ref bool isSan,
            ref string origCode,
            CodeIDEPythonComponent component
            )
        {
            // state is left untouched here, so only nextState and resumeState carry this step's
            // outcome.
            nextState = 3;
            // Recording 372 alongside the exit value 3 gives the caller a point to re-enter after
            // leaving.
            resumeState = 372;
            return default(bool);
        }
        /// <summary>
        /// Step that waits for a pending task to finish and then takes the Python GIL. task must
        /// already be assigned, because GetAwaiter is called on it without a null check.
        /// </summary>
        private static bool getPrivilegeNamegetSetupInformation(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref object stateObject,
            ref byte[] data,
            ref GetFieldNameReflectedType closure,
            ref Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Rhino.RhinoDoc doc,
            ref Grasshopper.Kernel.GH_Document gh_doc,
            ref PyObject pyResult,
            ref Exception error,
            CodeIDEPythonComponent component,
            GH_IReader reader
            )
        {
            // The awaiter goes back into the shared locals through the ref parameter, so a later
            // step works with the same awaiter value.
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult waits for the task to finish if it has not yet done so, and rethrows its
            // exception. A failed task therefore ends this step before the GIL is requested.
            awaiter.GetResult();
            // Py.GIL() acquires Python's global interpreter lock and returns a handle that
            // releases the lock when disposed. Keeping the handle in gil lets a later step release
            // it.
            var result = Py.GIL();
            gil = result;
            // The machine continues at 453 with the GIL held.
            state = 453;
            return default(bool);
        }
        /// <summary>
        /// Step that starts walking the list of discovered Python runtimes while the menu items for
        /// switching versions are being built.
        /// </summary>
        private static void TwoLevelFileEnumeratorCSharp(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref object current,
            ref ToolStripMenuItem tsmi,
            ref List<PyRuntimeInfo> versionsList,
            ref ToolStripMenuItem Switch27tsmi,
            ref ToolStripMenuItem Switch310tsmi,
            ref List<PyRuntimeInfo>.Enumerator version,
            ref PyRuntimeInfo pyRuntimeInfo,
            ref getOSXStoreApplicationReference closure,
            CodeIDEPythonComponent component,
            ToolStripDropDown tsdd
            )
        {
            // List<T>.Enumerator is a struct, so it must be stored through the ref parameter. A
            // copy advanced elsewhere would leave this one at its start.
            var versionEnumerator = versionsList.GetEnumerator();
            version = versionEnumerator;
            // Control moves to step 44 without a MoveNext call, so the first element is not read
            // yet.
            state = 44;
        }
        /// <summary>
        /// First step of the machine whose locals cover code lines, document modules, an import
        /// regex with its matches, and Python AST objects. This step only prepares an empty list
        /// for module names.
        /// </summary>
        private static List<ReadBlockTryUpdate> SetGetMethodProgress(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component
            )
        {
            // A new list replaces whatever moduleNames held before, so names gathered in an
            // earlier run are not carried into this one.
            List<string> list = new List<string>();
            moduleNames = list;
            // Branches on whether the static member
            // GetClassLayoutSafePEFileHandle.ShortestDayNamesInvariantInfo is set. null gives 0 *
            // 1 + 149 = 149, and any other value gives 150.
            state = (GetClassLayoutSafePEFileHandle.ShortestDayNamesInvariantInfo == null ? 0 : 1) * 1 + 149;
            // The list result is a placeholder; the real result of this machine comes from a later
            // step.
            return default(List<ReadBlockTryUpdate>);
        }
        /// <summary>
        /// Step that releases the resource held in disposable and leaves the machine with nextState
        /// 3.
        /// </summary>
        private static string SecurityPermissionGetRefTypeOfImplType(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref Process process,
            ref object processObject,
            ref Regex regex,
            ref IEnumerator matches,
            ref string scriptDir,
            ref string codeFullPath,
            ref string output,
            ref IDisposable disposable
            )
        {
            // Dispose is called without a null check, so disposable must have been assigned by an
            // earlier step. If Dispose throws, nextState is never written.
            disposable.Dispose();
            nextState = 3;
            return default(string);
        }
        /// <summary>
        /// Exit step of the same machine as the step at 47. It leaves with nextState 4 and does not
        /// write a resume point.
        /// </summary>
        private static bool GetConstructorsFileIOPermissionAttribute(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref string codeFullPath,
            ref string scriptDir,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object io,
            ref object modSan,
            ref IEnumerator removeKeys,
            ref object sanBody,
            ref IEnumerator errors,
            ref object item,
            ref string badPath,
            ref IDisposable disposable,
            ref int idx,
            ref string name,
            ref bool isSan,
            ref string origCode,
            CodeIDEPythonComponent component
            )
        {
            nextState = 4;
            return default(bool);
        }
        /// <summary>
        /// Points the embedded Python engine at the selected runtime's home directory, then
        /// branches on whether that runtime reported a sys.path. pyRuntimeInfo is not a parameter
        /// here; it is read from class scope.
        /// </summary>
        private static void SundayIA(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref AddChannelgetBaseUtcOffset error,
            ref object mdl_type,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler,
            CodeIDEPythonComponent component
            )
        {
            // PythonEngine.PythonHome is read when the interpreter starts, so this assignment has
            // an effect only before the engine is initialized.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 1 * 1 + 516 = 517, and a non-empty SysPath gives 516.
            state = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 516;
        }
        /// <summary>
        /// Step that checks whether the component currently holds any code text.
        /// </summary>
        private static string ReplaceStringMacrosIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref object emptyChars,
            ref string origCode,
            CodeIDEPythonComponent component
            )
        {
            // The current code is read once into a local, so the comparison below uses this
            // snapshot.
            string currentCode = component.MetadataSectionDescriptionDataInteractiveSid;
            // A zero-length char array turns into an empty string, which the next lines compare
            // against.
            var array = new char[0];
            emptyChars = array;
            // Any non-empty value, and also null because null differs from an empty string, gives
            // 0 * 1 + 15 = 15. An empty string gives 16.
            state = (currentCode != new string(array) ? 0 : 1) * 1 + 15;
            return default(string);
        }
        /// <summary>
        /// Step that records an error on the component and then branches on whether a runtime has
        /// been selected.
        /// </summary>
        private static void POLICYVIEWLOCALINFORMATIONReplace(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref AddChannelgetBaseUtcOffset error,
            ref object mdl_type,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler,
            CodeIDEPythonComponent component
            )
        {
            // error.Message is read without a null check, so error must be set when this step
            // runs. The text is appended to the component's persistCompMsg list.
            component.persistCompMsg.Add(error.Message);
            // With a selected pyRuntimeInfo the next step is 504, and with none it is 505.
            state = (pyRuntimeInfo != null ? 0 : 1) * 1 + 504;
        }
        /// <summary>
        /// Step that checks whether the Python engine is already running before any start-up work.
        /// </summary>
        private static void DigitSubstitutionArgumentOutOfRangeBiggerThanCollection(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref AddChannelgetBaseUtcOffset error,
            ref object mdl_type,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler,
            CodeIDEPythonComponent component
            )
        {
            bool isInitialized = PythonEngine.IsInitialized;
            // This branch uses a stride of 6. An initialized engine gives 1 * 6 + 512 = 518, and
            // an uninitialized one gives 512, so the two paths enter separate blocks of steps.
            state = (isInitialized ? 1 : 0) * 6 + 512;
        }
        /// <summary>
        /// Step that checks whether a process object exists.
        /// </summary>
        private static void LocallocPrivateUse(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            Process sysExec
            )
        {
            // This branch uses a stride of 2. A non-null sysExec gives 323, and null gives 1 * 2 +
            // 323 = 325.
            state = (sysExec != null ? 0 : 1) * 2 + 323;
        }
        /// <summary>
        /// Stores new code on the component, recomputes the current code, and compares the result
        /// with another value the component keeps.
        /// </summary>
        private static void ArgumentOutOfRangeSmallCapacityMapViewToReadOnlyCollectionAdapter(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref string code,
            ref bool changed,
            ref string currentCode,
            CodeIDEPythonComponent component
            )
        {
            // The assignment comes before the comparison, so the code is stored whichever branch
            // is taken.
            component.IMonikerEventMapSection = code;
            // currentCode is written through the ref parameter, so later steps see the freshly
            // computed value rather than an older one.
            currentCode = component.BaseTypesetBufferWidth();
            // The ordinal comparison is exact and case-sensitive, with no culture rules. Two null
            // strings also count as equal here.
            if (string.Equals(currentCode, component.ReturnValueInlineGetLogicalDrives, StringComparison.Ordinal))
            {
                // Equal strings continue at 420.
                state = 420;
            }
            else
            {
                // Any difference, including null against a non-null string, continues at 421.
                state = 421;
            }
        }
        /// <summary>
        /// Step that acquires the GIL before the task and error handling that follows at 235.
        /// </summary>
        private static void ProgIdKerbTicketLogon(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref Task task,
            ref object stateObject,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception error,
            ref Exception innerError,
            ref string message,
            CodeIDEPythonComponent component
            )
        {
            // Keeping the GIL handle in the shared gil local lets a later step dispose it and
            // release the lock.
            var result = Py.GIL();
            gil = result;
            state = 235;
        }
        /// <summary>
        /// End step of the string-comparison machine. It returns false directly and sets nextState
        /// 0 to finish.
        /// </summary>
        private static bool OpaqueLengthIMethodReturnMessage(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref StringComparison stringComparison,
            ref bool result,
            string s1,
            string s2
            )
        {
            nextState = 0;
            return false;
        }
        /// <summary>
        /// End step of the machine that shares its locals with the steps at 47 and 209. It finishes
        /// with nextState 0 and a real false result.
        /// </summary>
        private static bool IComparerAllocationExceeded(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref string codeFullPath,
            ref string scriptDir,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object io,
            ref object modSan,
            ref IEnumerator removeKeys,
            ref object sanBody,
            ref IEnumerator errors,
            ref object item,
            ref string badPath,
            ref IDisposable disposable,
            ref int idx,
            ref string name,
            ref bool isSan,
            ref string origCode,
            CodeIDEPythonComponent component
            )
        {
            nextState = 0;
            return false;
        }
        /// <summary>
        /// Loop test while converting Python objects into values for the component outputs.
        /// </summary>
        private static void MuiResourceMapEntryFieldIdArithmeticException(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<PyObject> pyObjects,
            ref List<object> params_,
            ref Type objType,
            ref List<object> dyParams_,
            ref List<PyObject>.Enumerator pyObjectEnumerator,
            ref object pyObject,
            ref object converted,
            PyObject p,
            IGH_DataAccess DA,
            int count
            )
        {
            // The stride is negative. When MoveNext finds another element the result is 1 * -2 +
            // 318 = 316, and at the end of the list it is 318. Because the struct enumerator is
            // passed by ref, the caller's copy advances.
            state = (pyObjectEnumerator.MoveNext() ? 1 : 0) * -2 + 318;
        }
        /// <summary>
        /// Exit step of the path-combining machine. It leaves with nextState 4 and records 612 as
        /// the resume point.
        /// </summary>
        private static string ICriticalNotifyCompletionMicrosoft(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<string> paths,
            ref string first,
            ref string second,
            ref object enumerator,
            ref string current,
            ref List<string>.Enumerator pathEnumerator,
            ref string entry,
            ref string[] parts,
            ref int partIndex,
            ref string combined,
            ref IEnumerator<string> innerEnumerator,
            ref string innerItem,
            ref IEnumerator<string> outerEnumerator,
            ref string left,
            ref string right
            )
        {
            nextState = 4;
            resumeState = 612;
            return default(string);
        }
        /// <summary>
        /// Step that keeps the unchanged input text as the result. It shares the exit with the step
        /// at 834, which stores newText instead.
        /// </summary>
        private static string ApplicationVersionMatchGetSignatureFromToken(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref Process process,
            ref object processObject,
            ref Regex regex,
            ref IEnumerator matches,
            ref string scriptDir,
            ref string codeFullPath,
            ref string output,
            ref string newText,
            ref string result,
            ref string text,
            ref IDisposable disposable
            )
        {
            // result now holds the original text, so this path hands back exactly what it
            // received.
            string value = text;
            result = value;
            // nextState 5 with resume point 648 is the same exit used at 852, so both outcomes
            // rejoin at one point.
            nextState = 5;
            resumeState = 648;
            return default(string);
        }
        /// <summary>
        /// Opening test of the string-comparison machine, checking whether the first string is
        /// blank.
        /// </summary>
        private static bool CallContextSecurityDataIsSoapActionValidForMethodBase(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref StringComparison comparison,
            ref bool result,
            string s1,
            string s2
            )
        {
            // IsNullOrWhiteSpace treats null, "" and whitespace-only strings the same way. For
            // example, "  " gives 1 * 1 + 747 = 748, and "abc" gives 747.
            state = (string.IsNullOrWhiteSpace(s1) ? 1 : 0) * 1 + 747;
            return default(bool);
        }

        /// <summary>
        /// Exit step of the code-and-modules machine. It leaves with nextState 4 and returns a
        /// placeholder list.
        /// </summary>
        private static

            List<ReadBlockTryUpdate> BindToMonikerSwitchValueState
            (
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component
            )
        {
            nextState = 4;
            return default(List<ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Step that reads the current key from the key enumerator and then branches on a cached
        /// static member.
        /// </summary>
        private static List<ReadBlockTryUpdate> ChannelUrisObjectName(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component
        )
        {
            // IEnumerator.Current is only valid after a MoveNext that returned true, so this step
            // must follow such a call.
            object item = keyEnumerator.Current;
            current = item;
            // GetClassLayoutSafePEFileHandle.ThisAssemblyIReflect being null gives 62, and a
            // non-null value gives 63.
            state = (GetClassLayoutSafePEFileHandle.ThisAssemblyIReflect == null ? 0 : 1) * 1 + 62;

            return default(List<ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Step that completes a runtime record by storing the resolved DLL path, then branches on
        /// firstOption.
        /// </summary>
        private static PyRuntimeInfo EnumerableDropIndicesgetOpaqueLength(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception ex,
            ref object gil,
            ref Process process,
            ref string output,
            ref string errorOutput,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler,
            ref PyRuntimeInfo pyRuntimeInfo,
            ref string[] lines,
            ref PyRuntimeInfo runtimeInfo,
            ref string pyver,
            ref string dllPath,
            ref Exception exception,
            ref string pyCode,
            string pythonExe,
            bool firstOption,
            bool secondOption)
        {
            {
                // runtimeInfo must already have been built, as the step at 796 does; otherwise
                // this assignment dereferences null.
                runtimeInfo.PythonDllPath = dllPath;
                // firstOption true gives 722, and false gives 1 * 1 + 722 = 723.
                state = ((!firstOption) ? 1 : 0) * 1 + 722;
                return default;
            }
        }

        /// <summary>
        /// Step that checks whether the regex match enumerator must be disposed before the machine
        /// continues.
        /// </summary>
        private static List<ReadBlockTryUpdate> HijriAdjustmentgetDefaultGrantSet(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component)
        {
            // The as cast gives null when the enumerator does not implement IDisposable, so this
            // line cannot throw.
            IDisposable matchesDisposable = matches as IDisposable;
            disposable = matchesDisposable;
            // A disposable enumerator leads to 181, and otherwise to 182, which skips the Dispose
            // call.
            state = ((disposable != null) ? 0 : 1) * 1 + 181;
            return default(List<ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Exit step of the path-combining machine that releases the outer enumerator.
        /// </summary>
        private static string SwitchIsAllocated(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<string> paths,
            ref string first,
            ref string second,
            ref object enumerator,
            ref string current,
            ref List<string>.Enumerator pathEnumerator,
            ref string entry,
            ref string[] parts,
            ref int partIndex,
            ref string combined,
            ref IEnumerator<string> innerEnumerator,
            ref string innerItem,
            ref IEnumerator<string> outerEnumerator,
            ref string left,
            ref string right)
        {
            // Dispose is called without a null check, so outerEnumerator must have been created
            // earlier on this path.
            outerEnumerator.Dispose();
            // Disposal happens before the exit is recorded, so an exception from Dispose leaves
            // nextState unchanged.
            nextState = 3;
            return default(string);
        }

        /// <summary>
        /// Step that invokes the Target delegate held by a static member on mdl_type2, passing that
        /// member itself as the first argument. The result is stored for later steps.
        /// </summary>
        private static List<ReadBlockTryUpdate> setPositiveSignCheckName(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component)
        {
            // The result goes into tempResult through the ref parameter, so a later step can keep
            // working with the Python value.
            var result = GetClassLayoutSafePEFileHandle.getDeniedPermissionssetWindowLeft.Target.Invoke(GetClassLayoutSafePEFileHandle.getDeniedPermissionssetWindowLeft, mdl_type2);
            tempResult = result;
            // GetClassLayoutSafePEFileHandle.RegistryValueKindControlEvidence being null gives
            // 128, and a non-null value gives 129.
            state = (GetClassLayoutSafePEFileHandle.RegistryValueKindControlEvidence == null ? 0 : 1) * 1 + 128;
            return default(List<ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Step that resets text to an empty string and then branches on the bitness of the running
        /// process.
        /// </summary>
        private static bool charPosOemMinus(
            ref int state,
            ref int nextState,
            ref int resumeState,
            ref object emptyChars,
            ref Version version,
            ref Version cutoffVersion,
            ref string text,
            PyRuntimeInfo pyRuntimeInfo)
        {
            var array = new char[0];
            emptyChars = array;
            // text is reset before any branch, so no path that follows starts with leftover
            // content.
            text = new string(array);
            // Environment.Is64BitProcess reports the current process, not the operating system. A
            // 64-bit process gives 728, and a 32-bit one gives 727.
            state = (Environment.Is64BitProcess ? 1 : 0) * 1 + 727;
            return default(bool);
        }

        /// <summary>
        /// Builds a runtime record from lines of output that describe a Python installation.
        /// pythonExe is stored as given, and the other fields come from positions in
        /// lastKnownPlacements.
        /// </summary>
        private static PyRuntimeInfo GetSafeUninitializedObjectAccessRightType(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception ex,
            ref object gil,
            ref Process process,
            ref string output,
            ref string errorOutput,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler,
            ref PyRuntimeInfo pyRuntimeInfo,
            ref string[] lastKnownPlacements,
            ref PyRuntimeInfo runtimeInfo,
            ref string pyver,
            ref string dllPath,
            ref Exception exception,
            ref string pyCode,
            string pythonExe,
            bool firstOption,
            bool secondOption)
        {
            // Indices 0 and 2 through 8 are read and index 1 is skipped. The array needs at least
            // nine entries, or indexing throws IndexOutOfRangeException. Each value is trimmed of
            // surrounding whitespace.
            PyRuntimeInfo newRuntimeInfo = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = lastKnownPlacements[0].Trim(),
                PythonLib = lastKnownPlacements[2].Trim(),
                PythonDllPath = lastKnownPlacements[3].Trim(),
                PythonVersion = lastKnownPlacements[4].Trim(),
                VersionDll = lastKnownPlacements[5].Trim(),
                SysPath = lastKnownPlacements[6].Trim(),
                Architecture = lastKnownPlacements[7].Trim(),
                OpenSslVersion = lastKnownPlacements[8].Trim()
            };
            runtimeInfo = newRuntimeInfo;
            // This branch uses a stride of 8. A non-empty PythonDllPath gives 1 * 8 + 713 = 721,
            // and a null or empty one gives 713.
            state = (!string.IsNullOrEmpty(runtimeInfo.PythonDllPath) ? 1 : 0) * 8 + 713;
            return default;
        }

        /// <summary>
        /// Step that returns the rewritten text instead of the original, using the same exit as the
        /// step at 430.
        /// </summary>
        private static string IStackWalkFlatten(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref Process process,
            ref object processObject,
            ref Regex regex,
            ref IEnumerator matches,
            ref string scriptDir,
            ref string codeFullPath,
            ref string output,
            ref string newText,
            ref string result,
            ref string text,
            ref IDisposable disposable)
        {
            // result takes newText, which an earlier step must have produced.
            result = newText;
            nextState = 5;
            resumeState = 648;
            return default(string);
        }

        /// <summary>
        /// Step at the start of the solve machine, whose locals include inputs, output counters,
        /// Python arguments and exception holders.
        /// </summary>
        private static void AtRequiredgetOwnerThreadID(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception exception,
        ref object current,
        ref List<ReadBlockTryUpdate> updates,
        ref List<ReadBlockTryUpdate> uiComponents,
        ref object[] inputs,
        ref int i,
        ref int j,
        ref object target,
        ref Type pytype,
        ref object formatted,
        ref MethodInfo format,
        ref object[] formatArgs,
        ref MethodInfo writeMethod,
        ref object writer,
        ref Type writerType,
        ref object enumerator,
        ref MethodInfo method,
        ref object[] methodArgs,
        ref Py.GILState gil,
        ref List<PyObject> scripts,
        ref PyDict locals,
        ref int argIndex,
        ref bool hasOutput,
        ref PyTuple args,
        ref PyObject function,
        ref PyTuple kwargs,
        ref int outputIndex,
        ref int outputCount,
        ref PyObject frame,
        ref PythonException pyException,
        ref Exception error,
        CodeIDEPythonComponent component,
        IGH_DataAccess dA)
        {
            // Acquire the GIL: Required before any other Python.NET operations (PythonException, GetAttr, etc.)
            // to prevent hanging or threading issues.
            var result = Py.GIL();
            // The handle is stored in the shared gil local so the step that finishes the solve can
            // dispose it.
            gil = result;
            // With the lock held, the machine continues at 264.
            state = 264;
        }
        /// <summary>
        /// Step that checks a discovered runtime record for required values before it is added to
        /// the list of runtimes.
        /// </summary>
        private static List<PyRuntimeInfo> StoreRestrictedSkipVisibilityChecks(
        ref int state,
        ref int nextState,
        ref int resumeState,
             Exception exception,
        ref bool found,
        ref List<PyRuntimeInfo> runtimes,
        ref List<string>.Enumerator pathEnumerator,
        ref string path,
        ref string output,
        ref PyRuntimeInfo pyRuntimeInfo,
        ref string missingKeys,
            CodeIDEPythonComponent component)
        {
            // The helper reports the absent values through missingKeys whichever way it returns. A
            // complete record continues at 528.
            if (IsByValuegetCurrentTimeZone(pyRuntimeInfo, out missingKeys))
            {
                state = 528;
            }
            else
            {
                // An incomplete record continues at 529, where missingKeys is available to explain
                // what is absent.
                state = 529;
            }
            return default;
        }
        /// <summary>
        /// Step that checks whether the module name at moduleIndex is already in usedDocModules.
        /// </summary>
        private static List<ReadBlockTryUpdate> TaskWaitBeginDeploymentMetadataMaximumAge(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<ReadBlockTryUpdate> updates,
            ref string updateCode,
            ref string[] codeLines,
            ref object enumerator,
            ref string code,
            ref Py.GILState gil,
            ref object mdl_type,
            ref object ast,
            ref object temp,
            ref IEnumerator keyEnumerator,
            ref object current,
            ref object parsed,
            ref string file,
            ref Dictionary<string, (string code, string filepath)> docModules,
            ref Regex importRegex,
            ref IEnumerator matches,
            ref string moduleName,
            ref string modulePath,
            ref string moduleCode,
            ref IDisposable disposable,
            ref Dictionary<string, (string code, string filepath)> usedDocModules,
            ref bool found,
            ref string[] importLines,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int start,
            ref int length,
            ref int lineStart,
            ref int lineEnd,
            ref object error,
            ref string message,
            ref string path,
            ref bool isDocModule,
            ref string fullpath,
            ref string script_dir,
            ref List<string> searchPaths,
            ref object mdl_type2,
            ref object ast2,
            ref object tempResult,
            ref object parsed2,
            ref List<string> moduleNames,
            ref object scriptDirObject,
            ref object symCode,
            ref IEnumerator entryEnumerator,
            ref object entry,
            ref int moduleIndex,
            ref string name,
            ref bool executed,
            ref string newCode,
            CodeIDEPythonComponent component
        )
        {
            // Indexing moduleNames throws ArgumentOutOfRangeException if moduleIndex is past the
            // end, and ContainsKey throws ArgumentNullException for a null key.
            if (usedDocModules.ContainsKey(moduleNames[moduleIndex]))
            {
                // A name already in usedDocModules continues at 186.
                state = 186;
            }
            else
            {
                // A name not yet used continues at 187.
                state = 187;
            }
            return default(List<ReadBlockTryUpdate>);
        }
        /// <summary>
        /// Step of the import-scanning machine that jumps to 409 without touching its locals.
        /// </summary>
        private static bool setAccessMaskgetModules(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<string> modules,
            ref object enumerator,
            ref string module,
            ref bool found,
            ref Exception error,
            string code,
            CodeIDEPythonComponent component)
        {
            state = 409;
            return default(bool);
        }
        /// <summary>
        /// Final step of the module-listing machine. It returns the collected list and sets
        /// nextState 0.
        /// </summary>
        private static List<string> GetMethodInfoDeploymentMetadataMaximumAge(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref object enumerator,
            ref string code,
            ref List<string> modules,
            ref HashSet<string> seen,
            ref string[] lines,
            ref int index,
            ref string line,
            ref List<string>.Enumerator moduleEnumerator,
            ref string module,
            CodeIDEPythonComponent component)
        {
            // The caller receives the same list instance that the machine filled, so later changes
            // to the list are visible through both references.
            List<string> result = modules;
            nextState = 0;
            return result;
        }
        /// <summary>
        /// Reports whether a runtime has the same Python version as the one the component currently
        /// records. Both version strings are compared ignoring case.
        /// </summary>
        private static bool BindHandleGetRuntimeFields(
            ref int state,
            ref int nextState,
            ref int resumeState,
            CodeIDEPythonComponent component,
            PyRuntimeInfo runtimeInfo)
        {
            // OrdinalIgnoreCase matches "3.10" with "3.10" and treats two null versions as equal.
            // component.DestroyStructurePushRange must be non-null, or reading PythonVersion
            // throws.
            bool isSameVersion = string.Equals(component.DestroyStructurePushRange.PythonVersion, runtimeInfo.PythonVersion, StringComparison.OrdinalIgnoreCase);
            nextState = 0;
            return isSameVersion;
        }
        /// <summary>
        /// Final step after the solve. It runs the component's AfterSolveInstance hook and ends the
        /// machine.
        /// </summary>
        private static void ANSICodePagesetSignedFile(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            // The hook runs before nextState is set, so an exception from it leaves the machine's
            // exit unrecorded.
            component.AfterSolveInstance();
            nextState = 0;
        }
        /// <summary>
        /// Exit step of the machine that shares its locals with the step at 77. It leaves with
        /// nextState 4 and no resume point.
        /// </summary>
        private static bool getEBCDICCodePageDomainIsolationByUser(
            ref int state,
            ref int nextState,
            ref int resumeState,
            Exception exception,
            ref object stateObject,
            ref byte[] data,
            ref GetFieldNameReflectedType closure,
            ref Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Rhino.RhinoDoc doc,
            ref Grasshopper.Kernel.GH_Document gh_doc,
            ref PyObject pyResult,
            ref Exception error,
            CodeIDEPythonComponent component,
            GH_IReader reader)
        {
            nextState = 4;
            return default(bool);
        }
    }
}
