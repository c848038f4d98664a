/*
 * Each static method performs one step of a larger routine on CodeIDEPythonComponent, which runs
 * Python scripts through pythonnet inside Grasshopper. The routine's locals are passed in by
 * reference, so values written by one step are seen by the next, and steps with identical
 * parameter lists share the same set of locals. Each step either records in state which step runs
 * next, or sets mode, and in some cases jump, and returns its value. Most branches use the form
 * (condition ? 1 : 0) * k + base, which gives base + k when the condition holds and base
 * otherwise. The GIL is taken with Py.GIL and held in a gil local, and one step releases it by
 * disposing that local.
 */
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
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    /// <summary>
    /// Uses the CPython implementation of Python alongside CodeIDE
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One of seven steps that share the package-scanning locals (pip output lines,
        /// site-packages maps, a Regex, enumerators and file-search variables). This step sets mode
        /// 3 and returns null, and it writes none of those locals.
        /// </summary>
        private static List<BothParameters> atimegetTypes(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            mode = 3;
            return default;
        }

        /// <summary>
        /// Step of a Task-returning routine. It returns a null Task and chooses the next step only
        /// from the static TabSetPublicKey.
        /// </summary>
        private static Task bodyWithEverythingResolveROAsmEvent(ref int state, ref int mode, ref int jump, Exception exception, ref object awaitable, ref bool result, ref Task task, CodeIDEPythonComponent component)
        {
            // When TabSetPublicKey is null the next state is 1 * 1 + 550 = 551. Otherwise it is
            // 550.
            state = (TabSetPublicKey == null ? 1 : 0) * 1 + 550;
            return default;
        }

        /// <summary>
        /// Returns the directory that contains the path stored in
        /// EntryPointNotFoundExceptionHostProtectionPermission, and sets mode 0 together with the
        /// value.
        /// </summary>
        private static string ComEventsHelpergetHandle(ref int state, ref int mode, ref int jump, ref object value, CodeIDEPythonComponent component)
        {
            // Directory.GetParent drops the last path segment, so C:\Python\python.exe becomes
            // C:\Python. FullName then gives the absolute form of that directory.
            string directory = Directory.GetParent(component.EntryPointNotFoundExceptionHostProtectionPermission).FullName;
            mode = 0;
            return directory;
        }

        /// <summary>
        /// Step of a routine that compares the strings left and right. This step does not compare
        /// them yet. It only tests the operating system and returns the default false.
        /// </summary>
        private static bool TUseStdAsciiRules(ref int state, ref int mode, ref int jump, Exception exception, ref StringComparison comparison, ref bool isWindows, string left, string right)
        {
            // RuntimeInformation.IsOSPlatform makes the next state 809 on Windows and 808 on any
            // other system. The step that runs next therefore depends on the platform.
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 808;
            return default;
        }

        /// <summary>
        /// Sets mode 3 and jump 244. It leaves the task, awaiter, GIL and error locals as they
        /// were.
        /// </summary>
        private static void NextDoubleSEPTime(ref int state, ref int mode, ref int jump, Exception exception, ref Task current, ref object awaitable, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            mode = 3;
            jump = 244;
        }

        /// <summary>
        /// Loop test in the package scan. It compares the shared index with count and returns null,
        /// because the list result comes from another step.
        /// </summary>
        private static List<BothParameters> GetExpirationDateStringSetCallContext(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // With index below count the next state is 102 - 10 = 92. Once index reaches count it
            // is 102. For example, count 0 goes straight to 102, so the in-range step never runs
            // for an empty collection.
            state = (index < count ? 1 : 0) * -10 + 102;
            return default;
        }

        /// <summary>
        /// Step that follows the start of the loader task. It has to finish waiting before Python
        /// is touched, because the GIL is taken only afterwards.
        /// </summary>
        private static bool DefineSequencePointsgetTicks(ref int state, ref int mode, ref int jump, Exception exception, ref object awaitable, ref byte[] bytes, ref BrowserRefreshCustom refresh, ref Version version, ref int size, ref Task loader, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // GetAwaiter().GetResult() blocks the current thread until loader completes. If loader
            // failed, its original exception is rethrown rather than one wrapped in an
            // AggregateException.
            var loaderAwaiter = loader.GetAwaiter();
            awaiter = loaderAwaiter;
            awaiter.GetResult();
            // Py.GIL acquires the Python global interpreter lock for this thread. The returned
            // state is kept in the shared gil local so that a later step can release the lock by
            // disposing it. The next state is 510.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 510;
            return default;
        }

        /// <summary>
        /// Returns the text local unchanged with mode 0. The flags, size, handle, source and buffer
        /// locals are not read here.
        /// </summary>
        private static string setDigitSubstitutionUnicodeByteArray(ref int state, ref int mode, ref int jump, Exception exception, ref uint flags, ref uint size, ref nint handle, ref string source, ref string buffer, ref object value, ref string text)
        {
            var result = text;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Collects the results of a process that an earlier step started with redirected standard
        /// output and standard error.
        /// </summary>
        private static string RemoveMemberIsAppEarlierThanSilverlight(ref int state, ref int mode, ref int jump, ref object value, ref string arguments, ref Process created, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string error, ref string output, CodeIDEPythonComponent component)
        {
            // Both streams are drained asynchronously before the wait. This way a child that
            // writes more than a pipe buffer can hold is not stalled while this thread waits for
            // it to exit.
            outputTask = process.StandardOutput.ReadToEndAsync();
            errorTask = process.StandardError.ReadToEndAsync();
            // WaitForExit takes milliseconds, so the child gets 60 seconds. If it is still running
            // after that, it is passed to EndOffsetNotNullableValueTypeConstraint.
            bool exited = process.WaitForExit(60000);
            if (!exited)
            {
                EndOffsetNotNullableValueTypeConstraint(process);
            }
            _ = outputTask.Result;
            // Result blocks until standard error reaches its end. The text is kept in the shared
            // error local for later steps.
            error = errorTask.Result;
            // The next state is 398 after a normal exit and 397 after the timeout path. Both
            // values are set only after the two stream reads have finished.
            state = (exited ? 1 : 0) * 1 + 397;
            return default;
        }

        /// <summary>
        /// Step in a routine that walks Python items and text lines under the GIL.
        /// </summary>
        private static bool SetReturnTypeSolarCalendar(ref int state, ref int mode, ref int jump, Exception exception, ref string name, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object items, ref object item, ref object value, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string text, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            // The Dispose call just above releases the GIL held in gil, so the steps that follow
            // run without it. This step then sets mode 4 and returns false.
            mode = 4;
            return default;
        }

        /// <summary>
        /// Step of a preview routine that takes a Python editor object and the preview arguments.
        /// </summary>
        private static bool StrongNamePublicKeyBlobIsInstanceOfType(ref int state, ref int mode, ref int jump, Exception exception, ref Py.GILState gil, ref PyObject scriptFile, ref PyObject language, ref bool ok, CodeIDEPythonComponent component, PyObject editor, IGH_PreviewArgs preview)
        {
            // When editor is null the next state is 445. Otherwise it is 444.
            state = (editor == null ? 1 : 0) * 1 + 444;
            return default;
        }

        /// <summary>
        /// Loads the script-file object from the component into the shared scriptFile local.
        /// </summary>
        private static bool DefineGlobalVariableCgt(ref int state, ref int mode, ref int jump, Exception exception, ref PyObject scriptFile, ref Py.GILState gil, ref PyObject language, ref object vars, ref BoundingBox visible, ref object pyVarsObj, ref bool ok, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            // The value read from ApartmentStateRegisteredWaitHandleSafe is what the null test
            // below checks.
            scriptFile = component.ApartmentStateRegisteredWaitHandleSafe;
            // A non-null scriptFile leads to state 427, and null leads to 426.
            state = (scriptFile != null ? 1 : 0) * 1 + 426;
            return default;
        }

        private static bool getObjectFlagsEnvironmentPermissionAccess(ref int state, ref int mode, ref int jump, Exception exception, ref object awaitable, ref byte[] bytes, ref BrowserRefreshCustom refresh, ref Version version, ref int size, ref Task loader, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Sets mode 4 and returns false. It leaves the loader, GIL and scope locals untouched.
            mode = 4;
            return default;
        }

        /// <summary>
        /// Resets the component's stored runtime information.
        /// </summary>
        private static void MaxDefinedGetTimeOfLastChange(ref int state, ref int mode, ref int jump, CodeIDEPythonComponent component)
        {
            // This field's PythonExe is what CryptoConfigHasRelatedActivityID compares. After this
            // line, that step would dereference null if it ran before the field is set again.
            component.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY = null;
            mode = 0;
        }

        private static void setEnvoyInfoGetKeyAlgorithmParametersString(ref int state, ref int mode, ref int jump, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Sets mode 0 and leaves the gil local untouched.
            mode = 0;
        }

        /// <summary>
        /// Loop test over the call arguments. It is the same test that ProgIdPow repeats after it
        /// increments index.
        /// </summary>
        private static void FilterOffsetEnumAssembliesFlags(ref int state, ref int mode, ref int jump, Exception exception, ref object instance, ref List<BothParameters> parameters, ref List<BothParameters> inputs, ref object[] args, ref int argIndex, ref int argCount, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setter, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int position, ref bool hasDefaults, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int count, ref int index, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // With index below count the next state is 285 - 7 = 278. Once index reaches count it
            // is 285.
            state = (index < count ? 1 : 0) * -7 + 285;
        }

        /// <summary>
        /// Takes the bounding box from the vars local into visible.
        /// </summary>
        private static bool CreateActContextParametersAreAccessRulesCanonical(ref int state, ref int mode, ref int jump, Exception exception, ref PyObject scriptFile, ref Py.GILState gil, ref PyObject language, ref object vars, ref BoundingBox visible, ref object pyVarsObj, ref bool ok, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            // The cast unboxes vars. It throws InvalidCastException if vars is not a boxed
            // BoundingBox, and NullReferenceException if vars is null. The next state is 432.
            var bounds = (BoundingBox)vars;
            visible = bounds;
            state = 432;
            return default;
        }

        private static string UserKeySetoInst(ref int state, ref int mode, ref int jump, Exception exception, ref List<string> lines, ref string path, ref string directory, ref object value, ref string name, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string folder, ref string result)
        {
            // Sets mode 4 and returns null, so the string result of this file-search routine comes
            // from another step.
            mode = 4;
            return default;
        }

        private static List<BothParameters> InvalidPathCharsgetKeyFile(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // The next state is 157 when ReadOnlyListDeploymentData on getIsSingleByteCheckId is
            // set, and 156 otherwise.
            state = (getIsSingleByteCheckId.ReadOnlyListDeploymentData != null ? 1 : 0) * 1 + 156;
            return default;
        }

        /// <summary>
        /// Step in the task-running routine.
        /// </summary>
        private static void DomainIdentityNextSpinWillYield(ref int state, ref int mode, ref int jump, Exception exception, ref Task current, ref object awaitable, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Calls the component's BeforeSolveInstance hook directly, before mode 3 and jump 246
            // are set.
            component.BeforeSolveInstance();
            mode = 3;
            jump = 246;
        }

        private static void GetTypeLibGuidForAssemblyRequireSecObject(ref int state, ref int mode, ref int jump, ref string text, bool found, PyRuntimeInfo info)
        {
            // Sets mode 0. The text, found and info arguments are not used here.
            mode = 0;
        }

        /// <summary>
        /// Reports whether info refers to the same Python executable as the runtime the component
        /// stores.
        /// </summary>
        private static bool CryptoConfigHasRelatedActivityID(ref int state, ref int mode, ref int jump, CodeIDEPythonComponent component, PyRuntimeInfo info)
        {
            // The two PythonExe values are passed to
            // ReadOnlyDictionaryValueCollectionCMSFILEHASHALGORITHMMD, and its bool becomes this
            // step's result with mode 0.
            bool same = ReadOnlyDictionaryValueCollectionCMSFILEHASHALGORITHMMD(component.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY.PythonExe, info.PythonExe);
            mode = 0;
            return same;
        }

        /// <summary>
        /// Step of a routine that checks a runtime's version against a minimum.
        /// </summary>
        private static bool TraceLoggingChannelSignatureAlgorithm(ref int state, ref int mode, ref int jump, ref object value, ref Version minimum, ref Version current, ref string text, PyRuntimeInfo info)
        {
            // The next state is 796 when PythonDllPath is null or empty, and 795 otherwise.
            state = (string.IsNullOrEmpty(info.PythonDllPath) ? 1 : 0) * 1 + 795;
            return default;
        }

        private static List<BothParameters> getActualValuegetAlgorithm(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // Moves the package scan to state 74 and returns null.
            state = 74;
            return default;
        }

        private static void UnregisterAssemblyResourceFallbackCulture(ref int state, ref int mode, ref int jump, ref PoprefpopipopigetUsageAllowed result, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // Sets mode 0 without touching the result or message locals.
            mode = 0;
        }

        private static void FUNCFLAGFSOURCESetAccessRule(ref int state, ref int mode, ref int jump, Exception exception, ref object instance, ref List<BothParameters> parameters, ref List<BothParameters> inputs, ref object[] args, ref int argIndex, ref int argCount, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setter, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int position, ref bool hasDefaults, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int count, ref int index, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Sets mode 4 together with jump 303.
            mode = 4;
            jump = 303;
        }

        private static List<BothParameters> getPropertyTypeGetInspectableArray(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // Sets mode 4 with jump 197 and returns null.
            mode = 4;
            jump = 197;
            return default;
        }

        /// <summary>
        /// This step and GenericExecuteWindowsRuntimeImportAttribute differ only in the first
        /// argument passed to getObservedGetRandomizedEqualityComparer. The first passes
        /// IsInstanceOfTypesetCreate, and the second passes setProviderNameFDefaultCollelem.
        /// </summary>
        private static bool AnonymousSHA(ref int state, ref int mode, ref int jump, CodeIDEPythonComponent component, IGH_PreviewArgs preview)
        {
            // The bool returned by the helper is passed straight through as this step's result,
            // with mode 0.
            bool observed = component.getObservedGetRandomizedEqualityComparer(component.IsInstanceOfTypesetCreate, preview);
            mode = 0;
            return observed;
        }

        private static bool GenericExecuteWindowsRuntimeImportAttribute(ref int state, ref int mode, ref int jump, CodeIDEPythonComponent component, IGH_PreviewArgs preview)
        {
            // The same helper is called with the same preview arguments but a different component
            // member, and its bool is returned with mode 0.
            bool observed = component.getObservedGetRandomizedEqualityComparer(component.setProviderNameFDefaultCollelem, preview);
            mode = 0;
            return observed;
        }

        private static Task getCreationTimeRestoreFlow(ref int state, ref int mode, ref int jump, Exception exception, ref object awaitable, ref bool result, ref Task task, CodeIDEPythonComponent component)
        {
            // When the static pyRuntimeInfo is null the next state is 549. Otherwise it is 548.
            state = (pyRuntimeInfo == null ? 1 : 0) * 1 + 548;
            return default;
        }

        /// <summary>
        /// Step that prepares the script before Python is used.
        /// </summary>
        private static void getIsReadOnlygetRaiseMethod(ref int state, ref int mode, ref int jump, Exception exception, ref string typeName, ref string name, ref Py.GILState gil, ref object handler, ref object scriptFile, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // EnsureScriptFiles runs before ParseScriptParams, and the parsed parameters are
            // stored on XmlTypeNameFileSystemEnumerableFactory.
            component.EnsureScriptFiles();
            component.XmlTypeNameFileSystemEnumerableFactory = component.ParseScriptParams();
            // If PythonEngine is already initialized the next state is 481. Otherwise it is 480.
            state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 480;
        }

        /// <summary>
        /// Final step of runtime selection.
        /// </summary>
        private static PoprefpopipopigetUsageAllowed AuthenticationIsGlobalTypeDefToken(ref int state, ref int mode, ref int jump, ref RuntimeVersionMatchClosure encoding, ref List<PyRuntimeInfo> runtimes, ref object value, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref PyRuntimeInfo current, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, BrowserRefreshCustom refresh, CodeIDEPythonComponent component)
        {
            // Wraps the selected runtime, with null as the second value, and returns it with mode
            // 0. If selected is null, that null is wrapped.
            var result = new PoprefpopipopigetUsageAllowed(selected, null);
            mode = 0;
            return result;
        }

        private static List<BothParameters> GenitivesetEncoderFallback(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // The next state is 89 when setApplyToMembersApplicationBase is set and 88 otherwise.
            state = (getIsSingleByteCheckId.setApplyToMembersApplicationBase != null ? 1 : 0) * 1 + 88;
            return default;
        }

        /// <summary>
        /// Ends the package scan.
        /// </summary>
        private static List<BothParameters> ThreadPoolBoundHandleOverlappedCobol(ref int state, ref int mode, ref int jump, Exception exception, ref List<BothParameters> parameters, ref string output, ref string[] lines, ref object lineObject, ref string lineText, ref Py.GILState gil, ref object module, ref object pipList, ref object packages, ref IEnumerator packageEnumerator, ref object package, ref object packageInfo, ref string packageName, ref Dictionary<string, (string Name, string Directory)> sitePackages, ref Regex pattern, ref IEnumerator entryEnumerator, ref string entryName, ref string entryPath, ref string entryDirectory, ref IDisposable entryDisposable, ref Dictionary<string, (string Name, string Directory)> installed, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int start, ref int end, ref int index, ref object item, ref string itemName, ref string itemVersion, ref bool itemFound, ref string itemPath, ref string itemDirectory, ref List<string> names, ref object nameObject, ref object pathObject, ref object directoryObject, ref object versionObject, ref List<string> directories, ref object directoryItem, ref object fileObject, ref IEnumerator fileEnumerator, ref object file, ref int fileIndex, ref string fileName, ref bool fileFound, ref string filePath, CodeIDEPythonComponent component)
        {
            // Returns the shared parameters list itself with mode 0. Whatever earlier steps added
            // to it is what the caller receives.
            var result = parameters;
            mode = 0;
            return result;
        }

        private static List<string> HashAlgorithmMajorRevision(ref int state, ref int mode, ref int jump, Exception exception, ref List<string> script, ref bool success, ref string source, ref object code, ref IEnumerator<string> lines, ref string newCode, ref string line, ref string text)
        {
            // Returns the script lines collected in the shared script local with mode 0.
            var result = script;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Step of a routine that loads a script from path.
        /// </summary>
        private static bool SynchronizedServerContextSinkfromInclusive(ref int state, ref int mode, ref int jump, Exception exception, ref List<string> script, ref object source, ref string code, ref bool isScript, ref Exception error, string path, CodeIDEPythonComponent component)
        {
            // A known pyRuntimeInfo leads to state 406, and a missing one leads to 405.
            state = (pyRuntimeInfo != null ? 1 : 0) * 1 + 405;
            return default;
        }

        /// <summary>
        /// Step that converts a Python output value for one output index.
        /// </summary>
        private static void InternetSiteAuthorityIsolationInterop(ref int state, ref int mode, ref int jump, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type type, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject output, IGH_DataAccess dataAccess, int index)
        {
            // new PyList(output) views the Python object as a list, and ToList copies its items
            // into a .NET List of PyObject handles.
            items = System.Linq.Enumerable.ToList<PyObject>(new PyList(output));
            // A non-empty list leads to state 314, and an empty one leads to 313.
            state = (items.Count != 0 ? 1 : 0) * 1 + 313;
        }

        private static List<string> InsufficientExecutionStackExceptionIAssemblyReferenceEntry(ref int state, ref int mode, ref int jump, Exception exception, ref List<string> script, ref bool success, ref string source, ref object code, ref IEnumerator<string> lines, ref string newCode, ref string line, ref string text)
        {
            // Sets mode 3 and jump 746 and returns null.
            mode = 3;
            jump = 746;
            return default;
        }

        private static void DisposeSinkBuiltinPerformanceLoggingUsersSid(ref int state, ref int mode, ref int jump, Exception exception, Process process)
        {
            // Sets mode 0 without using process.
            mode = 0;
        }

        private static PyObject LineNumberInfoFileEntry(ref int state, ref int mode, ref int jump, ref PyObject scriptFile, PyModule scope, string name)
        {
            // A non-null scriptFile leads to state 464, and null leads to 463.
            state = (scriptFile != null ? 1 : 0) * 1 + 463;
            return default;
        }

        private static bool AccountSchemaAdminsSidSelectProperty(ref int state, ref int mode, ref int jump, Exception exception, ref Py.GILState gil, ref PyObject scriptFile, ref PyObject language, ref bool ok, CodeIDEPythonComponent component, PyObject editor, IGH_PreviewArgs preview)
        {
            // Sets mode 3 and returns false.
            mode = 3;
            return default;
        }

        /// <summary>
        /// Step that checks the stored Python path.
        /// </summary>
        private static void UnrecognizedDictionary(ref int state, ref int mode, ref int jump, ref object value, CodeIDEPythonComponent component)
        {
            string pythonPath = component.EntryPointNotFoundExceptionHostProtectionPermission;
            // The zero-length array is kept in value and is also used to build the string that the
            // path is compared against.
            char[] empty = new char[0];
            value = empty;
            // The next state is 34 when the stored path equals that string, and 33 otherwise.
            state = (pythonPath == new string(empty) ? 1 : 0) * 1 + 33;
        }

        private static PyObject getSoapActionAuthorizationRule(ref int state, ref int mode, ref int jump, ref PyObject scriptFile, PyModule scope, string name)
        {
            // Returns a null PyObject with mode 0, and scriptFile is left unchanged.
            mode = 0;
            return null;
        }

        /// <summary>
        /// Advances the argument loop.
        /// </summary>
        private static void ProgIdPow(ref int state, ref int mode, ref int jump, Exception exception, ref object instance, ref List<BothParameters> parameters, ref List<BothParameters> inputs, ref object[] args, ref int argIndex, ref int argCount, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setter, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int position, ref bool hasDefaults, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int count, ref int index, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The increment must come before the test. For example, with count 3 and index 2,
            // index becomes 3 and the next state is 285, which ends the loop.
            index++;
            // With the new index still below count the next state is 285 - 7 = 278, which is the
            // same value the loop test above computes.
            state = (index < count ? 1 : 0) * -7 + 285;
        }
    }
}
