/*
 * Steps of a Grasshopper component that runs Python through Python.NET: they find Python runtimes
 * and search paths, probe an interpreter process, read a script and its parameter entries, convert
 * values between Python and .NET, and collect a preview bounding box. Each method is one step of a
 * larger state machine. All working variables are passed by ref, so consecutive steps share the
 * same locals. A step says where execution goes by writing state, or by writing branch and target.
 * Conditional steps compute the next state as (condition ? 1 : 0) * stride + base, so one test
 * picks one of two successor numbers. Most steps return default and deliver their results through
 * ref parameters; only AcceptRuntime, RejectVersionText and ReturnRuntimes return a meaningful
 * value.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void CheckGilState(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int valueIndex, ref int valueCount, ref object owner, ref Type ownerType, ref object member, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject callable, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Splits on whether a GIL handle is held. A non-null gil gives 0 * 1 + 274 = 274; a
            // null gil gives 1 * 1 + 274 = 275.
            int next = ((object)gil != null ? 0 : 1) * 1 + 274;
            state = next;
        }

        private static string CompareLengths(ref int state, ref int branch, ref int target, Exception error, ref uint expected, ref uint actual, ref nint handle, ref string text, ref string name, ref object boxed, ref string output)
        {
            // The stride is negative, so the true case goes to a lower number. With actual 2 and
            // expected 5 the next state is 1 * -11 + 596 = 585; when actual is at least expected
            // it is 596.
            int next = (actual < expected ? 1 : 0) * -11 + 596;
            state = next;

            return default;
        }

        private static void ResetRunBranch(ref int state, ref int branch, ref int target, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object scope, ref object globals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Only branch is cleared; state and target keep the values earlier steps wrote.
            branch = 0;
        }

        private static List<string> TrimPathEntry(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Whitespace is trimmed before quotes, so only whitespace outside the quotes is
            // removed. A line such as   "/opt/py"   becomes /opt/py, while a quoted value with
            // inner spaces keeps them. lineIndex must be a valid index into lines.
            line = lines[lineIndex].Trim().Trim(new char[] { '"' });
            // A blank entry leads to 1 * 7 + 727 = 734; a non-blank entry leads to 727.
            int next = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 7 + 727;
            state = next;

            return default;
        }

        private static string EnterOutputParse(ref int state, ref int branch, ref int target, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string value, ref IDisposable disposable)
        {
            // Unconditional entry into output parsing; it goes straight to state 606.
            state = 606;
            return default;
        }

        private static bool ComparePaths(ref int state, ref int branch, ref int target, Exception error, ref StringComparison comparison, ref bool samePath, string first, string second)
        {
            // Ordinal ignore-case comparison means two spellings that differ only in letter case
            // count as the same path.
            comparison = StringComparison.OrdinalIgnoreCase;
            // GetFullPath resolves both arguments against the current directory first, so a
            // relative path and its absolute form compare equal.
            samePath = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            // The comparison result is returned through samePath, not through the return value,
            // which is always default here.
            branch = 3;
            target = 787;

            return default;
        }

        private static string DisposeProbeProcess(ref int state, ref int branch, ref int target, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string value, ref string name, ref string resolved, ref string candidate, ref IDisposable disposable)
        {
            ((IDisposable)process).Dispose();
            // The process object is disposed before branch 4 is set, so no later step may read
            // from it.
            branch = 4;
            return default;
        }

        private static bool StorePreviewBox(ref int state, ref int branch, ref int target, Exception error, ref PyObject value, ref Py.GILState gil, ref PyObject geometry, ref object managed, ref BoundingBox itemBox, ref object scratch, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            // hasBox is set together with box so later steps can tell a real box from the default
            // BoundingBox value that box held before.
            box = itemBox;
            hasBox = true;
            branch = 4;
            target = 415;

            return default;
        }

        private static string LeaveSearchLoop(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref string text, ref string line, ref object scratch, ref string entry, ref List<string>.Enumerator enumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lines, ref string candidate, ref IEnumerator<string> entries, ref string found, ref string result)
        {
            // Only sets branch 5; no variables change.
            branch = 5;
            return default;
        }

        private static string DisposeMatchEnumerator(ref int state, ref int branch, ref int target, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string value, ref IDisposable disposable)
        {
            // Releases the enumerator held in disposable before branch 3 is reported.
            disposable.Dispose();
            branch = 3;
            return default;
        }

        private static string ReadProcessOutput(ref int state, ref int branch, ref int target, ref object scratch, ref string fileName, ref Process starter, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string arguments, CodeIDEPythonComponent component)
        {
            // Both streams start reading asynchronously before the wait, so the child process
            // cannot stall on a full stdout or stderr pipe while this thread waits for it to exit.
            Task<string> readOutput = process.StandardOutput.ReadToEndAsync();
            outputTask = readOutput;
            Task<string> readError = process.StandardError.ReadToEndAsync();
            errorTask = readError;
            // Waits at most 60000 ms, that is 60 seconds; exited is false if the process is still
            // running then.
            bool exited = process.WaitForExit(60000);
            if (!exited)
                ThreadHelperContinuationOptions(process);
            // Result blocks until each stream reaches its end. The standard output text is
            // discarded, and only standard error is kept, in errorText.
            _ = outputTask.Result;
            string errorResult = errorTask.Result;
            errorText = errorResult;
            // A process that exited leads to state 374; a timed-out one leads to state 373.
            int next = (exited ? 1 : 0) * 1 + 373;
            state = next;

            return default;
        }

        private static List<string> EnterPathFilter(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Entry into the path filter, which continues at state 731.
            state = 731;
            return default;
        }

        private static setParamTypesParamsArray ParseRuntimeVersion(ref int state, ref int branch, ref int target, ref AllLocalFilesProgIdRedirectionEntryFieldId candidate, ref List<PyRuntimeInfo> runtimes, ref object scratch, ref PyRuntimeInfo current, ref PyRuntimeInfo best, ref PyRuntimeInfo fallback, ref string text, setKeyPasswordByteCapacity options, CodeIDEPythonComponent component)
        {
            // TryParse writes straight into a field of candidate. "3.12.1" parses and leads to
            // 576; "3" fails, because Version needs at least a major and a minor part, and leads
            // to 575.
            int next = (Version.TryParse(candidate.ForegroundYellowSoapAnyUri.PythonVersion, out candidate.GetSigOfFieldDefEvidenceTypeGenerated) ? 1 : 0) * 1 + 575;
            state = next;

            return default;
        }

        private static void CheckCandidateFile(ref int state, ref int branch, ref int target, ref object scratch, ref string root, ref string home, ref string version, ref string versionTag, ref string folder, ref string exeName, ref string dllName, ref string zipName, ref string candidate, ref string pythonExe, ref string pythonDll, ref string sitePackages, ref string libDir, ref string scriptsDir, ref string stdLibDir, ref string zipPath, ref string sysPath, string hint, string overridePath, CodeIDEPythonComponent component)
        {
            // An existing candidate file leads to state 33; a missing one leads to state 32.
            int next = (File.Exists(candidate) ? 1 : 0) * 1 + 32;
            state = next;
        }

        private static Task CheckTaskFaulted(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // A faulted task leads to 527; any other status leads to 528.
            int next = (VarargGetDeploymentManifestBytes.IsFaulted ? 0 : 1) * 1 + 527;
            state = next;
            return default;
        }

        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> AdvanceItemEnumerator(ref int state, ref int branch, ref int target, Exception error, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> entries, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object key, ref string name, ref Dictionary<string, (string Name, string Original)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string original, ref string annotation, ref IDisposable disposable, ref Dictionary<string, (string Name, string Original)> renamed, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object value, ref string typeName, ref string description, ref bool isList, ref string defaultText, ref string accessText, ref List<string> hints, ref object hintItems, ref object hintItem, ref object hintValue, ref object annotations, ref List<string> docLines, ref object docItems, ref object docItem, ref IEnumerator docEnumerator, ref object docValue, ref int docIndex, ref string docText, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            // This step closes the item loop. While MoveNext finds an item the next state is 1 *
            // -129 + 192 = 63, which runs the loop body again; once the items are used up it is
            // 192.
            int next = (itemEnumerator.MoveNext() ? 1 : 0) * -129 + 192;
            state = next;
            return default;
        }

        private static bool CheckModuleCache(ref int state, ref int branch, ref int target, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object nameItem, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool removed, ref string text, CodeIDEPythonComponent component)
        {
            // A null value leads to 344; a non-null value leads to 345.
            int next = (INVOCATIONFLAGSCONTAINSSTACKPOINTERSControlCHooker.FridaySustainedLowLatency == null ? 0 : 1) * 1 + 344;
            state = next;
            return default;
        }

        private static List<string> StartPathSearch(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref bool isWindows, ref string home, ref object scratch, ref IEnumerator<string> candidates, ref string candidate, ref string folder, ref string envValue)
        {
            // Each search starts with a new list, so entries never carry over from an earlier
            // call.
            List<string> created = new List<string>();
            paths = created;
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;
            // A blank envValue leads to state 686; a set envValue leads to 687.
            int next = (string.IsNullOrWhiteSpace(envValue) ? 0 : 1) * 1 + 686;
            state = next;

            return default;
        }

        private static void ConvertPyList(ref int state, ref int branch, ref int target, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object scratch, PyObject pyValue, IGH_DataAccess access, int index)
        {
            // pyValue is wrapped as a Python list and copied into a managed List of PyObject, so
            // the later steps index and enumerate .NET objects.
            List<PyObject> list = new PyList(pyValue).ToList<PyObject>();
            items = list;
            // An empty list goes to 289 and a non-empty one to 290. This keeps
            // PrepareListConversion, which reads items[0], off the empty path.
            int next = (items.Count == 0 ? 0 : 1) * 1 + 289;
            state = next;
        }

        private static bool SkipPackageCheck(ref int state, ref int branch, ref int target, Exception error, ref string packageName, ref object scratch, ref HashSet<string> installed, ref BgeSIsSecured.DecrementReferenceCountContextID settings, ref IEnumerator<string> names, ref string name, ref string normalized, ref bool found, CodeIDEPythonComponent component)
        {
            // Sets branch 4 without looking at any package data.
            branch = 4;

            return default;
        }

        private static bool AcceptRuntime(ref int state, ref int branch, ref int target, ref object scratch, ref Version minimum, ref Version actual, ref string text, PyRuntimeInfo runtime)
        {
            // Every runtime passed in is accepted. Branch 0 goes with the returned value, as in
            // the other returning steps.
            bool accepted = true;
            branch = 0;

            return accepted;
        }

        private static bool AddPyArgument(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int valueIndex, ref int valueCount, ref object owner, ref Type ownerType, ref object member, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject callable, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject result, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A missing input becomes Python None, so argument positions stay aligned. With three
            // inputs where the second has no data, the call receives (a, None, c). values[index]
            // is read only when hasValue is true.
            pyArgs.Add(hasValue ? ConverterExtension.ToPython(values[index]) : PyObject.None);
            state = 246;
            return default;
        }

        private static bool CheckProcessBitness(ref int state, ref int branch, ref int target, ref object scratch, ref Version minimum, ref Version actual, ref string text, PyRuntimeInfo runtime)
        {
            // text is set from an empty character array, so it holds no characters when the
            // bitness test follows.
            char[] empty = new char[0];
            object boxed = empty;
            scratch = boxed;
            text = new string(empty);
            // A 64-bit process leads to 761; a 32-bit process leads to 760.
            int next = (Environment.Is64BitProcess ? 1 : 0) * 1 + 760;
            state = next;
            return default;
        }

        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> CheckSignatureCache(ref int state, ref int branch, ref int target, Exception error, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> entries, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object key, ref string name, ref Dictionary<string, (string Name, string Original)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string original, ref string annotation, ref IDisposable disposable, ref Dictionary<string, (string Name, string Original)> renamed, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object value, ref string typeName, ref string description, ref bool isList, ref string defaultText, ref string accessText, ref List<string> hints, ref object hintItems, ref object hintItem, ref object hintValue, ref object annotations, ref List<string> docLines, ref object docItems, ref object docItem, ref IEnumerator docEnumerator, ref object docValue, ref int docIndex, ref string docText, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            // A null value leads to 70; a non-null value leads to 71.
            int next = (Tagsencoding.EvidenceLockHolderThrowOnUnmappableCharDisabled == null ? 0 : 1) * 1 + 70;
            state = next;
            return default;
        }

        private static void ResetBranch(ref int state, ref int branch, ref int target)
        {
            // Only branch is reset; state and target are left as they are.
            branch = 0;
        }

        private static List<string> AddCandidatePath(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref bool isWindows, ref string home, ref object scratch, ref IEnumerator<string> candidates, ref string candidate, ref string folder, ref string envValue)
        {
            // The current candidate is added before MoveNext, so candidates must already sit on an
            // element when this step runs. If another candidate follows, the next state is 1 * -5
            // + 712 = 707; otherwise it is 712.
            paths.Add(candidate);
            int next = (candidates.MoveNext() ? 1 : 0) * -5 + 712;
            state = next;
            return default;
        }

        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SetParseBranch(ref int state, ref int branch, ref int target, Exception error, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> entries, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object key, ref string name, ref Dictionary<string, (string Name, string Original)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string original, ref string annotation, ref IDisposable disposable, ref Dictionary<string, (string Name, string Original)> renamed, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object value, ref string typeName, ref string description, ref bool isList, ref string defaultText, ref string accessText, ref List<string> hints, ref object hintItems, ref object hintItem, ref object hintValue, ref object annotations, ref List<string> docLines, ref object docItems, ref object docItem, ref IEnumerator docEnumerator, ref object docValue, ref int docIndex, ref string docText, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            // Only sets branch 3.
            branch = 3;
            return default;
        }

        private static bool SetReadBranch(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref byte[] data, ref setKeyPasswordByteCapacity options, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Reports branch 5 with target 482; the reader and the read data are not touched.
            branch = 5;
            target = 482;
            return default;
        }

        private static bool SetPreviewBranch(ref int state, ref int branch, ref int target, Exception error, ref Py.GILState gil, ref PyObject items, ref PyObject item, ref bool drawn, CodeIDEPythonComponent component, PyObject value, IGH_PreviewArgs args)
        {
            // Only sets branch 3; the preview items are not drawn here.
            branch = 3;
            return default;
        }

        private static string TakeCandidate(ref int state, ref int branch, ref int target, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string value, ref string name, ref string resolved, ref string candidate, ref IDisposable disposable)
        {
            // Commits the current candidate as the resolved value, then reports branch 6 with
            // target 681.
            string chosen = candidate;
            resolved = chosen;
            branch = 6;
            target = 681;
            return default;
        }

        private static void CheckSysPath(ref int state, ref int branch, ref int target, ref setParamTypesParamsArray runtimeInfo, ref object scratch, CodeIDEPythonComponent component)
        {
            // An empty SysPath leads to 550; a set SysPath leads to 549.
            int next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 549;
            state = next;
        }

        private static List<string> SetSearchBranch(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref bool isWindows, ref string home, ref object scratch, ref IEnumerator<string> candidates, ref string candidate, ref string folder, ref string envValue)
        {
            // Only sets branch 2.
            branch = 2;
            return default;
        }

        private static List<PyRuntimeInfo> ReturnRuntimes(ref int state, ref int branch, ref int target, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent component)
        {
            // Returns the runtimes list itself, not a copy, so the caller and this step share one
            // list.
            List<PyRuntimeInfo> result = runtimes;
            branch = 0;
            return result;
        }

        private static void PrepareListConversion(ref int state, ref int branch, ref int target, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object scratch, PyObject pyValue, IGH_DataAccess access, int index)
        {
            // The element type comes from the first item alone. For [Point3d, Point3d] itemType is
            // Point3d, and for a mixed list it is still the first item's type. If the managed
            // conversion yields null, the type falls back to object.
            Type firstType = ((object)items[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            itemType = firstType;
            List<object> created = new List<object>();
            converted = created;
            // The enumerator walks a copy made by ToList, so changes to items during conversion do
            // not invalidate it.
            List<PyObject>.Enumerator itemsEnumerator = Enumerable.ToList((IEnumerable<PyObject>)items).GetEnumerator();
            enumerator = itemsEnumerator;
            // Goes on to the conversion loop at state 291.
            state = 291;
        }

        private static bool CheckGeometry(ref int state, ref int branch, ref int target, Exception error, ref PyObject value, ref Py.GILState gil, ref PyObject geometry, ref object managed, ref BoundingBox itemBox, ref object scratch, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            // Geometry that is present leads to 410; null geometry leads to 411.
            int next = ((object)geometry != null ? 0 : 1) * 1 + 410;
            state = next;

            return default;
        }

        private static void CheckInstalledPackages(ref int state, ref int branch, ref int target, ref object scratch, CodeIDEPythonComponent component)
        {
            // The stride here is 2. A non-empty collection gives (1 - 1) * -1 * 2 + 37 = 37; an
            // empty one gives (0 - 1) * -1 * 2 + 37 = 39.
            int next = ((component.SIDANDATTRIBUTESgetAllowUnassigned.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
            state = next;
        }

        private static List<string> CollectSearchPaths(ref int state, ref int branch, ref int target, ref List<string> paths, ref string userPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The platform is tested once and reused both to pick the user path and to choose the
            // next state.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> created = new List<string>();
            paths = created;
            // rhinoPyPath is written here as a field, so each call replaces the value the previous
            // call left there.
            rhinoPyPath = NamedArgumentsgetArguments();
            // Entries derived from rhinoPyPath go first, the single platform-specific path goes
            // second, and the remaining entries go last. A blank value adds nothing at its
            // position.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(component.InstanceMethodOnlyTimeZoneInfoComparer(rhinoPyPath));
            // Windows and other platforms use different helpers to find the user path.
            string platformPath = isWindows ? IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONRemovePermission() : SetUnwindgetAllData();
            userPath = platformPath;
            if (!string.IsNullOrWhiteSpace(userPath))
                paths.Add(userPath);
            paths.AddRange(component.KerbSmartCardUnlockLogonGenericParameter());
            // Windows leads to 739; other platforms lead to 738.
            int next = (isWindows ? 1 : 0) * 1 + 738;
            state = next;
            return default;
        }

        private static bool CheckVersionText(ref int state, ref int branch, ref int target, ref object scratch, ref Match match, ref Version version, string text)
        {
            // version is cleared first so that a blank or unparsable text never leaves an earlier
            // value behind.
            version = null;
            // Blank text leads to 775; non-blank text leads to 776.
            state = (string.IsNullOrWhiteSpace(text) ? 0 : 1) * 1 + 775;
            return default;
        }

        private static List<string> AdvancePathEnumerator(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // While the enumerator finds an element the next state is 1 * -3 + 732 = 729, which
            // goes back into the loop; at the end it is 732.
            int next = (enumerator.MoveNext() ? 1 : 0) * -3 + 732;
            state = next;
            return default;
        }

        private static bool EnterPathCompare(ref int state, ref int branch, ref int target, Exception error, ref StringComparison comparison, ref bool samePath, string first, string second)
        {
            // Entry into path comparison at state 783; ComparePaths later names 787 as its target.
            state = 783;
            return default;
        }

        private static List<string> EnterPathSearch(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref bool isWindows, ref string home, ref object scratch, ref IEnumerator<string> candidates, ref string candidate, ref string folder, ref string envValue)
        {
            // Entry into the candidate search at state 711.
            state = 711;
            return default;
        }

        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> LoadScriptSource(ref int state, ref int branch, ref int target, Exception error, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> entries, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object key, ref string name, ref Dictionary<string, (string Name, string Original)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string alias, ref string original, ref string annotation, ref IDisposable disposable, ref Dictionary<string, (string Name, string Original)> renamed, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int column, ref object value, ref string typeName, ref string description, ref bool isList, ref string defaultText, ref string accessText, ref List<string> hints, ref object hintItems, ref object hintItem, ref object hintValue, ref object annotations, ref List<string> docLines, ref object docItems, ref object docItem, ref IEnumerator docEnumerator, ref object docValue, ref int docIndex, ref string docText, ref bool isOutput, ref string label, CodeIDEPythonComponent component)
        {
            // File.ReadAllLines throws if path cannot be read, so a missing script fails before
            // the GIL is acquired.
            string[] fileLines = File.ReadAllLines(path);
            lines = fileLines;
            // The lines are joined again with a one-character separator; the character is computed
            // from the XOR of two constants.
            char[] separator = new char[1];
            object boxed = separator;
            scratch = boxed;
            ((char[])scratch)[0] = unchecked((char)(251u ^ 241u));
            string joined = string.Join(new string(separator), lines);
            source = joined;
            // The GIL is taken only after the file I/O, so it is not held while the disk is read.
            // Later steps work on Python objects under this handle, which must be disposed on the
            // thread that acquired it.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 57;
            return default;
        }

        private static string DisposeEntryEnumerator(ref int state, ref int branch, ref int target, Exception error, ref List<string> paths, ref string text, ref string line, ref object scratch, ref string entry, ref List<string>.Enumerator enumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lines, ref string candidate, ref IEnumerator<string> entries, ref string found, ref string result)
        {
            // Disposes the entries enumerator before reporting branch 5.
            entries.Dispose();
            branch = 5;

            return default;
        }

        private static string TakeText(ref int state, ref int branch, ref int target, Exception error, ref uint expected, ref uint actual, ref nint handle, ref string text, ref string name, ref object boxed, ref string output)
        {
            // Copies text into output as the result of this step, then reports branch 6 with
            // target 599.
            output = text;
            branch = 6;
            target = 599;
            return default;
        }

        private static PyRuntimeInfo CheckPythonExecutable(ref int state, ref int branch, ref int target, Exception error, ref object scratch, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string pythonExe, ref string failureMessage, ref Exception caught, ref string line, string path, bool quiet, bool force)
        {
            // failureMessage is cleared before the check, so a message from an earlier probe does
            // not carry over.
            string noFailure = null;
            failureMessage = noFailure;
            // An existing executable leads to 750; a missing one leads to 751.
            int next = (File.Exists(pythonExe) ? 0 : 1) * 1 + 750;
            state = next;

            return default;
        }

        private static bool DisposeModuleScope(ref int state, ref int branch, ref int target, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object nameItem, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool removed, ref string text, CodeIDEPythonComponent component)
        {
            // Disposes the held enumerator or scope before reporting branch 1.
            disposable.Dispose();
            branch = 1;
            return default;
        }

        private static bool RejectVersionText(ref int state, ref int branch, ref int target, ref object scratch, ref Match match, ref Version version, string text)
        {
            // Always rejects, returning false with branch 0.
            bool accepted = false;
            branch = 0;
            return accepted;
        }
    }
}
