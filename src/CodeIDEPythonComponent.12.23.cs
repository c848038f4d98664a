/*
 * Each static method here is one step of a larger routine in a Python-scripting Grasshopper
 * component. Every step takes that routine's working variables by reference, changes a few of
 * them, and then records the next step number in state or an exit code in exitKind and exitTarget.
 * The steps cover several jobs: checking the source text and the cached runtime, choosing a Python
 * runtime by version, comparing paths, scanning packages and watched files, releasing the Python
 * GIL, converting preview arguments, walking Python objects through dynamic call sites, and
 * registering Grasshopper input parameters. Values pass between steps only through these ref
 * parameters, so whatever one step writes to enumerator, gil, selected or index is what a later
 * step reads. Most steps return default, so their real output is in the ref parameters.
 * MatchesSelectedPythonVersion, FailFileCheck and RejectWatchedFile are the ones that return a
 * meaningful bool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Sets flag to true and moves to step 85, returning default in place of the result list.
        /// It receives every working variable of the signature-parsing routine but changes only
        /// these two, so result, the parsing dictionaries and the enumerators stay as they were.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> EnableParsingFlag(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            flag = true;
            state = 85;
            return default;
        }

        /// <summary>
        /// Compares the component's configured PythonVersion with the candidate runtime's using
        /// ordinal, case-insensitive rules, so values that differ only in letter case count as a
        /// match, and two nulls also compare equal under string.Equals. The answer is the return
        /// value, and exitKind is set to 0 beside it, while state is left untouched.
        /// </summary>
        private static bool MatchesSelectedPythonVersion(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool matches = string.Equals(component.MRMDictionaryFromBaseTransform.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return matches;
        }

        /// <summary>
        /// Checks whether the component's source text is empty and branches on the result. A
        /// non-empty string goes to step 12 and an empty string goes to step 13. Because the test
        /// is an inequality against an empty string, a null value also differs from it and takes
        /// the step-12 branch.
        /// </summary>
        private static string CheckSourceNotEmpty(ref int state, ref int exitKind, ref int exitTarget, ref object buffer, CodeIDEPythonComponent component)
        {
            string value = component.RecordThrowExceptionIfDisposedCancellationTokenSource;
            char[] empty = new char[0];
            // The zero-length array is kept in buffer, the shared scratch slot that other steps
            // also overwrite, so later steps see this array rather than an earlier value.
            buffer = empty;
            state = value != new string(empty) ? 12 : 13;
            return default;
        }

        /// <summary>
        /// Branches only on whether the pyRuntimeInfo field is set: step 385 when it holds a value,
        /// step 386 when it is null. The process, output and error variables are passed through
        /// untouched; the process-launching steps use them.
        /// </summary>
        private static string CheckRuntimeInfo(ref int state, ref int exitKind, ref int exitTarget, ref object buffer, ref string command, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            state = pyRuntimeInfo != null ? 385 : 386;
            return default;
        }

        /// <summary>
        /// Chooses the next step by platform: the Windows check becomes 1 or 0 and is added to 808,
        /// giving step 809 on Windows and step 808 elsewhere. Nothing is compared yet, and
        /// comparison and isSame keep whatever values they had.
        /// </summary>
        private static bool CheckIsWindows(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref StringComparison comparison, ref bool isSame, string first, string second)
        {
            state = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) + 808;
            return default;
        }

        /// <summary>
        /// Records exitKind 4 with exitTarget 381 and changes nothing else. The held GIL, the
        /// enumerators and the collected module set stay exactly as they were for whichever step
        /// handles that exit.
        /// </summary>
        private static bool PrepareCollectImportsExit(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string source, ref string text, ref HashSet<string> modules, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref object pyEntry, ref IEnumerator pyIterator, ref object pyObject, ref IEnumerator enumerator, ref object current, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            exitTarget = 381;
            return default;
        }

        /// <summary>
        /// Disposes the process through its IDisposable interface and then signals exitKind 3.
        /// Dispose is reached through a cast, so a null process fails here with a
        /// NullReferenceException, and the step sets no exit code.
        /// </summary>
        private static string DisposeProcess(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string path, ref IDisposable disposable)
        {
            ((IDisposable)process).Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Tests the closure's IsNotPublicSign value: step 593 when it is null, step 594 when it is
        /// set. The runtime list, the chosen and fallback runtimes and the message builders are not
        /// touched.
        /// </summary>
        private static CodeIDEPythonComponent.GetRequestStreamRightArrow CheckRequestedVersion(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.TypeInformationObjectUser closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object buffer, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string warning, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.IsEqualgetCertFile options, CodeIDEPythonComponent component)
        {
            state = closure.IsNotPublicSign == null ? 593 : 594;
            return default;
        }

        /// <summary>
        /// Releases the Python GIL held during import collection by disposing the GILState, then
        /// signals exitKind 3. Disposing a GILState hands the lock back to Python, so this must
        /// pair with exactly one earlier acquisition on this thread.
        /// </summary>
        private static bool ReleaseGilForImports(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string source, ref string text, ref HashSet<string> modules, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref object pyEntry, ref IEnumerator pyIterator, ref object pyObject, ref IEnumerator enumerator, ref object current, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Releases the GIL taken for the preview callback in the same way, then signals exitKind
        /// 3. handled and pyResult keep whatever the callback step left in them.
        /// </summary>
        private static bool ReleaseGilForPreview(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject callback, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            gil.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Jumps straight to step 729 and skips the current package entry without adding anything
        /// to packages.
        /// </summary>
        private static List<string> SkipPackageList(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> packages, ref bool found, ref string directory, ref object buffer, ref IEnumerator<string> enumerator, ref string path, ref string packageName, ref string version)
        {
            state = 729;
            return default;
        }

        /// <summary>
        /// Registers one input parameter per call and walks
        /// DependentOSMetadataServicePackMinorRFCPattern by index. For each entry it creates a
        /// parameter of paramType and copies that entry's name into both Name and NickName, along
        /// with its description, access mode and optional flag. It then registers the parameter,
        /// counts it in added and picks the next step.
        /// </summary>
        private static void RegisterNextInputParam(ref int state, ref int exitKind, ref int exitTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> oldInputs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> oldOutputs, ref int added, ref int index, ref System.Type paramType, ref IGH_Param oldParam, ref IGH_Param param, ref int outputIndex, ref int outputPosition, ref System.Type outputType, ref IGH_Param oldOutput, ref IGH_Param output, ref object buffer, CodeIDEPythonComponent component)
        {
            // Activator needs paramType to have a public parameterless constructor, and the cast
            // throws InvalidCastException if the created object does not implement IGH_Param.
            param = (IGH_Param)Activator.CreateInstance(paramType);
            ((IGH_InstanceDescription)param).Name = component.DependentOSMetadataServicePackMinorRFCPattern[index].Name;
            ((IGH_InstanceDescription)param).NickName = component.DependentOSMetadataServicePackMinorRFCPattern[index].Name;
            ((IGH_InstanceDescription)param).Description = component.DependentOSMetadataServicePackMinorRFCPattern[index].Description;
            param.Access = component.DependentOSMetadataServicePackMinorRFCPattern[index].Access;
            param.Optional = component.DependentOSMetadataServicePackMinorRFCPattern[index].IsOptional;
            component.Params.RegisterInputParam(param);
            ++added;
            ++index;
            // While entries remain, the flag is 1 and 1 * -9 + 214 gives step 205 for the next
            // registration. After the last entry it gives 0 + 214 = 214. For example, with three
            // entries, index reaches 3 after the third registration, 3 < 3 is false, and the step
            // is 214.
            state = (index < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -9 + 214;
        }

        /// <summary>
        /// Checks whether the iterator also implements IDisposable. The cast result is kept in
        /// disposable so a later step can release it, with step 173 when there is something to
        /// dispose and step 174 when there is not.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CaptureIteratorDisposable(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            disposable = iterator as IDisposable;
            state = disposable != null ? 173 : 174;
            return default;
        }

        /// <summary>
        /// Picks the first runtime that the closure's PostalCodeBeginFaultBlock predicate accepts.
        /// The order of runtimes decides ties, and an empty list yields null. A found runtime goes
        /// to step 595 and none goes to step 596.
        /// </summary>
        private static CodeIDEPythonComponent.GetRequestStreamRightArrow FindMatchingRuntime(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.TypeInformationObjectUser closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object buffer, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string warning, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.IsEqualgetCertFile options, CodeIDEPythonComponent component)
        {
            selected = System.Linq.Enumerable.FirstOrDefault(runtimes, new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(closure.PostalCodeBeginFaultBlock));
            state = selected != null ? 595 : 596;
            return default;
        }

        /// <summary>
        /// Gets an IEnumerator over one member of pyObject through two dynamic call sites. One site
        /// reads the member and the other converts the result to IEnumerable, and both sites are
        /// cached in static fields. The enumerator is stored in enumerator, and control moves to
        /// step 151, where iteration continues.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> EnumerateInputBody(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            CallSite<Func<CallSite, object, IEnumerable>> toEnumerable = MinusOneSystemThreadingTasksFutureDebugView.GetEnumNameObjectBegin;
            // The member-access call site is built only on first use. Later calls find the static
            // field already set and reuse the same binder instead of creating a new one.
            if (MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED == null)
            {
                // The member name is built from four character codes into an array that is also
                // stored in buffer, and then becomes the string passed to the binder.
                char[] memberName = new char[4];
                buffer = memberName;
                memberName[0] = (char)(255u ^ 157u);
                memberName[1] = (char)(236u ^ 131u);
                memberName[2] = (char)(171u ^ 207u);
                memberName[3] = (char)(90u ^ 35u);
                // Binds a runtime member read with no special flags and CodeIDEPythonComponent as
                // the access context. The single argument info describes the receiver object.
                MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            CallSite<Func<CallSite, object, object>> getMember = MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED;
            // Reads the member from pyObject first, converts the result with the cached
            // IEnumerable site, and then asks it for a fresh enumerator.
            enumerator = toEnumerable.Target(toEnumerable, getMember.Target(getMember, pyObject)).GetEnumerator();
            state = 151;
            return default;
        }

        /// <summary>
        /// Always returns false with exitKind 0. The path, lines, error and result variables passed
        /// in do not affect the answer.
        /// </summary>
        private static bool FailFileCheck(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> lines, ref object buffer, ref string line, ref bool result, ref System.Exception error, string path, CodeIDEPythonComponent component)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// The null test runs through dynamic, so it is bound at runtime against the actual type of
        /// outputNode, and any == operator on that type takes part. A null node goes to step 178
        /// and any other node goes to step 160.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckOutputNodeNull(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            state = (dynamic)outputNode == null ? 178 : 160;
            return default;
        }

        /// <summary>
        /// Sends inputs with item access to step 252. List and tree access, and any other access
        /// value, go to step 255. The descriptor at index must exist, or the indexer throws.
        /// </summary>
        private static void CheckInputAccess(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object buffer, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] values, ref int index, ref int count, ref object value, ref System.Type valueType, ref object target, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo getter, ref object data, ref System.Type listType, ref object list, ref System.Reflection.MethodInfo adder, ref object[] adderArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple results, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            state = component.DependentOSMetadataServicePackMinorRFCPattern[index].Access == GH_ParamAccess.item ? 252 : 255;
        }

        /// <summary>
        /// Adds the Contains result to 745, giving step 746 for a package already in the list and
        /// step 745 for a new one. List Contains uses the default string equality, which is ordinal
        /// and case-sensitive, so a name that differs only in case counts as new.
        /// </summary>
        private static List<string> CheckKnownPackage(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> packages, ref bool found, ref string directory, ref object buffer, ref IEnumerator<string> enumerator, ref string path, ref string packageName, ref string version)
        {
            state = (packages.Contains(packageName) ? 1 : 0) + 745;
            return default;
        }

        /// <summary>
        /// Signals exitKind 3 without changing packages or the directory enumerator, so whatever
        /// the list holds at this point is what the scan leaves behind.
        /// </summary>
        private static List<string> ExitPackageScan(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> packages, ref bool found, ref string directory, ref object buffer, ref IEnumerator<string> enumerator, ref string path, ref string packageName, ref string version)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Expands both paths with Path.GetFullPath and compares them ordinally, ignoring case, on
        /// every platform, whatever the earlier Windows check chose. For example, a relative path
        /// and the absolute path it resolves to under the current directory compare equal.
        /// GetFullPath throws on null, empty or malformed input. The answer goes out in isSame with
        /// exitKind 5 and exitTarget 811.
        /// </summary>
        private static bool ComparePaths(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref StringComparison comparison, ref bool isSame, string first, string second)
        {
            comparison = StringComparison.OrdinalIgnoreCase;
            isSame = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            exitKind = 5;
            exitTarget = 811;
            return default;
        }

        /// <summary>
        /// Takes the whole captured process output as the version text, with no trimming or
        /// parsing, so any trailing newline stays in it. It then signals exitKind 3 with exitTarget
        /// 642.
        /// </summary>
        private static string CaptureProcessOutput(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            version = output;
            exitKind = 3;
            exitTarget = 642;
            return default;
        }

        /// <summary>
        /// Converts the Grasshopper preview arguments into a Python object with Python.NET's
        /// ToPython, stores it in pyArgs for the callback, and moves to step 448.
        /// </summary>
        private static bool ConvertPreviewArgs(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject callback, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            pyArgs = previewArgs.ToPython();
            state = 448;
            return default;
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, so "model.py" gives ".py", and a name with no
        /// extension gives an empty string. The HashSet lookup uses the set's own comparer, and the
        /// result becomes step 527 for a watched extension or step 526 for any other.
        /// </summary>
        private static bool CheckWatchedExtension(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string directory, ref object buffer, ref HashSet<string> extensions, ref AddPathListCurrentEncoding.setHeadersIMethodMessage changeArgs, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref bool matches, CodeIDEPythonComponent component)
        {
            extension = Path.GetExtension(path);
            state = (extensions.Contains(extension) ? 1 : 0) + 526;
            return default;
        }

        /// <summary>
        /// Always returns false with exitKind 0 for a file that does not pass the watch filter.
        /// changeArgs and matches are left unchanged.
        /// </summary>
        private static bool RejectWatchedFile(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string directory, ref object buffer, ref HashSet<string> extensions, ref AddPathListCurrentEncoding.setHeadersIMethodMessage changeArgs, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref bool matches, CodeIDEPythonComponent component)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// If no exact match was found, looks for the first runtime accepted by the closure's
        /// setDisallowApplicationBaseProbinggetUsageAllowed predicate. A found runtime goes to step
        /// 597 and none goes to step 598.
        /// </summary>
        private static CodeIDEPythonComponent.GetRequestStreamRightArrow FindFallbackRuntime(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.TypeInformationObjectUser closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object buffer, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string warning, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.IsEqualgetCertFile options, CodeIDEPythonComponent component)
        {
            fallback = System.Linq.Enumerable.FirstOrDefault(runtimes, new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(closure.setDisallowApplicationBaseProbinggetUsageAllowed));
            state = fallback != null ? 597 : 598;
            return default;
        }

        /// <summary>
        /// Copies the current item from enumerator into current. This is valid only after MoveNext
        /// has returned true. It then branches on the cached call site field: step 135 while it is
        /// still null and step 136 once it is set.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ReadCurrentInput(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            current = enumerator.Current;
            state = MinusOneSystemThreadingTasksFutureDebugView.NoStringInterningRemotingParameterCachedData == null ? 135 : 136;
            return default;
        }

        /// <summary>
        /// Sets three cached fields on the component to null and sets exitKind to 0. No other
        /// component state changes.
        /// </summary>
        private static void ClearCachedState(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component)
        {
            component.getHardwareDeviceMemberPrimitiveTyped = null;
            component.XmlSyntaxExceptionPreserveSig = null;
            component.ComparerMonthSpace = null;
            exitKind = 0;
        }

        /// <summary>
        /// Advances the enumerator and branches: step 114 when another item is available, step 118
        /// once the sequence is exhausted. An empty sequence goes to step 118 on the first call.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AdvanceInputEnumerator(ref int state, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyValue, ref object pyItem, ref IEnumerator pyIterator, ref object pyObject, ref object pyEntry, ref string text, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string kind, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object annotation, ref string paramName, ref string typeName, ref bool isOptional, ref string access, ref string defaultValue, ref List<string> names, ref object parameter, ref object argument, ref object typeHint, ref object current, ref List<string> outputs, ref object inputNode, ref object outputNode, ref System.Collections.IEnumerator iterator, ref object item, ref int position, ref string label, ref bool isList, ref string summary, CodeIDEPythonComponent component)
        {
            state = enumerator.MoveNext() ? 114 : 118;
            return default;
        }
    }
}
