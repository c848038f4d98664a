/*
 * Each static method here is one step of a resumable state machine for a Python scripting
 * component. The caller passes every working variable by reference, the step updates them, writes
 * the number of the next step into state, and may set action, sometimes with a resumeState kept
 * for a later step, instead of moving on directly. The steps read Python source files and run them
 * while holding the Python GIL, and they collect and deduplicate names and search paths. Other
 * steps walk directories to find a Python installation, run an external process with a 60 second
 * limit, and step through Grasshopper inputs and outputs. Variables such as gil, enumerators and
 * disposable resources are created in one step and used by later ones, so the steps only work in
 * the order their state values chain them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// A non-generic IEnumerator does not itself implement IDisposable, so the as-cast yields
        /// null when the inner enumerator has nothing to release. Keeping the reference in resource
        /// lets a later step dispose it. State 335 is taken when there is something to dispose, and
        /// 336 when there is not.
        /// </summary>
        private static bool RemoveMemoryPressureSetCodeBase(ref int state, ref int action, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref IEnumerator innerItems, ref object innerItem, ref string text, ref IDisposable resource, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            resource = innerItems as IDisposable;
            state = resource != null ? 335 : 336;
            return false;
        }

        /// <summary>
        /// Expects resource to be non-null, because calling Dispose on a null reference throws
        /// NullReferenceException. Afterwards action 3 hands control back without choosing a new
        /// state, so state keeps whatever value it held before.
        /// </summary>
        private static string FullDateTimePatternWindowsImpersonationFlowMode(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref string output, ref string errorOutput, ref string arguments, ref IDisposable resource)
        {
            resource.Dispose();
            action = 3;
            return null;
        }

        /// <summary>
        /// Advances the inner enumerator. State 639 handles the next element while one exists, and
        /// 643 runs once the sequence is exhausted, including at once for an empty sequence.
        /// </summary>
        private static string IsFullyTrustedCustomAttributeEncoding(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> paths, ref string root, ref string path, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string entry, ref IEnumerator<string> innerEnumerator, ref string folder, ref string resolved)
        {
            state = innerEnumerator.MoveNext() ? 639 : 643;
            return null;
        }

        /// <summary>
        /// Bumps count and index together, so count records how many elements have been passed
        /// over. The loop over component.ANSICodePageNumDatesep goes back to state 226 while index
        /// is still in range and leaves through 238. For example, with a Count of 3 and index 2,
        /// index becomes 3 and the step goes to 238.
        /// </summary>
        private static void ExceptionHandlergetCertificate(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref object[] inputArray, ref int index, ref int count, ref object instance, ref Type instanceType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo converter, ref object converted, ref Type valueType, ref object value, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            count++;
            index++;
            state = index < component.ANSICodePageNumDatesep.Count ? 226 : 238;
        }

        /// <summary>
        /// Only sets action to 0 and leaves state and every other variable as they are.
        /// </summary>
        private static void GetDynamicModuleGetVarCustData(ref int state, ref int action, ref int resumeState, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object value, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Passes the name set and the current name to TypeDependencyAttributeGetMethodInfo, then
        /// advances the outer item enumerator. State 322 processes the next item and 349 runs once
        /// the items run out.
        /// </summary>
        private static bool GetFileSystemInfosrgvarg(ref int state, ref int action, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref IEnumerator innerItems, ref object innerItem, ref string text, ref IDisposable resource, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            TypeDependencyAttributeGetMethodInfo(names, name);
            state = items.MoveNext() ? 322 : 349;
            return false;
        }

        /// <summary>
        /// string.Equals with StringComparison.Ordinal compares char by char, case-sensitive and
        /// without culture rules, so "Abc" and "abc" differ. State 396 follows when the component's
        /// current text equals the stored value, and 397 follows when it differs.
        /// </summary>
        private static void GacIdentityPermissionAttributegetUnwind(ref int state, ref int action, ref int resumeState, ref string text, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            current = component.getVersionAddedUrlIdentityPermissionAttribute();
            state = string.Equals(current, component.InvalidOperationCannotRemoveFromStackOrQueueInvalid, StringComparison.Ordinal) ? 396 : 397;
        }

        /// <summary>
        /// Pairs action 3 with resumeState 718 so that the step to continue with is stored
        /// alongside the action. It returns null rather than a list.
        /// </summary>
        private static List<string> readPosGetInterfaceMap(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
        {
            action = 3;
            resumeState = 718;
            return null;
        }

        /// <summary>
        /// Builds the ordered list of candidate Python locations, and earlier entries come first
        /// for any later search. The first source is the expansion of rhinoPyPath, which is a
        /// static field shared by all component instances and is overwritten on every call. A
        /// platform-specific candidate comes next, and the component's extra paths come last. Null,
        /// empty or whitespace-only values are skipped. The next state is 741 on Windows and 740
        /// elsewhere.
        /// </summary>
        private static List<string> cAlternateFileNameeFixedBufferLoadContext(ref int state, ref int action, ref int resumeState, ref List<string> paths, ref string candidate, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            paths = new List<string>();
            rhinoPyPath = CallerResolvedReferencesIntSizedArray();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) paths.AddRange(component.FileDialogPermissionGetRuntimeFieldHandleFromMetadataToken(rhinoPyPath));
            candidate = isWindows ? CreateFormatterGenericComparer() : ArgumentOutOfRangeInvalidThresholdMapType();
            if (!string.IsNullOrWhiteSpace(candidate)) paths.Add(candidate);
            paths.AddRange(component.getInstancesBINDOPTS());
            state = isWindows ? 741 : 740;
            return null;
        }

        /// <summary>
        /// Jumps straight to state 654 without touching any variable.
        /// </summary>
        private static string objsetReadTimeout(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> paths, ref string root, ref string path, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string entry, ref IEnumerator<string> innerEnumerator, ref string folder, ref string resolved)
        {
            state = 654;
            return null;
        }

        /// <summary>
        /// Sets action 3 and returns null. It does not change state.
        /// </summary>
        private static string getExclusiveSchedulerExceptionInfo(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref string output, ref string errorOutput, ref string arguments, ref IDisposable resource)
        {
            action = 3;
            return null;
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has been set. State 554 handles a known
        /// runtime and 558 handles its absence.
        /// </summary>
        private static void EnterpriseServicesHelpergetLocation(ref int state, ref int action, ref int resumeState, ref CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray diagnostic, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            state = pyRuntimeInfo != null ? 554 : 558;
        }

        /// <summary>
        /// Both stream reads start before the wait, because waiting first could stall a child
        /// process that fills its redirected output pipe. WaitForExit(60000) waits at most 60
        /// seconds. If the process has not exited by then, it is handed to
        /// IsConsoleEnabledDirectory. The two Result calls then block until each stream's read
        /// completes. Only the error text is kept, in errorOutput. State 374 follows a normal exit
        /// and 373 follows a timeout.
        /// </summary>
        private static string AuditSuccessAsI(ref int state, ref int action, ref int resumeState, ref object lockObject, ref string fileName, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorOutput, ref string output, CodeIDEPythonComponent component)
        {
            outputTask = process.StandardOutput.ReadToEndAsync();
            errorTask = process.StandardError.ReadToEndAsync();
            var exited = process.WaitForExit(60000);
            if (!exited) IsConsoleEnabledDirectory(process);
            _ = outputTask.Result;
            errorOutput = errorTask.Result;
            state = exited ? 374 : 373;
            return null;
        }

        /// <summary>
        /// Jumps to state 697 and returns null.
        /// </summary>
        private static List<string> SetHeadersNoContext(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
        {
            state = 697;
            return null;
        }

        /// <summary>
        /// File.ReadAllLines splits on \r\n, \n and \r, so joining the lines with '\n' turns any
        /// line endings into single \n characters. For example, "a\r\nb" becomes "a\nb". A trailing
        /// line break is dropped, so "a\n" becomes "a". The GIL is acquired here and stays held in
        /// gil for the steps that follow from state 57.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CategorygetAlgorithm(ref int state, ref int action, ref int resumeState, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string script, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator keys, ref object key, ref object value, ref string sourceText, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref IEnumerator aliasEnumerator, ref string line, ref string aliasKey, ref string aliasValue, ref IDisposable resource, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object member, ref string name, ref string alias, ref bool isImport, ref string moduleName, ref string memberName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> members, ref object fifth, ref object sixth, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool flag, ref string description, CodeIDEPythonComponent component)
        {
            lines = File.ReadAllLines(filePath);
            var separator = new char[1];
            separatorBuffer = separator;
            separator[0] = '\n';
            script = string.Join(new string(separator), lines);
            gil = Py.GIL();
            state = 57;
            return null;
        }

        /// <summary>
        /// Reads the current element of itemEnumerator, then branches on whether a static member is
        /// still null. State 170 handles null and 171 handles a value that is already set.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> GetObjectDataAccessible(ref int state, ref int action, ref int resumeState, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string script, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator keys, ref object key, ref object value, ref string sourceText, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref IEnumerator aliasEnumerator, ref string line, ref string aliasKey, ref string aliasValue, ref IDisposable resource, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object member, ref string name, ref string alias, ref bool isImport, ref string moduleName, ref string memberName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> members, ref object fifth, ref object sixth, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool flag, ref string description, CodeIDEPythonComponent component)
        {
            item = itemEnumerator.Current;
            state = CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.millisecondsTimeoutopMultiply == null ? 170 : 171;
            return null;
        }

        /// <summary>
        /// Like the other dispose steps, this needs a non-null resource. Afterwards it sets action
        /// 4 rather than 3.
        /// </summary>
        private static string ReflectionTypeInfoHostSecurityManagerOptions(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref IDisposable resource)
        {
            resource.Dispose();
            action = 4;
            return null;
        }

        /// <summary>
        /// new string over a zero-length char array is the empty string, and != compares strings by
        /// value. So a null ComEventsMethodNext also leads to state 14, and only a zero-length
        /// value leads to 15.
        /// </summary>
        private static string ElementDeclQuery(ref int state, ref int action, ref int resumeState, ref object buffer, ref string text, CodeIDEPythonComponent component)
        {
            var value = component.ComEventsMethodNext;
            var emptyChars = new char[0];
            buffer = emptyChars;
            state = value != new string(emptyChars) ? 14 : 15;
            return null;
        }

        /// <summary>
        /// HashSet.Add returns false when an equal string is already in the set. So only the first
        /// occurrence of each path goes to state 732, and later duplicates go to 733. The order in
        /// which the paths are enumerated therefore decides which copy is kept.
        /// </summary>
        private static List<string> VTHRESULTUnsafePack(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref string source, ref List<string> results, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            current = enumerator.Current;
            state = seen.Add(current) ? 732 : 733;
            return null;
        }

        /// <summary>
        /// Sets action 3 and stores 296 in resumeState. The PyObject value, the data access and the
        /// output index are not used in this step.
        /// </summary>
        private static void ClassPermissionType(ref int state, ref int action, ref int resumeState, Exception error, ref List<PyObject> pyOutputs, ref List<object> values, ref Type valueType, ref List<object> items, ref List<PyObject>.Enumerator enumerator, ref object current, ref object converted, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            action = 3;
            resumeState = 296;
        }

        /// <summary>
        /// Releases the component's cached runtime object. When it is already null, the step goes
        /// to state 454 and returns without disposing anything. Otherwise it disposes the object
        /// before clearing the field, while the reference is still reachable. Two related fields
        /// are cleared at the same time so that no stale references remain. Because the field is
        /// now null, a second call takes the 454 path.
        /// </summary>
        private static void GetSafeWaitHandlegetProcessArchitecture(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component)
        {
            var runtimeObject = component.LdelemUAssemblyReferenceDependentAssemblyFlags;
            if (runtimeObject is null)
            {
                state = 454;
                return;
            }
            runtimeObject.Dispose();
            component.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY = null;
            component.FirstFullWeekIsUpper = null;
            component.LdelemUAssemblyReferenceDependentAssemblyFlags = null;
            action = 0;
        }

        /// <summary>
        /// Sets action 4 and returns null instead of a result list.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> SortableDateTimePatternNoKey(ref int state, ref int action, ref int resumeState, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string script, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator keys, ref object key, ref object value, ref string sourceText, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref IEnumerator aliasEnumerator, ref string line, ref string aliasKey, ref string aliasValue, ref IDisposable resource, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object member, ref string name, ref string alias, ref bool isImport, ref string moduleName, ref string memberName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> members, ref object fifth, ref object sixth, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool flag, ref string description, CodeIDEPythonComponent component)
        {
            action = 4;
            return null;
        }

        /// <summary>
        /// File.ReadAllText throws if the path is missing or cannot be read, so the step never
        /// reaches state 316 with a null source. The name set uses ordinal comparison, so "Foo" and
        /// "foo" are stored as separate entries. The GIL acquired here is held by the steps that
        /// follow.
        /// </summary>
        private static bool setVersionAddedPulseAll(ref int state, ref int action, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref IEnumerator innerItems, ref object innerItem, ref string text, ref IDisposable resource, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            source = File.ReadAllText(path);
            names = new HashSet<string>(StringComparer.Ordinal);
            gil = Py.GIL();
            state = 316;
            return false;
        }

        /// <summary>
        /// Returns whatever info holds at this point, which may be null, together with action 0.
        /// The parsed value, the lines and the message variables are not read here.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ShadowCopyDirectoriesValuegetServicePackMinor(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo parsed, ref string version, ref string home, ref Exception caught, ref string message, string executable, bool isWindows, bool useCache)
        {
            var current = info;
            action = 0;
            return current;
        }

        /// <summary>
        /// Reads the current outer item, then branches on a static member. State 323 follows when
        /// it is null and 324 follows when it is set.
        /// </summary>
        private static bool SecurityContextgetPort(ref int state, ref int action, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref IEnumerator innerItems, ref object innerItem, ref string text, ref IDisposable resource, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            item = items.Current;
            state = CodeIDEPythonComponent.DisconnectNTAuthoritySid.GroupCLSCompliantAttribute == null ? 323 : 324;
            return false;
        }

        /// <summary>
        /// Goes directly to state 671, the same state that a file name not matching the pattern
        /// leads to.
        /// </summary>
        private static string ValueFixupBuiltinAccountOperatorsSid(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref string output, ref string errorOutput, ref string arguments, ref IDisposable resource)
        {
            state = 671;
            return null;
        }

        /// <summary>
        /// Path.GetFileName keeps only the text after the last directory separator, so
        /// "/usr/bin/python3" gives "python3". State 666 handles names the pattern matches and 671
        /// handles the rest.
        /// </summary>
        private static string getAreAccessRulesProtectedDllNotFoundException(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref string output, ref string errorOutput, ref string arguments, ref IDisposable resource)
        {
            fileName = Path.GetFileName(path);
            state = pattern.IsMatch(fileName) ? 666 : 671;
            return null;
        }

        /// <summary>
        /// Jumps to state 647 and returns null.
        /// </summary>
        private static string AvailableFreeSpaceGetSize(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> paths, ref string root, ref string path, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string entry, ref IEnumerator<string> innerEnumerator, ref string folder, ref string resolved)
        {
            state = 647;
            return null;
        }

        /// <summary>
        /// Same disposable check as the inner-enumerator step, applied here to the directory
        /// entries. State 611 follows when there is something to dispose and 612 when there is not.
        /// </summary>
        private static string HashElementTransformMetadataMDCryptoServiceProvider(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref IDisposable resource)
        {
            resource = entries as IDisposable;
            state = resource != null ? 611 : 612;
            return null;
        }

        /// <summary>
        /// Reads the current inner item, then branches on a static member. State 330 follows when
        /// it is null and 331 follows when it is set.
        /// </summary>
        private static bool VTSTREAMEDOBJECTFilterName(ref int state, ref int action, ref int resumeState, Exception error, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref IEnumerator innerItems, ref object innerItem, ref string text, ref IDisposable resource, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            innerItem = innerItems.Current;
            state = CodeIDEPythonComponent.DisconnectNTAuthoritySid.DebuggergetHasFlushedFinalBlock == null ? 330 : 331;
            return false;
        }

        /// <summary>
        /// File.Exists returns false rather than throwing for a null or invalid path, or when
        /// access is denied. In all those cases the step takes state 32, and only an existing file
        /// takes state 33.
        /// </summary>
        private static void CreateSecurityElementRuntimeMethodHandleInternal(ref int state, ref int action, ref int resumeState, ref object lockObject, ref string directory, ref string executable, ref string version, ref string libraryPath, ref string libraryName, ref string sitePackages, ref string searchPath, ref string homePath, ref string filePath, ref string pythonHome, ref string command, ref string arguments, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string detail, ref string summary, string name, string folder, CodeIDEPythonComponent component)
        {
            state = File.Exists(filePath) ? 33 : 32;
        }

        /// <summary>
        /// State 427 runs when a preview object is available and 428 runs when it is not. The step
        /// returns false and does not draw anything itself.
        /// </summary>
        private static bool getGetUnmanagedTypeBinaryCompatibility(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject geometry, ref PyObject preview, ref bool drawn, CodeIDEPythonComponent component, PyObject value, IGH_PreviewArgs args)
        {
            state = preview is not null ? 427 : 428;
            return false;
        }

        /// <summary>
        /// The loop over path parts continues at state 633 while partIndex is in range. An empty
        /// parts array goes straight to 654, the same exit that objsetReadTimeout jumps to.
        /// </summary>
        private static string getValidOnY(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> paths, ref string root, ref string path, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string entry, ref IEnumerator<string> innerEnumerator, ref string folder, ref string resolved)
        {
            state = partIndex < parts.Length ? 633 : 654;
            return null;
        }

        /// <summary>
        /// Prepares a line-by-line scan of sourceText. StringSplitOptions.None keeps empty entries
        /// so that each index lines up with a source line: "a\n\nb" gives ["a", "", "b"]. Resetting
        /// inBlock and lineIndex and creating a new entries dictionary makes each scan start clean
        /// from state 88.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ReflectionPermissionGetErrorDetails(ref int state, ref int action, ref int resumeState, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string script, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator keys, ref object key, ref object value, ref string sourceText, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref IEnumerator aliasEnumerator, ref string line, ref string aliasKey, ref string aliasValue, ref IDisposable resource, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object member, ref string name, ref string alias, ref bool isImport, ref string moduleName, ref string memberName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> members, ref object fifth, ref object sixth, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool flag, ref string description, CodeIDEPythonComponent component)
        {
            entries = new Dictionary<string, ValueTuple<string, string>>();
            inBlock = false;
            sourceLines = sourceText.Split('\n', StringSplitOptions.None);
            lineIndex = 0;
            state = 88;
            return null;
        }

        /// <summary>
        /// Moves one directory level up each time it runs. For example, "/a/b" becomes "/a", then
        /// "/", then null, because GetDirectoryName returns null at a root. State 626 ends the walk
        /// on null or empty, and 625 continues upward.
        /// </summary>
        private static string getCodeBaseCOMException(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> paths, ref string root, ref string path, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string entry, ref IEnumerator<string> innerEnumerator, ref string folder, ref string resolved)
        {
            path = Path.GetDirectoryName(path);
            state = string.IsNullOrEmpty(path) ? 626 : 625;
            return null;
        }

        /// <summary>
        /// Records the diagnostic message in component.persistCompMsg before branching on the
        /// static pyRuntimeInfo. State 539 follows when it is set and 540 follows when it is not.
        /// </summary>
        private static void OtherArrayc(ref int state, ref int action, ref int resumeState, ref CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray diagnostic, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            component.persistCompMsg.Add(diagnostic.Message);
            state = pyRuntimeInfo != null ? 539 : 540;
        }

        /// <summary>
        /// GetDirectoryName gives null for a root path, so such an entry goes to state 671 like a
        /// name the pattern does not match. An entry with a parent directory continues at 667.
        /// </summary>
        private static string SysIntMemoryFailPoint(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator entries, ref string path, ref string fileName, ref string directory, ref string output, ref string errorOutput, ref string arguments, ref IDisposable resource)
        {
            directory = Path.GetDirectoryName(path);
            state = directory is not null ? 667 : 671;
            return null;
        }

        /// <summary>
        /// Only sets action 2. The loop variables, state and the Python objects are left unchanged.
        /// </summary>
        private static void PositiveSignMuiResourceTypeIdStringIntegerIdsSize(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref object[] inputArray, ref int index, ref int count, ref object instance, ref Type instanceType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo converter, ref object converted, ref Type valueType, ref object value, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            action = 2;
        }

        /// <summary>
        /// Returns the results list as it stands, together with action 0, which ends the collection
        /// with that list as its value.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> DecrementgetInternalStore(ref int state, ref int action, ref int resumeState, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string script, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator keys, ref object key, ref object value, ref string sourceText, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex pattern, ref IEnumerator aliasEnumerator, ref string line, ref string aliasKey, ref string aliasValue, ref IDisposable resource, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool inBlock, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object member, ref string name, ref string alias, ref bool isImport, ref string moduleName, ref string memberName, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> members, ref object fifth, ref object sixth, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool flag, ref string description, CodeIDEPythonComponent component)
        {
            var collected = results;
            action = 0;
            return collected;
        }

        /// <summary>
        /// Sets action 1 and stores 482 in resumeState. It returns false, and the reader and the
        /// other variables are not touched here.
        /// </summary>
        private static bool InternalGCCollectionModegetProviderType(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.getInvocationListToSByte snapshot, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            action = 1;
            resumeState = 482;
            return false;
        }
    }
}
