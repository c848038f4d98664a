using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Numerics;
using Eto.Forms;
using Eto.Drawing;
using System.Timers;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;

using Grasshopper;
using Grasshopper.Kernel.Types;
using Rhino;
using Python.Runtime;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using Microsoft.CSharp.RuntimeBinder;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Converts one Python item to a managed BoundingBox and chooses the next step by whether
        /// that worked. Most parameters are the bounding-box routine's shared locals and are passed
        /// through untouched so later steps see the same variables.
        /// </summary>
        private static bool CheckManagedBoundingBox(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref PyObject pyResult,
            ref Py.GILState gil,
            ref PyObject pyItem,
            ref object managed,
            ref BoundingBox box,
            ref object boxed,
            ref bool hasBox,
            ref BoundingBox union,
            CodeIDEPythonComponent component
        )
        {
            // AsManagedObject asks Python.NET for a managed value of the requested type; the
            // result is kept in the shared managed slot so the following step can unbox it.
            object converted = pyItem.AsManagedObject(typeof(BoundingBox));

            managed = converted;

            // An `is` test rather than a cast, so an item that converts to something else does not
            // throw here but takes the other branch. Example: a BoundingBox gives 0 * 1 + 406 =
            // 406; any other object, or null, gives 1 * 1 + 406 = 407.
            int state = ((managed is BoundingBox) ? 0 : 1) * 1 + 406;
            nextState = state;
            // The return value is only the default; this step's outcome is carried by nextState
            // and the managed slot.
            bool result = default;

            return result;
        }
        /// <summary>
        /// Disposes the component's Python scope and clears the run and preview function fields
        /// together with it. When there is no scope, it only routes to state 454.
        /// </summary>
        private static void ReleasePythonScope(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            CodeIDEPythonComponent component
        )
        {
            PyObject scope =
                component.pyScope;

            // With no scope there is nothing to release, and exitKind is left as the caller set
            // it.
            if (scope == null)
            {
                nextState = 454;
                return;
            }

            scope.Dispose();

            // Nulling all three fields after Dispose means a second call finds pyScope null and
            // takes the 454 branch instead of disposing the same scope twice.
            component.pyRunFunction = null;
            component.pyPreviewFunction = null;
            component.pyScope = null;

            // Exit kind 0 is also what the other finishing steps here report, such as
            // ExitShutdown, AcceptRuntimeVersion and AddModuleName.
            exitKind = 0;
        }
        /// <summary>
        /// Error step for a process routine. It sets exit kind 6 with target 303 and does not read
        /// pendingError or the process.
        /// </summary>
        private static void HandleProcessError(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            Process process
        )
        {
            exitKind = 6;
            exitTarget = 303;
        }
        /// <summary>
        /// Leaves the candidate scan with exit kind 4 and target 721. The candidates gathered so
        /// far stay in the candidates ref, and the returned list is only the default.
        /// </summary>
        private static List<string> ExitCandidateScan(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<string> candidates,
            ref bool isWindows,
            ref string entry,
            ref object item,
            ref IEnumerator<string> entries,
            ref string directory,
            ref string executable,
            ref string searchPath
        )
        {
            exitKind = 4;
            exitTarget = 721;

            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Ends the initialization routine with exit kind 2 and does not touch any of the task,
        /// awaiter, GIL or error locals.
        /// </summary>
        private static void ExitInitialization(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Task initTask,
            ref object lockObject,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception initError,
            ref Exception innerError,
            ref string message,
            CodeIDEPythonComponent component
        )
        {
            exitKind = 2;
        }
        /// <summary>
        /// Begins the initialization critical section by loading the static initLock into the
        /// shared lockObject slot, then moves on to state 524.
        /// </summary>
        private static Task EnterInitLock(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref bool lockTaken,
            ref Task initTask,
            CodeIDEPythonComponent component
        )
        {
            // initLock is static, so every component instance is gated by the same object.
            object gate =
                initLock;

            lockObject = gate;

            // The taken flag is reset on every entry, so it reflects only this pass and not a
            // value left over in the shared local.
            bool taken = false;

            lockTaken = taken;

            nextState = 524;

            Task result = default;

            return result;
        }
        /// <summary>
        /// Publishes text, which was already read in an earlier step, as the result value and
        /// leaves with exit kind 4 and target 601. The buffer, sizes, fallback and tag are not used
        /// here.
        /// </summary>
        private static string CopyNativeString(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref uint bufferSize,
            ref uint written,
            ref IntPtr buffer,
            ref string text,
            ref string fallback,
            ref object tag,
            ref string value
        )
        {
            // text is copied as it stands, so null or empty text passes through to value
            // unchanged; no fallback is applied in this step.
            string copied = text;

            value = copied;

            exitKind = 4;
            exitTarget = 601;

            string result = default;

            return result;
        }
        /// <summary>
        /// Accepts the runtime outright, returning true with exit kind 0. The parsed Python and
        /// OpenSSL versions in the ref slots are not compared in this step.
        /// </summary>
        private static bool AcceptRuntimeVersion(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref object version,
            ref Version pythonVersion,
            ref Version openSslVersion,
            ref string versionText,
            CodeIDEPythonComponent.PyRuntimeInfo runtime
        )
        {
            bool accepted = true;

            exitKind = 0;

            return accepted;
        }
        /// <summary>
        /// Appends the current path to the result list and then advances the shared list cursor to
        /// pick the next step.
        /// </summary>
        private static List<string> CollectNextPath(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref string root,
            ref List<string> paths,
            ref HashSet<string> seen,
            ref string[] parts,
            ref int index,
            ref string part,
            ref List<string>.Enumerator cursor,
            ref string current,
            CodeIDEPythonComponent component
        )
        {
            // current is added without consulting the seen set in this step.
            paths.Add(current);

            // MoveNext decides whether there is another entry. With one, 1 * -3 + 734 = 731; with
            // none left, 0 * -3 + 734 = 734.
            int state =
                ((cursor.MoveNext() ? 1 : 0) * -3 + 734);
            nextState = state;
            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Opening check of the lint routine, which looks only at whether the component holds any
        /// script source. The long parameter list is the routine's shared locals.
        /// </summary>
        private static List<PythonLint.Issue>
            CheckScriptSource(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<PythonLint.Issue> issues,
            ref string scriptPath,
            ref string[] lines,
            ref object syncRoot,
            ref string source,
            ref Py.GILState gil,
            ref object linter,
            ref object lintResult,
            ref object messages,
            ref IEnumerator messageEnumerator,
            ref object message,
            ref object messageText,
            ref string text,
            ref Dictionary<string, (string, string)> declared,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string access,
            ref string typeHint,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> used,
            ref bool found,
            ref string[] tokens,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int startIndex,
            ref int endIndex,
            ref object severity,
            ref string code,
            ref string description,
            ref bool isError,
            ref string inputName,
            ref string outputName,
            ref List<string> inputNames,
            ref object inputParam,
            ref object outputParam,
            ref object inputInfo,
            ref object outputInfo,
            ref List<string> outputNames,
            ref object paramList,
            ref object paramItem,
            ref IEnumerator paramEnumerator,
            ref object paramEntry,
            ref int paramIndex,
            ref string paramName,
            ref bool isOutput,
            ref string suggestion,
            CodeIDEPythonComponent component
        )
        {
            // Null or empty source gives 1 * 1 + 200 = 201; any text, even whitespace only, gives
            // 200.
            int state =
                ((string.IsNullOrEmpty(
                    component.scriptSource)
                    ? 1
                    : 0) * 1 + 200);
            nextState = state;

            List<PythonLint.Issue>
                result = default;

            return result;
        }
        /// <summary>
        /// Tests whether the chosen working directory exists before the process is set up.
        /// </summary>
        private static string CheckWorkingDirectory(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref object lockObject,
            ref string workingDirectory,
            ref Process process,
            ref Process startedProcess,
            ref Task<string> stdoutTask,
            ref Task<string> stderrTask,
            ref string stdout,
            ref string stderr,
            CodeIDEPythonComponent component
        )
        {
            // Directory.Exists returns false for null, empty or missing paths, giving 365; an
            // existing directory gives 366.
            int state =
                ((Directory.Exists(workingDirectory) ? 1 : 0) * 1 + 365);
            nextState = state;

            string result = default;

            return result;
        }
        /// <summary>
        /// Copies the interpreter path from the static pyRuntimeInfo into the static pyExePath and
        /// finishes with exit kind 0. pyRuntimeInfo must be set before this step runs, because its
        /// PythonExe is read directly.
        /// </summary>
        private static void UseSelectedPythonExe(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEPythonComponent.RuntimeSelection selection
            ,
            ref object lockObject,
            ref DefaultInterpolatedStringHandler messageBuilder
            ,
            CodeIDEPythonComponent component
        )
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            exitKind = 0;
        }
        /// <summary>
        /// Preview step that checks whether a GIL handle has been obtained before any Python
        /// preview call is made.
        /// </summary>
        private static bool CheckPreviewGil(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Py.GILState gil,
            ref PyObject previewFunction,
            ref PyObject previewResult,
            ref bool drawn,
            CodeIDEPythonComponent component,
            PyObject pArgs,
            IGH_PreviewArgs previewArgs
        )
        {
            // A held GIL gives 433, and a null one gives 434.
            int state =
                (((gil is not null) ? 0 : 1) * 1 + 433);
            nextState = state;

            bool result = default;

            return result;
        }
        /// <summary>
        /// Moves on to state 785 no matter what the comparison or equal slots hold; the two strings
        /// are not read here.
        /// </summary>
        private static bool ExitPathComparison(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref StringComparison comparison,
            ref bool equal,
            string left,
            string right
        )
        {
            nextState = 785;

            bool result = default;

            return result;
        }
        /// <summary>
        /// Starts the interpreter candidate scan with a fresh list, records whether the host OS is
        /// Windows, and branches on whether a search path was supplied.
        /// </summary>
        private static List<string> StartCandidateScan(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<string> candidates,
            ref bool isWindows,
            ref string entry,
            ref object item,
            ref IEnumerator<string> entries,
            ref string directory,
            ref string executable,
            ref string searchPath
        )
        {
            // A new list on every entry, so candidates from an earlier scan never leak into this
            // one.
            List<string> found = new List<string>();
            candidates = found;

            // Stored in the shared isWindows slot so that later steps of the scan can read it
            // without querying the platform again.
            bool windows =
                RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;

            // A null, empty or whitespace-only searchPath gives 0 * 1 + 688 = 688; a real path
            // gives 689.
            int state =
                ((string.IsNullOrWhiteSpace(searchPath)) ? 0 : 1) * 1 + 688;
            nextState = state;

            List<string> result = default;

            return result;
        }
        /// <summary>
        /// Advances the alias enumerator of the current import node by one element and chooses the
        /// next step.
        /// </summary>
        private static bool AdvanceImportScan(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object buffer,
            ref object astModule,
            ref object walkResult,
            ref object tree,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref IEnumerator aliasEnumerator,
            ref object alias,
            ref string moduleName,
            ref IDisposable disposable,
            ref int dotIndex,
            ref string rootName,
            ref bool success,
            ref string joined,
            CodeIDEPythonComponent component
        )
        {
            // Another alias gives 1 * -4 + 333 = 329; an exhausted enumerator gives 333.
            int state =
                (((aliasEnumerator.MoveNext() ? 1 : 0) * -4) + 333);
            nextState = state;

            bool result = default;

            return result;
        }
        /// <summary>
        /// Ends the shutdown routine with exit kind 0. The GIL slot and component are not touched
        /// here.
        /// </summary>
        private static void ExitShutdown(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Py.GILState gil,
            CodeIDEPythonComponent component
        )
        {
            exitKind = 0;
        }
        /// <summary>
        /// Parses the runtime's OpenSSL version text into the shared openSslVersion slot.
        /// </summary>
        private static bool ParseOpenSslVersion(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref object version,
            ref Version pythonVersion,
            ref Version openSslVersion,
            ref string versionText,
            CodeIDEPythonComponent.PyRuntimeInfo runtime
        )
        {
            // TryParseVersion writes openSslVersion through out whatever the outcome. Success
            // gives 0 * 1 + 770 = 770, and failure gives 771.
            int state =
                (((TryParseVersion(
                    runtime.OpenSslVersion,
                    out openSslVersion)
                    ? 0
                    : 1) * 1) + 770);
            nextState = state;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Calls a member on astModule through the C# dynamic binder, passing the script source,
        /// and stores what it returns in the shared tree slot.
        /// </summary>
        private static bool InvokeParser(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object buffer,
            ref object astModule,
            ref object walkResult,
            ref object tree,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref IEnumerator aliasEnumerator,
            ref object alias,
            ref string moduleName,
            ref IDisposable disposable,
            ref int dotIndex,
            ref string rootName,
            ref bool success,
            ref string joined,
            CodeIDEPythonComponent component
        )
        {
            // No binder flags means a plain member invocation whose result is used as a value.
            CSharpBinderFlags binderFlags = CSharpBinderFlags.None;

            // The member name is assembled character by character in a five-element array, which
            // is also placed in the shared buffer slot.
            char[] memberName = new char[5];
            object nameBuffer = memberName;
            buffer = nameBuffer;

            ((char[])buffer)[0] = (char)(26 ^ 106);
            ((char[])buffer)[1] = (char)(199 ^ 166);
            ((char[])buffer)[2] = (char)(203 ^ 185);
            ((char[])buffer)[3] = (char)(68 ^ 55);
            ((char[])buffer)[4] = (char)(239 ^ 138);

            // The call site has two argument infos: the receiver is bound dynamically (None), and
            // source is bound by its compile-time type string (UseCompileTimeType). A new site is
            // created and stored on every pass, replacing the one already in the static field.
            CodeIDEPythonComponent.DynamicSites.
                InvokeSite =
                CallSite<
                    Func<
                        CallSite,
                        object,
                        string,
                        object
                    >
                >.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(
                    binderFlags,
                    new string(memberName),
                    null,
                    typeof(CodeIDEPythonComponent),
                    new CSharpArgumentInfo[]
                    {
                        CSharpArgumentInfo.Create(
                            CSharpArgumentInfoFlags.None,
                            null
                        ),
                        CSharpArgumentInfo.Create(
                            CSharpArgumentInfoFlags.UseCompileTimeType,
                            null
                        )
                    }
                )
                );
            // The delegate is read back from the static field, and the site itself is passed as
            // the first argument, as CallSite Target delegates require.
            var invokeSite =
                CodeIDEPythonComponent.DynamicSites.
                InvokeSite;
            object parsed =
                invokeSite.Target(
                    CodeIDEPythonComponent.DynamicSites.
                        InvokeSite,
                    astModule,
                    source
                );
            tree = parsed;

            // True when ConvertSite has not been created yet. A null site gives 0 * 1 + 319 = 319,
            // and an existing one gives 320.
            bool hasConvertSite =
                CodeIDEPythonComponent.DynamicSites.
                    ConvertSite is null;
            int state =
                (hasConvertSite ? 0 : 1) * 1 + 319;
            nextState = state;

            // Returns false; the following step is chosen only by nextState.
            bool result = false;

            return result;
        }
        /// <summary>
        /// Run-routine step that checks whether the Python locals dictionary exists. The many
        /// parameters are the run routine's shared locals and the Grasshopper data access.
        /// </summary>
        private static void CheckLocalsDict(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref List<PythonLint.Issue> issues,
            ref List<PythonLint.Issue> reported,
            ref object[] inputValues,
            ref int inputIndex,
            ref int inputCount,
            ref object inputValue,
            ref Type valueType,
            ref object goo,
            ref MethodInfo castMethod,
            ref object[] castArgs,
            ref MethodInfo getDataMethod,
            ref object dataValue,
            ref Type listType,
            ref object listValue,
            ref MethodInfo getListMethod,
            ref object[] listArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict locals,
            ref int outputIndex,
            ref bool hasOutputs,
            ref PyTuple resultTuple,
            ref PyObject result,
            ref PyTuple outputTuple,
            ref int outputCount,
            ref int itemIndex,
            ref PyObject item,
            ref PythonException pythonError,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess da
        )
        {
            // A locals dictionary gives 270, and null gives 271.
            int state =
                (((locals is not null) ? 0 : 1) * 1) + 270;
            nextState = state;
        }
        /// <summary>
        /// Reads a null-terminated ANSI string from native memory into the shared text slot and
        /// branches on whether anything was read.
        /// </summary>
        private static string ReadAnsiString(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref uint bufferSize,
            ref uint written,
            ref IntPtr buffer,
            ref string text,
            ref string fallback,
            ref object tag,
            ref string value
        )
        {
            // PtrToStringAnsi reads up to the first zero byte and returns null for IntPtr.Zero, so
            // text can be null here.
            string read =
                Marshal.PtrToStringAnsi(buffer);

            text = read;

            // The multiplier here is 7, not 1. Null or empty text gives 1 * 7 + 589 = 596, and any
            // text gives 589.
            int state =
                (((string.IsNullOrEmpty(text))
                    ? 1
                    : 0) * 7 + 589);
            nextState = state;

            string result = default;

            return result;
        }
        /// <summary>
        /// Shutdown step that branches on whether a GIL handle is held.
        /// </summary>
        private static void CheckShutdownGil(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Py.GILState gil,
            CodeIDEPythonComponent component
        )
        {
            // A held GIL gives 448, and null gives 449.
            int state =
                (((gil is not null) ? 0 : 1) * 1 + 448);
            nextState = state;
        }
        /// <summary>
        /// Resets the output loop index before the output-writing steps start at 247.
        /// </summary>
        private static void ResetOutputIndex(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref List<PythonLint.Issue> issues,
            ref List<PythonLint.Issue> reported,
            ref object[] inputValues,
            ref int inputIndex,
            ref int inputCount,
            ref object inputValue,
            ref Type valueType,
            ref object goo,
            ref MethodInfo castMethod,
            ref object[] castArgs,
            ref MethodInfo getDataMethod,
            ref object dataValue,
            ref Type listType,
            ref object listValue,
            ref MethodInfo getListMethod,
            ref object[] listArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict locals,
            ref int outputIndex,
            ref bool hasOutputs,
            ref PyTuple resultTuple,
            ref PyObject result,
            ref PyTuple outputTuple,
            ref int outputCount,
            ref int itemIndex,
            ref PyObject item,
            ref PythonException pythonError,
            ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess da
        )
        {
            // Starting at zero means the step at 247 begins from the first output every time, not
            // from where an earlier pass stopped.
            int firstIndex = 0;
            outputIndex = firstIndex;
            nextState = 247;
        }
        /// <summary>
        /// Turns the collected module names into one string, sorted and joined with a one-character
        /// separator, and marks the scan as successful.
        /// </summary>
        private static bool JoinImports(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object buffer,
            ref object astModule,
            ref object walkResult,
            ref object tree,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref IEnumerator aliasEnumerator,
            ref object alias,
            ref string moduleName,
            ref IDisposable disposable,
            ref int dotIndex,
            ref string rootName,
            ref bool success,
            ref string joined,
            CodeIDEPythonComponent component
        )
        {
            // target is a ref alias of the joined parameter, so assigning target writes straight
            // into the caller's joined local.
            ref string target = ref joined;

            // The separator array is also placed in the shared buffer slot, replacing what that
            // slot held before.
            char[] separator = new char[1];
            object separatorBuffer = separator;
            buffer = separatorBuffer;

            ((char[])buffer)[0] = (char)(184 ^ 178);

            // The key selector delegate is created once through ??= and reused on later calls.
            // StringComparer.Ordinal sorts keys by character code, independent of culture, so
            // uppercase letters come before lowercase. An empty module set joins to an empty
            // string.
            target =
                string.Join(
                    new string((char[])separatorBuffer),
                    modules.OrderBy(
                        CodeIDEPythonComponent.Lambdas.
                        OrderKeySelector ??=
                            CodeIDEPythonComponent.Lambdas.
                                Instance.SelectOrderKey,
                        StringComparer.Ordinal
                    )
                );

            bool joinedOk = true;

            success = joinedOk;
            // Exit kind 3 with target 359, with success already set to true.
            exitKind = 3;
            exitTarget = 359;

            bool result = default;

            return result;
        }
        /// <summary>
        /// Disposes a Python attribute object and returns null with exit kind 0. The module and
        /// attribute name are not used. attribute must be non-null, because Dispose is called on it
        /// directly.
        /// </summary>
        private static PyObject DisposeAttribute(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref PyObject attribute,
            PyModule module,
            string attributeName
        )
        {
            attribute.Dispose();

            exitKind = 0;

            return null;
        }
        /// <summary>
        /// Step of the read routine that branches on whether a GIL handle is held before Python
        /// work resumes.
        /// </summary>
        private static bool CheckReadGil(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref byte[] data,
            ref CodeIDEPythonComponent.RuntimePreference preference,
            ref Version version,
            ref int count,
            ref Task loadTask,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref string source,
            ref PyObject result,
            ref Exception error,
            CodeIDEPythonComponent component,
            GH_IReader reader
        )
        {
            // A held GIL gives 490, and null gives 491.
            int state =
                (((gil is not null) ? 0 : 1) * 1 + 490);
            nextState = state;

            bool ok = default;

            return ok;
        }
        /// <summary>
        /// Resolves the Python runtime and then runs the component's AddedToDocument with the same
        /// document, finishing with exit kind 0.
        /// </summary>
        private static void ResolveRuntimeOnAdd(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            CodeIDEPythonComponent component,
            GH_Document document
        )
        {
            // activeRuntime is static, so it holds the value resolved by whichever component ran
            // this step most recently. It is set before AddedToDocument runs, so that call already
            // sees it.
            activeRuntime =
                component.
                    ResolveRuntime();

            component.
                AddedToDocument(document);

            exitKind = 0;
        }
        /// <summary>
        /// Splits the probe process's standard output into lines, trims each one, and branches on
        /// how many lines came back.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo
            SplitProbeOutput(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref Process process,
            ref string output,
            ref string errorOutput,
            ref DefaultInterpolatedStringHandler
                argsBuilder,
            ref CodeIDEPythonComponent.PyRuntimeInfo info,
            ref string[] lines,
            ref CodeIDEPythonComponent.PyRuntimeInfo
                probed,
            ref string pythonExe,
            ref string pythonDll,
            ref Exception error,
            ref string message,
            string exePath,
            bool requireDll,
            bool quiet
        )
        {
            // StringSplitOptions.None keeps empty entries, so "a\nb\n" yields three elements, the
            // last one empty. The trimming delegate is cached through ??=. output must be
            // non-null, because Split is called on it directly.
            string[] trimmed =
                output.Split(
                    '\n',
                    StringSplitOptions.None
                ).Select(
                    CodeIDEPythonComponent.Lambdas.
                    LineTrimmer ??=
                        CodeIDEPythonComponent.Lambdas.
                            Instance.TrimLine
                ).ToArray();

            lines = trimmed;

            // Fewer than 9 lines gives ((1 - 1) * -1) + 746 = 746. Nine or more gives ((0 - 1) *
            // -1) + 746 = 747.
            int state =
                (((lines.Length < 9 ? 1 : 0) + -1) * -1) * 1 +
                    746;
            nextState = state;
            CodeIDEPythonComponent.PyRuntimeInfo result =
                    default;
            return result;
        }
        /// <summary>
        /// Lint step that captures the regex match enumerator as IDisposable so a later step can
        /// release it.
        /// </summary>
        private static List<PythonLint.Issue>
            CaptureMatchEnumerator(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<PythonLint.Issue> issues,
            ref string scriptPath,
            ref string[] lines,
            ref object syncRoot,
            ref string source,
            ref Py.GILState gil,
            ref object linter,
            ref object lintResult,
            ref object messages,
            ref IEnumerator messageEnumerator,
            ref object message,
            ref object messageText,
            ref string text,
            ref Dictionary<string, (string, string)> declared,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string access,
            ref string typeHint,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)>
                used,
            ref bool found,
            ref string[] tokens,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int startIndex,
            ref int endIndex,
            ref object severity,
            ref string code,
            ref string description,
            ref bool isError,
            ref string inputName,
            ref string outputName,
            ref List<string> inputNames,
            ref object inputParam,
            ref object outputParam,
            ref object inputInfo,
            ref object outputInfo,
            ref List<string> outputNames,
            ref object paramList,
            ref object paramItem,
            ref IEnumerator paramEnumerator,
            ref object paramEntry,
            ref int paramIndex,
            ref string paramName,
            ref bool isOutput,
            ref string suggestion,
            CodeIDEPythonComponent component
        )
        {
            // `as` yields null when the enumerator is null or does not implement IDisposable; it
            // does not throw.
            IDisposable asDisposable = matchEnumerator as
                IDisposable;

            disposable = asDisposable;

            // A disposable enumerator gives 142, and null gives 143.
            int state = ((disposable is not null ? 0 : 1) * 1 + 142);
            nextState = state;

            List<PythonLint.Issue> result = default;

            return result;
        }
        /// <summary>
        /// Takes the working directory from the folder that holds the script file and branches on
        /// whether a usable folder came back.
        /// </summary>
        private static string CheckScriptDirectory(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref object lockObject,
            ref string workingDirectory,
            ref Process process,
            ref Process startedProcess,
            ref Task<string> stdoutTask,
            ref Task<string> stderrTask,
            ref string stdout,
            ref string stderr,
            CodeIDEPythonComponent component
        )
        {
            // Path.GetDirectoryName returns null for a root path or a null path, and the branch
            // below treats that case like a blank one.
            string directory =
                Path.GetDirectoryName(component.GetScriptFilePath());

            workingDirectory = directory;

            // Null, empty or whitespace gives 1 * 1 + 364 = 365; a real folder gives 364.
            int state =
                (((string.IsNullOrWhiteSpace(workingDirectory))
                    ? 1
                    : 0) * 1 + 364);
            nextState = state;

            string result = default;

            return result;
        }
        /// <summary>
        /// Probe step that clears the DLL path and then checks that the interpreter executable
        /// exists on disk.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo
            CheckProbeExecutable(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref object lockObject,
            ref Process process,
            ref string output,
            ref string errorOutput,
            ref DefaultInterpolatedStringHandler
                argsBuilder,
            ref CodeIDEPythonComponent.PyRuntimeInfo info,
            ref string[] lines,
            ref CodeIDEPythonComponent.PyRuntimeInfo
                probed,
            ref string pythonExe,
            ref string pythonDll,
            ref Exception error,
            ref string message,
            string exePath,
            bool requireDll,
            bool quiet
        )
        {
            // Clearing first means a DLL path left in the shared slot by an earlier probe cannot
            // be reported for this executable.
            string noDll = null;
            pythonDll = noDll;

            // An existing file gives 752, and a missing one gives 753.
            int state =
                ((File.Exists(pythonExe) ? 0 : 1) * 1 + 752);
            nextState = state;

            CodeIDEPythonComponent.PyRuntimeInfo result =
                    default;
            return result;
        }
        /// <summary>
        /// Cuts a dotted module name down to its part before the dot, for example "os.path" with
        /// dotIndex 2 becomes "os".
        /// </summary>
        private static void
            TrimModuleName(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref int dotIndex,
            ref string moduleName,
            HashSet<string> modules
        )
        {
            // dotIndex must lie between 0 and the name's length, or Substring throws
            // ArgumentOutOfRangeException, so a value of -1 cannot reach this step.
            string rootName = moduleName.Substring(
                0,
                dotIndex
            );

            moduleName = rootName;

            // A leading dot, as in ".pkg" with dotIndex 0, leaves an empty name and gives 310; a
            // real root name gives 309.
            int state =
                (((string.IsNullOrWhiteSpace(moduleName))
                    ? 1
                    : 0) * 1 + 309);
            nextState = state;
        }
        /// <summary>
        /// Step of the load routine that branches on whether a GIL handle is held.
        /// </summary>
        private static void CheckLoadGil(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref Py.GILState gil,
            ref object lockObject,
            ref object scope,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception error,
            CodeIDEPythonComponent component
        )
        {
            // A held GIL gives 467, and null gives 468.
            int state =
                (((gil is not null) ? 0 : 1) * 1 + 467);
            nextState = state;
        }
        /// <summary>
        /// Starts linting with a fresh issue list, looks up the script file path, and branches on
        /// whether that file exists.
        /// </summary>
        private static List<PythonLint.Issue>
            StartLint(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<PythonLint.Issue> issues,
            ref string scriptPath,
            ref string[] lines,
            ref object syncRoot,
            ref string source,
            ref Py.GILState gil,
            ref object linter,
            ref object lintResult,
            ref object messages,
            ref IEnumerator messageEnumerator,
            ref object message,
            ref object messageText,
            ref string text,
            ref Dictionary<string, (string, string)> declared,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string access,
            ref string typeHint,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)>
                used,
            ref bool found,
            ref string[] tokens,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int startIndex,
            ref int endIndex,
            ref object severity,
            ref string code,
            ref string description,
            ref bool isError,
            ref string inputName,
            ref string outputName,
            ref List<string> inputNames,
            ref object inputParam,
            ref object outputParam,
            ref object inputInfo,
            ref object outputInfo,
            ref List<string> outputNames,
            ref object paramList,
            ref object paramItem,
            ref IEnumerator paramEnumerator,
            ref object paramEntry,
            ref int paramIndex,
            ref string paramName,
            ref bool isOutput,
            ref string suggestion,
            CodeIDEPythonComponent component
        )
        {
            List<PythonLint.Issue>
                newIssues = new List<PythonLint.Issue>();

            issues = newIssues;

            string path =
                component.GetScriptFilePath();

            scriptPath = path;

            // Here existence maps to the higher value: an existing file gives 56, and a missing
            // one gives 55.
            int state =
                ((File.Exists(scriptPath) ? 1 : 0) * 1 + 55);
            nextState = state;

            List<PythonLint.Issue>
                result = default;

            return result;
        }
        /// <summary>
        /// Records one module name in the set and finishes with exit kind 0; dotIndex is not used.
        /// </summary>
        private static void
            AddModuleName(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref int dotIndex,
            ref string moduleName,
            HashSet<string> modules
        )
        {
            // HashSet.Add ignores duplicates, so a script that imports "os" twice still leaves one
            // entry.
            modules.Add(moduleName);

            exitKind = 0;
        }
        /// <summary>
        /// Chooses the first runtime in the list, with null as the second value of the selection,
        /// and ignores the matcher and preference. runtimes must hold at least one entry, or
        /// indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private static CodeIDEPythonComponent.RuntimeSelection
            SelectFirstRuntime(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEPythonComponent.RuntimeMatcher matcher
            ,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object lockObject,
            ref CodeIDEPythonComponent.PyRuntimeInfo first,
            ref CodeIDEPythonComponent.PyRuntimeInfo match
            ,
            ref CodeIDEPythonComponent.PyRuntimeInfo chosen
            ,
            ref DefaultInterpolatedStringHandler messageBuilder,
            ref string message,
            ref DefaultInterpolatedStringHandler detailBuilder
            ,
            CodeIDEPythonComponent.RuntimePreference preference
            ,
            CodeIDEPythonComponent component
        )
        {
            CodeIDEPythonComponent.RuntimeSelection
                selection =
                    new

                CodeIDEPythonComponent.RuntimeSelection(runtimes[0], null);

            exitKind = 0;

            return selection;
        }
        /// <summary>
        /// Starts the import scan by clearing the joined result, finding the script path and
        /// branching on whether the file exists.
        /// </summary>
        private static bool StartImportScan(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object buffer,
            ref object astModule,
            ref object walkResult,
            ref object tree,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref IEnumerator aliasEnumerator,
            ref object alias,
            ref string moduleName,
            ref IDisposable disposable,
            ref int dotIndex,
            ref string rootName,
            ref bool success,
            ref string joined,
            CodeIDEPythonComponent component
        )
        {
            // Cleared first, so joined never carries text from a previous scan into this one.
            joined = string.Empty;

            string path = component.GetScriptFilePath();

            scriptPath = path;

            // A missing file gives 1 * 1 + 312 = 313, and an existing one gives 312.
            int state =
                ((!File.Exists(scriptPath) ? 1 : 0) * 1 + 312);
            nextState = state;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Leaves the import scan with exit kind 4 and keeps exitTarget as it was set earlier.
        /// </summary>
        private static bool ExitImportScan(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref string scriptPath,
            ref string source,
            ref HashSet<string> modules,
            ref Py.GILState gil,
            ref object buffer,
            ref object astModule,
            ref object walkResult,
            ref object tree,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref IEnumerator aliasEnumerator,
            ref object alias,
            ref string moduleName,
            ref IDisposable disposable,
            ref int dotIndex,
            ref string rootName,
            ref bool success,
            ref string joined,
            CodeIDEPythonComponent component
        )
        {
            exitKind = 4;
            bool result = default;

            return result;
        }
        /// <summary>
        /// Branches on whether the Python preview call returned a result object.
        /// </summary>
        private static bool CheckPreviewResult(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Py.GILState gil,
            ref PyObject previewFunction,
            ref PyObject previewResult,
            ref bool drawn,
            CodeIDEPythonComponent component,
            PyObject pArgs,
            IGH_PreviewArgs previewArgs
        )
        {
            // A result gives 427, and null gives 428.
            int state =
                (((previewResult is not null) ? 0 : 1) * 1 + 427);
            nextState = state;

            bool result = default;

            return result;
        }
        /// <summary>
        /// Captures the enumerator as IDisposable, in the same way as CaptureMatchEnumerator, but
        /// with its own targets.
        /// </summary>
        private static List<PythonLint.Issue>
            CaptureLineEnumerator(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref List<PythonLint.Issue> issues,
            ref string scriptPath,
            ref string[] lines,
            ref object syncRoot,
            ref string source,
            ref Py.GILState gil,
            ref object linter,
            ref object lintResult,
            ref object messages,
            ref IEnumerator messageEnumerator,
            ref object message,
            ref object messageText,
            ref string text,
            ref Dictionary<string, (string, string)> declared,
            ref Regex pattern,
            ref IEnumerator matchEnumerator,
            ref string name,
            ref string access,
            ref string typeHint,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)>
                used,
            ref bool found,
            ref string[] tokens,
            ref int lineIndex,
            ref string line,
            ref Match match,
            ref int lineNumber,
            ref int column,
            ref int startIndex,
            ref int endIndex,
            ref object severity,
            ref string code,
            ref string description,
            ref bool isError,
            ref string inputName,
            ref string outputName,
            ref List<string> inputNames,
            ref object inputParam,
            ref object outputParam,
            ref object inputInfo,
            ref object outputInfo,
            ref List<string> outputNames,
            ref object paramList,
            ref object paramItem,
            ref IEnumerator paramEnumerator,
            ref object paramEntry,
            ref int paramIndex,
            ref string paramName,
            ref bool isOutput,
            ref string suggestion,
            CodeIDEPythonComponent component
        )
        {
            IDisposable asDisposable = matchEnumerator as
                IDisposable;

            disposable = asDisposable;

            // A disposable enumerator gives 122, and null gives 123.
            int state =
                ((disposable is not null ? 0 : 1) * 1 + 122);
            nextState = state;

            List<PythonLint.Issue>
                result = default;

            return result;
        }
        /// <summary>
        /// Looks for the first runtime, in list order, that the matcher accepts, and branches on
        /// whether one was found.
        /// </summary>
        private static CodeIDEPythonComponent.RuntimeSelection
            SelectMatchingRuntime(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEPythonComponent.RuntimeMatcher matcher
            ,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object lockObject,
            ref CodeIDEPythonComponent.PyRuntimeInfo first,
            ref CodeIDEPythonComponent.PyRuntimeInfo match,
            ref CodeIDEPythonComponent.PyRuntimeInfo chosen
            ,
            ref DefaultInterpolatedStringHandler messageBuilder,
            ref string message,
            ref DefaultInterpolatedStringHandler detailBuilder
            ,
            CodeIDEPythonComponent.RuntimePreference
                preference,
            CodeIDEPythonComponent component
        )
        {
            // FirstOrDefault returns null when no entry matches or the list is empty, so unlike
            // SelectFirstRuntime an empty list does not throw here.
            CodeIDEPythonComponent.PyRuntimeInfo
                candidate = runtimes.FirstOrDefault(
                    matcher.Matches
                );

            match = candidate;

            // A match gives 575, and none gives 576.
            int state =
                (((match is not null) ? 0 : 1) * 1 + 575);
            nextState = state;

            CodeIDEPythonComponent.RuntimeSelection
                result = default;
            return result;
        }
        /// <summary>
        /// Leaves the preview routine with exit kind 4, without touching the drawn flag or the
        /// preview result.
        /// </summary>
        private static bool ExitPreview(
            ref int nextState,
            ref int exitKind,
            ref int exitTarget,
            Exception pendingError,
            ref Py.GILState gil,
            ref PyObject previewFunction,
            ref PyObject previewResult,
            ref bool drawn,
            CodeIDEPythonComponent component,
            PyObject pArgs,
            IGH_PreviewArgs previewArgs
        )
        {
            exitKind = 4;

            bool result = default;

            return result;
        }
    }
}
