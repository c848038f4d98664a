/*
 * Runs a Grasshopper component that executes Python scripts through Python.Runtime, split into
 * many small static step functions. Each step receives the caller's locals by reference, does one
 * piece of work, and then either writes the next step number into state or writes a completion
 * code into exitState. Most return values are default or null, so results travel back through the
 * ref slots and not through the return. The steps cover choosing a Python runtime, reading saved
 * settings from JSON, taking and releasing the Python lock, mapping script results onto outputs,
 * and checking file and directory paths. Callers must pass the same ref slots to every step,
 * because a value stored in one step, such as a GIL state or an enumerator, is used or disposed in
 * a later one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using ScriptParameter = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent :
        CodeIDEBaseComponent
    {
        // Python
        private static List<ScriptParameter> DigitValuesCreateDelegate(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<ScriptParameter> a4, ref string? a5, ref string[]? a6, ref object? a7, ref string? a8, ref Py.GILState? a9, ref object? a10, ref object? a11, ref object? a12, ref IEnumerator? a13, ref object? a14, ref object? a15, ref string? a16, ref Dictionary<string, (string, string)>? a17, ref Regex? a18, ref IEnumerator? a19, ref string? a20, ref string? a21, ref string? a22, ref IDisposable? a23, ref Dictionary<string, (string, string)>? a24, ref bool a25, ref string[]? a26, ref int a27, ref string? a28, ref Match? a29, ref int a30, ref int a31, ref int a32, ref int a33, ref object? a34, ref string? a35, ref string? a36, ref bool a37, ref string? a38, ref string? a39, ref List<string>? a40, ref object? a41, ref object? a42, ref object? a43, ref object? a44, ref List<string>? a45, ref object? a46, ref object? a47, ref IEnumerator? a48, ref object? a49, ref int a50, ref string a51, ref bool a52, ref string? a53, CodeIDEPythonComponent? component)
        {
            // Moves straight on to step 189 and does nothing else; the returned list is default,
            // so callers must not read a result from it.
            state = 189;
            return default;
        }

        /// <summary>
        /// Picks one runtime from the candidate list and stores it in selectedRuntime; the caller
        /// reads the choice from that ref slot, not from the default return value.
        /// </summary>
        private static ModifierSymbolInvalidComObjectException InternalEncodingDataItemOpenScope(ref int state, ref int exitState, ref int auxState, ref UpdateTimergetStreamingContext closure, ref List<PyRuntimeInfo>? runtimes, ref object? a5, ref PyRuntimeInfo? a6, ref PyRuntimeInfo? a7, ref PyRuntimeInfo? selectedRuntime, ref DefaultInterpolatedStringHandler a9, ref string? a10, ref DefaultInterpolatedStringHandler a11, AtFixedrgvarg settings, CodeIDEPythonComponent? component)
        {
            // The pipeline projects each runtime, keeps only those the closure's predicate
            // accepts, sorts them by a key, projects again, and takes the first one. If nothing
            // passes the filter, the result is null. A null runtimes list throws before any
            // filtering happens.
            PyRuntimeInfo? pyRuntimeInfo = runtimes
                .Select(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.ObjectManagersetExitCode)
                .Where(closure.ConvertTimeBySystemTimeZoneIdTokenVirtualizationEnabled)
                .OrderBy(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.BuiltinAuthorizationAccessSidsetShortestDayNames)
                .Select(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.getIsCaseInsensitiveFUNCFLAGS)
                .FirstOrDefault();
            selectedRuntime = pyRuntimeInfo;
            // A runtime that was found leads to step 601. A null result, when no candidate passed
            // the filter, leads to step 602.
            state = selectedRuntime != null ? 601 : 602;
            return default;
        }

        /// <summary>
        /// Ends the Python section of the settings-reading sequence: it releases the lock that an
        /// earlier step stored in pythonGil.
        /// </summary>
        private static bool IsAttachedmresourceHelper(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref byte[]? a5, ref AtFixedrgvarg? a6, ref Version? a7, ref int a8, ref Task? a9, ref TaskAwaiter a10, ref Py.GILState? pythonGil, ref PyModule? a12, ref RhinoDoc? a13, ref GH_Document? a14, ref PyObject? a15, ref Exception? a16, CodeIDEPythonComponent? component, GH_IReader? reader)
        {
            ((IDisposable)pythonGil).Dispose();
            // Exit code 4 is set only after the GIL state has been disposed, so the lock is never
            // held past this exit. A null pythonGil would throw on the dispose before exitState is
            // written.
            exitState = 4;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's URL string is set. The zero-length array is also
        /// left in buffer for later steps.
        /// </summary>
        private static string? SignatureDescriptionEnter(ref int state, ref int exitState, ref int auxState, ref object? buffer, CodeIDEPythonComponent? component)
        {
            string url = component.GetInvalidPathCharsgetApplicationUrl;
            char[] empty = new char[0];
            buffer = empty;
            // A URL that differs from the string built from the zero-length array leads to step
            // 12; otherwise the next step is 13. A null URL counts as different and also leads to
            // step 12.
            state = url != new string(empty) ? 12 : 13;
            return default;
        }

        private static void getResponseXmlElementNamegetIsReadOnly(ref int state, ref int exitState, ref int auxState, ref object? a3, ref string? a4, ref string? a5, ref string? a6, ref string? a7, ref string? a8, ref string? a9, ref string? a10, ref string? a11, ref string? path, ref string? a13, ref string? a14, ref string? a15, ref string? a16, ref string? a17, ref DefaultInterpolatedStringHandler a18, ref string? a19, ref string? a20, ref string? a21, ref string? a22, string? a23, string? a24, CodeIDEPythonComponent? component)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path.
            // Those cases therefore take step 30, the same step as a path that does not exist.
            state = File.Exists(path) ? 31 : 30;
        }

        /// <summary>
        /// Opens the Python section of the solve sequence: the GIL is taken here and kept in
        /// gilState, so a later step can run Python calls and release it.
        /// </summary>
        private static void getNamedArgumentssetApplicationId(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref List<ScriptParameter> a5, ref List<ScriptParameter> a6, ref object[]? a7, ref int a8, ref int a9, ref object? a10, ref Type? a11, ref object? a12, ref MethodInfo? a13, ref object[]? a14, ref MethodInfo? a15, ref object? a16, ref Type? a17, ref object? a18, ref MethodInfo? a19, ref object[]? a20, ref Py.GILState? gilState, ref List<PyObject>? a22, ref PyDict? a23, ref int a24, ref bool a25, ref PyTuple? a26, ref PyObject? a27, ref PyTuple? a28, ref int a29, ref int a30, ref PyObject? a31, ref PythonException? a32, ref Exception? a33, CodeIDEPythonComponent? component, IGH_DataAccess dataAccess)
        {
            // Py.GIL() blocks until this thread holds the interpreter lock. Disposing the returned
            // state releases the lock, which is why it is handed back through the ref slot and not
            // dropped.
            Py.GILState pythonGil = Py.GIL();
            gilState = pythonGil;
            state = 264;
        }

        private static List<ScriptParameter> ObjectCloneHelperRemoveAccessRule(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<ScriptParameter>? a4, ref string? a5, ref string[]? a6, ref object? a7, ref string? a8, ref Py.GILState? a9, ref object? a10, ref object? a11, ref object? a12, ref IEnumerator? a13, ref object? a14, ref object? a15, ref string? a16, ref Dictionary<string, (string, string)>? a17, ref Regex? a18, ref IEnumerator? a19, ref string? a20, ref string? a21, ref string? a22, ref IDisposable? a23, ref Dictionary<string, (string, string)>? a24, ref bool a25, ref string[]? a26, ref int a27, ref string? a28, ref Match? a29, ref int a30, ref int a31, ref int a32, ref int a33, ref object? a34, ref string? a35, ref string? a36, ref bool a37, ref string? a38, ref string? a39, ref List<string>? a40, ref object? a41, ref object? a42, ref object? a43, ref object? a44, ref List<string>? a45, ref object? a46, ref object? a47, ref IEnumerator? a48, ref object? a49, ref int a50, ref string a51, ref bool a52, ref string? a53, CodeIDEPythonComponent? component)
        {
            // Branches on whether the static member is null: null leads to step 164, any other
            // value to step 165. The same null test on different members appears in several steps
            // with this signature.
            state = getValueTypeGetMethod.WriteMetadataSilverlight == null ? 164 : 165;
            return default;
        }

        /// <summary>
        /// Clears three of the component's references and reports exit code 0, leaving state
        /// untouched.
        /// </summary>
        private static void EnumerableDropIndicesCommonAce(ref int state, ref int exitState, ref int auxState, CodeIDEPythonComponent? component)
        {
            component.CallbackManifestResource = null;
            component.ClassLocalSiteString = null;
            component.CreatePermanentDynamicScope = null;
            exitState = 0;
        }

        private static bool OrdinalComparerGetIssuerName(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref byte[]? a5, ref AtFixedrgvarg? settings, ref Version? version, ref int a8, ref Task? a9, ref TaskAwaiter a10, ref Py.GILState? a11, ref PyModule? a12, ref RhinoDoc? a13, ref GH_Document? a14, ref PyObject? a15, ref Exception? a16, CodeIDEPythonComponent? component, GH_IReader? reader)
        {
            // Parses the saved PythonVersion text. A string such as "3.11" parses and leads to
            // step 500; a null or non-numeric string fails the parse and leads to step 501. On
            // success the parsed value is written to version.
            state = Version.TryParse(settings.PythonVersion, out version) ? 500 : 501;
            return default;
        }

        private static bool getGenericTypeArgumentsOidKeyType(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref byte[]? a5, ref AtFixedrgvarg? a6, ref Version? a7, ref int a8, ref Task? pendingTask, ref TaskAwaiter a10, ref Py.GILState? a11, ref PyModule? a12, ref RhinoDoc? a13, ref GH_Document? a14, ref PyObject? a15, ref Exception? a16, CodeIDEPythonComponent? component, GH_IReader? reader)
        {
            // The task is kept in pendingTask so a later step can read its result once it
            // finishes.
            var task = component.AsUintgetIsImpersonating();
            pendingTask = task;
            // An already completed task leads to step 509 without waiting. An unfinished task
            // leads to step 514, which handles the wait.
            state = pendingTask.IsCompleted ? 509 : 514;
            return default;
        }

        private static List<ScriptParameter> FailTerminategetCurrentPrincipal(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<ScriptParameter>? a4, ref string? a5, ref string[]? a6, ref object? a7, ref string? a8, ref Py.GILState? a9, ref object? a10, ref object? a11, ref object? a12, ref IEnumerator? a13, ref object? a14, ref object? a15, ref string? a16, ref Dictionary<string, (string, string)>? a17, ref Regex? a18, ref IEnumerator? a19, ref string? a20, ref string? a21, ref string? a22, ref IDisposable? a23, ref Dictionary<string, (string, string)>? a24, ref bool a25, ref string[]? a26, ref int a27, ref string? a28, ref Match? a29, ref int a30, ref int a31, ref int a32, ref int a33, ref object? a34, ref string? a35, ref string? a36, ref bool a37, ref string? a38, ref string? a39, ref List<string>? a40, ref object? a41, ref object? a42, ref object? a43, ref object? a44, ref List<string>? a45, ref object? a46, ref object? a47, ref IEnumerator? a48, ref object? a49, ref int a50, ref string a51, ref bool a52, ref string? a53, CodeIDEPythonComponent? component)
        {
            // Same null branch as the steps above, on a different static member: null leads to
            // step 146, otherwise to step 147.
            state = getValueTypeGetMethod.setLastWriteTimePinDeployment == null ? 146 : 147;
            return default;
        }

        /// <summary>
        /// Starts a runtime probe by clearing the output text before step 765.
        /// </summary>
        private static PyRuntimeInfo? FromBinaryCSlocals(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? buffer, ref Process? a5, ref string? a6, ref string? a7, ref DefaultInterpolatedStringHandler a8, ref PyRuntimeInfo? a9, ref string[]? a10, ref PyRuntimeInfo? a11, ref string? a12, ref string? a13, ref Exception? a14, ref string? output, string? a16, bool a17, bool a18)
        {
            ref string? target = ref output;
            char[] empty = new char[0];
            buffer = empty;
            // The output slot is set to a string built from a zero-length array, so it holds a
            // non-null value when the next step runs.
            target = new string(empty);
            state = 765;
            return default;
        }

        /// <summary>
        /// Performs the same URL check as the earlier URL step but leads to steps 33 or 34, and it
        /// returns nothing.
        /// </summary>
        private static void getSourceInterfaceIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL(ref int state, ref int exitState, ref int auxState, ref object? buffer, CodeIDEPythonComponent? component)
        {
            string url = component.GetInvalidPathCharsgetApplicationUrl;
            char[] empty = new char[0];
            buffer = empty;
            state = url != new string(empty) ? 33 : 34;
        }

        private static void FridayopBitwiseAnd(ref int state, ref int exitState, ref int auxState, ref ModifierSymbolInvalidComObjectException a3, ref object? a4, ref DefaultInterpolatedStringHandler a5, CodeIDEPythonComponent? component)
        {
            // An embedded runtime leads to step 578; any other runtime leads to step 579.
            state = pyRuntimeInfo.IsEmbedded ? 578 : 579;
        }

        private static string? CheckSubTreePermissionMultiSeparate(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<string>? a4, ref string? a5, ref string? a6, ref object? a7, ref string? a8, ref List<string>.Enumerator a9, ref string? a10, ref string[]? a11, ref int a12, ref string? a13, ref IEnumerator<string>? a14, ref string? a15, ref IEnumerator<string>? a16, ref string? a17, ref string? a18)
        {
            // Ends this branch with exit code 0 and a null result, without moving state.
            exitState = 0;
            return null;
        }

        private static void outMaxSizeReadAllText(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? buffer, ref string? rawPath, ref string? path, ref Exception? a7, CodeIDEPythonComponent? component)
        {
            // Trim removes surrounding whitespace first, so a pasted path with leading or trailing
            // spaces still matches a real file.
            string? trim = rawPath.Trim();
            path = trim;
            string? replaceWith = path;
            char[] quote = new char[1];
            buffer = quote;
            ((char[])buffer)[0] = (char)(0b10111110 ^ 0b10011100);
            // The one-character array built above becomes the search string. It is then reused as
            // the buffer before being replaced by the zero-length array.
            string search = new string(quote);
            char[] empty = new char[0];
            buffer = empty;
            // Every occurrence of that character in the trimmed path is removed. For example, if
            // the character surrounds the path, only the inner text is left.
            trim = replaceWith.Replace(search, new string(empty));
            path = trim;
            // A cleaned path that exists leads to step 816. A missing or invalid path leads to
            // step 815.
            state = File.Exists(path) ? 816 : 815;
        }

        private static string getIsLcidGetServerTypeForUri(ref int state, ref int exitState, ref int auxState, Exception? a3, ref Process? a4, ref object? a5, ref Regex? a6, ref IEnumerator? a7, ref string? a8, ref string? a9, ref string? a10, ref IDisposable? disposable)
        {
            // Disposes the resource that an earlier step stored in the slot, then exits with code
            // 3. A null slot throws here, so this step must only be reached on the branch where a
            // disposable was found.
            disposable.Dispose();
            exitState = 3;
            return default;
        }

        private static List<ScriptParameter> SubcategoryMembershipCategoryMembershipDataGetOutArgName(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<ScriptParameter>? a4, ref string? a5, ref string[]? a6, ref object? a7, ref string? a8, ref Py.GILState? a9, ref object? a10, ref object? a11, ref object? a12, ref IEnumerator? a13, ref object? a14, ref object? a15, ref string? a16, ref Dictionary<string, (string, string)>? a17, ref Regex? a18, ref IEnumerator? a19, ref string? a20, ref string? a21, ref string? a22, ref IDisposable? a23, ref Dictionary<string, (string, string)>? a24, ref bool a25, ref string[]? a26, ref int a27, ref string? a28, ref Match? a29, ref int a30, ref int a31, ref int a32, ref int a33, ref object? a34, ref string? a35, ref string? a36, ref bool a37, ref string? a38, ref string? a39, ref List<string>? a40, ref object? a41, ref object? a42, ref object? a43, ref object? a44, ref List<string>? a45, ref object? a46, ref object? a47, ref IEnumerator? a48, ref object? a49, ref int a50, ref string a51, ref bool a52, ref string? a53, CodeIDEPythonComponent? component)
        {
            // Branches on another static member: null leads to step 176, otherwise to step 177.
            state = getValueTypeGetMethod.DeserializeMethodResponseDefaultCharSetAttribute == null ? 176 : 177;
            return default;
        }

        /// <summary>
        /// Takes the GIL for the script-loading sequence and stores it so that sequence's closing
        /// step can release it.
        /// </summary>
        private static void ElementCountAuthorizationRuleCollection(ref int state, ref int exitState, ref int auxState, Exception? a3, ref string? a4, ref string? a5, ref Py.GILState? gilState, ref object? a7, ref object? a8, ref PyModule? a9, ref RhinoDoc? a10, ref GH_Document? a11, ref PyObject? a12, ref Exception? a13, CodeIDEPythonComponent? component)
        {
            Py.GILState pythonGil = Py.GIL();
            gilState = pythonGil;
            state = 487;
        }

        private static void ComputeHashHasCopySemanticsAttribute(ref int state, ref int exitState, ref int auxState, string? value, Dictionary<string, object> variables, string name)
        {
            // The indexer adds the name or overwrites an existing entry with the same name, so a
            // repeated name keeps only the last value. A null value is stored as null, not
            // removed.
            variables[name] = value;
            exitState = 0;
        }

        private static bool ForegroundColoratime(ref int state, ref int exitState, ref int auxState, Exception? a3, ref string? a4, ref string? a5, ref HashSet<string>? a6, ref Py.GILState? a7, ref object? a8, ref object? a9, ref object? a10, ref object? a11, ref IEnumerator? a12, ref object? a13, ref IEnumerator? a14, ref object? a15, ref string? a16, ref IDisposable? disposable, ref int a18, ref string? a19, ref bool a20, ref string? a21, CodeIDEPythonComponent? component)
        {
            // Releases the stored enumerator or resource and exits with code 3, mirroring the
            // other dispose step that exits with 3.
            disposable.Dispose();
            exitState = 3;
            return default;
        }

        private static void setModeInstantiationArgs(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref List<ScriptParameter>? a5, ref List<ScriptParameter>? outputs, ref object[]? a7, ref int a8, ref int a9, ref object? a10, ref Type? a11, ref object? a12, ref MethodInfo? a13, ref object[]? a14, ref MethodInfo? a15, ref object? a16, ref Type? a17, ref object? a18, ref MethodInfo? a19, ref object[]? a20, ref Py.GILState? a21, ref List<PyObject>? a22, ref PyDict? a23, ref int a24, ref bool a25, ref PyTuple? a26, ref PyObject? result, ref PyTuple? resultTuple, ref int count, ref int index, ref PyObject? a31, ref PythonException? a32, ref Exception? a33, CodeIDEPythonComponent? component, IGH_DataAccess dataAccess)
        {
            // A tuple result is used as it is, while any other single value is wrapped in a
            // one-element tuple. This lets one return value and several return values go through
            // the same per-output handling.
            var tuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            resultTuple = tuple;
            // Only as many items as both sides have are mapped. For example, a tuple of 3 items
            // and 2 outputs gives count 2, and the third item is ignored. A tuple of 1 item and 4
            // outputs gives count 1. Length() returns a long, so it is cast to int before
            // comparing.
            count = Math.Min((int)resultTuple.Length(), outputs.Count);
            // The index starts at 0 for the step-284 pass over the first count items.
            index = 0;
            state = 284;
        }

        private static string DefineDefaultConstructorAllWindows(ref int state, ref int exitState, ref int auxState, ref object? a3, ref string? directory, ref Process? a5, ref Process? a6, ref Task<string>? a7, ref Task<string>? a8, ref string? a9, ref string? a10, CodeIDEPythonComponent? component)
        {
            // An existing directory leads to step 390; a missing or null directory leads to step
            // 389.
            state = Directory.Exists(directory) ? 390 : 389;
            return default;
        }

        private static void ExactPropertyBindingPKCSMaskGenerationMethod(ref int state, ref int exitState, ref int auxState, ref string? a3, ref bool flag, ref string? a5, CodeIDEPythonComponent? component)
        {
            // Routes on the flag prepared by an earlier step: true leads to step 418, false to
            // step 419.
            state = flag ? 418 : 419;
        }

        /// <summary>
        /// Splits off the first dotted part of a name. The text is trimmed in place, so later steps
        /// see the cleaned value.
        /// </summary>
        private static void getTaskSchedulergetMaximumAgeUnit(ref int state, ref int exitState, ref int auxState, ref int dotIndex, ref string? text, HashSet<string>? a5)
        {
            text = text.Trim();
            // IndexOf returns -1 when there is no dot.
            dotIndex = text.IndexOf('.');
            // Only a dot after the first character counts. For example, "numpy.linalg" gives 5 and
            // leads to step 331, while ".x" gives 0 and a name without a dot gives -1, and both of
            // those lead to step 332. Null text throws at Trim.
            state = dotIndex > 0 ? 331 : 332;
        }

        private static List<string> GetOrAddsetCurrentPrincipal(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<string>? a4, ref bool a5, ref string? a6, ref object? a7, ref IEnumerator<string>? a8, ref string? a9, ref string? a10, ref string? directory)
        {
            // An existing directory leads to step 723; otherwise the next step is 722.
            state = Directory.Exists(directory) ? 723 : 722;
            return default;
        }

        private static void CreateAggregatedObjectReadOnlyCollection(ref int state, ref int exitState, ref int auxState, Exception? a3, ref string? a4, ref string? a5, ref Py.GILState? a6, ref object? a7, ref object? a8, ref PyModule? a9, ref RhinoDoc? a10, ref GH_Document? a11, ref PyObject? a12, ref Exception? a13, CodeIDEPythonComponent? component)
        {
            // The script files are ensured before the parameters are parsed, so the parse reads
            // files that are sure to exist.
            component.EnsureScriptFiles();
            component.ConnectorPunctuationReflectionOnlyLoad = component.ParseScriptParams();
            // An engine that is already running leads to step 481. Otherwise step 480 runs, which
            // presumably starts it.
            state = PythonEngine.IsInitialized ? 481 : 480;
        }

        private static PyRuntimeInfo AtanExSel(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref Process? a5, ref string? a6, ref string? a7, ref DefaultInterpolatedStringHandler a8, ref PyRuntimeInfo? a9, ref string[]? a10, ref PyRuntimeInfo? a11, ref string? a12, ref string? a13, ref Exception? a14, ref string? a15, string? a16, bool flag, bool a18)
        {
            // Routes on the flag argument: true leads to step 779, false to step 780.
            state = flag ? 779 : 780;
            return default;
        }

        private static string IsModuleKeyContainerName(ref int state, ref int exitState, ref int auxState, Exception? a3, ref Process? a4, ref object? a5, ref Regex? a6, ref IEnumerator? enumerator, ref string? a8, ref string? a9, ref string? a10, ref string? a11, ref string? a12, ref string? a13, ref IDisposable? disposable)
        {
            // Only some enumerators implement IDisposable, so the cast can give null.
            disposable = enumerator as IDisposable;
            // A disposable enumerator leads to step 696, where it is released. Otherwise the
            // release is skipped and the next step is 697.
            state = disposable != null ? 696 : 697;
            return default;
        }

        private static List<ScriptParameter> CMSSECTIONIDPERMISSIONSETSECTIONMarkAborted(ref int state, ref int exitState, ref int auxState, Exception? a3, ref List<ScriptParameter>? a4, ref string? a5, ref string[]? a6, ref object? a7, ref string? a8, ref Py.GILState? a9, ref object? a10, ref object? a11, ref object? a12, ref IEnumerator? a13, ref object? a14, ref object? a15, ref string? a16, ref Dictionary<string, (string, string)>? a17, ref Regex? a18, ref IEnumerator? a19, ref string? a20, ref string? a21, ref string? a22, ref IDisposable? a23, ref Dictionary<string, (string, string)>? a24, ref bool a25, ref string[]? a26, ref int a27, ref string? a28, ref Match? a29, ref int a30, ref int a31, ref int a32, ref int a33, ref object? a34, ref string? a35, ref string? a36, ref bool a37, ref string? a38, ref string? a39, ref List<string>? a40, ref object? a41, ref object? a42, ref object? a43, ref object? a44, ref List<string>? a45, ref object? a46, ref object? a47, ref IEnumerator? a48, ref object? a49, ref int a50, ref string a51, ref bool a52, ref string? a53, CodeIDEPythonComponent? component)
        {
            // Branches on another static member: null leads to step 131, otherwise to step 132.
            state = getValueTypeGetMethod.setSandboxInteropBadSignature == null ? 131 : 132;
            return default;
        }

        private static bool setIsReadOnlygetIdentityReference(ref int state, ref int exitState, ref int auxState, Exception? a3, ref Py.GILState? a4, ref PyObject? a5, ref PyObject? a6, ref bool a7, CodeIDEPythonComponent? component, PyObject? a9, IGH_PreviewArgs? previewArgs)
        {
            // Ends this path with exit code 2 and leaves state unchanged.
            exitState = 2;
            return default;
        }

        private static void CorElementTypeGetReference(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref string? a5, ref string? a6, ref Exception? a7, CodeIDEPythonComponent? component)
        {
            // Finishes this path with exit code 0 and leaves the ref slots untouched.
            exitState = 0;
        }

        private static bool getTicksUpnName(ref int state, ref int exitState, ref int auxState, Exception? a3, ref object? a4, ref byte[]? data, ref AtFixedrgvarg? settings, ref Version? a7, ref int a8, ref Task? a9, ref TaskAwaiter a10, ref Py.GILState? a11, ref PyModule? a12, ref RhinoDoc? a13, ref GH_Document? a14, ref PyObject? a15, ref Exception? a16, CodeIDEPythonComponent? component, GH_IReader? reader)
        {
            // Reads the saved settings from the raw bytes. The bytes must be valid JSON for this
            // type, or the deserializer throws.
            var deserialized = JsonSerializer.Deserialize<AtFixedrgvarg>(data);
            settings = deserialized;
            // Settings that came back non-null lead to step 499, where the version is parsed. A
            // null result, from JSON that reads as null, jumps straight to step 500, the same step
            // a successful version parse leads to.
            state = settings != null ? 499 : 500;
            return default;
        }

        /// <summary>
        /// Ends with exit code 0 without touching state or the component.
        /// </summary>
        private static void UseNetCoreTimerCDRom(ref int state, ref int exitState, ref int auxState, ref object? a3, CodeIDEPythonComponent? component)
        {
            exitState = 0;
        }
    }
}
