/*
 * Supplies single steps of larger step-numbered routines in the Python-running Grasshopper
 * component, backed by Python.NET. Each method takes the routine's working variables by reference
 * and does one small piece of work, such as a branch test, a counter advance, a resource release
 * or an assignment. It then either writes the next step number into step or sets exitCode,
 * sometimes with resumeStep, to give control back to its caller. Because every local travels by
 * ref, an enumerator, index or handle set in one step is exactly what the next step sees. Static
 * members such as pyRuntimeInfo, rhinoPyPath and the cached dynamic call sites are shared across
 * calls, so a call site must be created before any step that reads its Target. Some steps that set
 * exitCode 0 also return a computed value; the rest return null or false as placeholders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper.Kernel;

using Microsoft.CSharp.RuntimeBinder;

using Rhino;

using Python.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// Can run Python Scripts
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends its routine without a result, handing the caller exit code 6 paired with resume
        /// step 600.
        /// </summary>
        private static string EnableJITcompileOptimizerGetGetMethod(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref uint flags, ref uint id, ref nint handle, ref string name, ref string shortName,
            ref object state, ref string errorText)
        {
            // Exit code 6 comes with a resume step here; the same pairing appears in the task
            // step, there with step 534.
            exitCode = 6;
            resumeStep = 600;
            return null;
        }

        /// <summary>
        /// Builds the full path of the runtime's version DLL, then branches on whether the runtime
        /// also names a library.
        /// </summary>
        private static PyRuntimeInfo DebugFacilityMessageDYMd(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref Process process, ref string exePath, ref string output,
            ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string dllPath,
            ref string versionText, ref Exception caught, ref string errorText,
            string pythonExe, bool forceRefresh, bool throwOnError)
        {
            // Path.Combine inserts a separator between PythonHome and VersionDll. If VersionDll is
            // already rooted, the result is VersionDll alone. PythonHome and VersionDll must not
            // be null, or Path.Combine throws ArgumentNullException.
            dllPath = Path.Combine(runtimeInfo.PythonHome, runtimeInfo.VersionDll);
            // A null or empty PythonLib leads to step 750, and any other value leads to step 751.
            // For example, PythonLib "" goes to 750.
            step = string.IsNullOrEmpty(runtimeInfo.PythonLib) ? 750 : 751;
            return null;
        }

        /// <summary>
        /// Chooses the next step by whether the component's current script text matches scriptPath.
        /// </summary>
        private static void MetadataSectionRequestedExecutionLevelgetNumberLock(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref string text, ref string scriptPath, ref Py.GILState gil, ref object scope,
            ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument,
            ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Uses ordinal string equality, so any difference in case or whitespace counts as a
            // mismatch and leads to 461. An exact match leads to 459. ScriptCode must be non-null,
            // because Equals is called on it.
            step = component.ScriptCode.Equals(scriptPath) ? 459 : 461;
        }

        /// <summary>
        /// Records a message on the component, then branches on whether a Python runtime has
        /// already been chosen.
        /// </summary>
        private static void InterfacesetMinimumLevel(ref int step, ref int exitCode, ref int resumeStep,
            ref EnumFilesTypeLoadExceptionHolder message, ref object state, CodeIDEPythonComponent component)
        {
            // Appends the message text to persistCompMsg. Calling this step twice with the same
            // message stores it twice, since a List keeps duplicates.
            component.persistCompMsg.Add(message.Message);
            // Reads the static pyRuntimeInfo shared by all component instances: a non-null value
            // leads to step 539, and null leads to 540.
            step = pyRuntimeInfo != null ? 539 : 540;
        }

        /// <summary>
        /// Checks that the runtime names its version DLL before the step that combines it with
        /// PythonHome.
        /// </summary>
        private static PyRuntimeInfo ATTTypeCurrencyPositivePattern(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref Process process, ref string exePath, ref string output,
            ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string dllPath,
            ref string versionText, ref Exception caught, ref string errorText,
            string pythonExe, bool forceRefresh, bool throwOnError)
        {
            // An empty or null VersionDll diverts to step 756, so the DLL path is built at step
            // 749 only when a file name exists.
            step = string.IsNullOrEmpty(runtimeInfo.VersionDll) ? 756 : 749;
            return null;
        }

        /// <summary>
        /// Reports whether the component's configured Python executable and the given runtime's
        /// executable are the same, as judged by DispositionNumEnd.
        /// </summary>
        private static bool getObjectNameGetTypeInfo(ref int step, ref int exitCode, ref int resumeStep,
            CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            // The component's FrameworkDisplayNameCpblk must be non-null here, because its
            // PythonExe is read directly.
            bool same = DispositionNumEnd(component.FrameworkDisplayNameCpblk.PythonExe, runtimeInfo.PythonExe);
            // Exit code 0 signals completion, and the comparison result is returned alongside it.
            exitCode = 0;
            return same;
        }

        /// <summary>
        /// Branches on whether a command enumerator was ever created.
        /// </summary>
        private static List<string> LastImmediateValuegetImplementedInterfaces(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<string> commands, ref bool saveSettings, ref string errorText, ref object state,
            ref IEnumerator<string> enumerator, ref string instruction, ref string filePath, ref string fileText)
        {
            // A non-null enumerator leads to step 716, and null leads to 717. This lets later
            // steps deal with an enumerator only when one exists.
            step = enumerator != null ? 716 : 717;
            return null;
        }

        /// <summary>
        /// Tests for the temporary file before the routine continues.
        /// </summary>
        private static void ApplicationNameValueReflectionOnlyLoadFrom(ref int step, ref int exitCode, ref int resumeStep,
            ref object state, ref string pythonExe, ref string target, ref string tempDirectory, ref string runtimeText,
            ref string versionText, ref string result, ref string tempFilePath, ref string redirectPath,
            ref string errorText, ref string message, ref string sourcePath, ref string destinationPath,
            ref string arguments, ref string workingDirectory, ref string output, ref string errorOutput,
            ref string line, string scriptPath, string scriptCode, CodeIDEPythonComponent component)
        {
            // An existing file at tempFilePath leads to step 31, and a missing one leads to step
            // 30. File.Exists returns false rather than throwing for a null path, a bad path or a
            // path it cannot check.
            step = File.Exists(tempFilePath) ? 31 : 30;
        }

        /// <summary>
        /// Finishes an operation and returns its success flag as it currently stands.
        /// </summary>
        private static bool StreamWriterGetEncoder(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<string> errorMessages, ref object state, ref string errorText,
            ref bool success, ref Exception caught, string operation, CodeIDEPythonComponent component)
        {
            // The success value accumulated by earlier steps is returned unchanged, with exit code
            // 0 marking the end.
            bool result = success;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Finishes a package check and returns whether the package was found installed.
        /// </summary>
        private static bool SMCASCIIEncoding(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref string moduleName, ref string packageName, ref HashSet<string> installed,
            ref Py.GILState gil, ref object pip, ref object listResult, ref object packages, ref object package,
            ref IEnumerator packageEnumerator, ref object item, ref IEnumerator lineEnumerator, ref object line,
            ref string name, ref IDisposable disposable, ref int index, ref string version, ref bool isInstalled,
            ref string errorText, CodeIDEPythonComponent component)
        {
            // isInstalled keeps whatever earlier steps set. If no step set it to true, false is
            // returned.
            bool result = isInstalled;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Loop test for the names list walked by nameIndex.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> OrderIsAlwaysNormalized(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            // Continues at step 186 while nameIndex is in range, and moves to step 191 once it
            // reaches the count. For example, with three names, index 2 goes to 186 and index 3
            // goes to 191. names must be non-null.
            step = nameIndex < names.Count ? 186 : 191;
            return null;
        }

        /// <summary>
        /// Fetches a member from dynamicSource through the C# runtime binder and starts enumerating
        /// the result as an IEnumerable.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> FlattenNoMangle(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            // Takes the delegate and site of the IEnumerable conversion call site. That site must
            // already exist, which is why the earlier step checks it for null and branches.
            Func<CallSite, object, IEnumerable> convert = getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU;
            // The member-access site is created lazily and only once. Later calls reuse the cached
            // static site and its binding cache.
            if (getURLProviderName.getUserClaimsServerFault == null)
            {
                // The member name is assembled one character at a time from XOR pairs and passed
                // to the binder as a string.
                char[] memberChars = new char[4];
                scratch = memberChars;
                memberChars[0] = (char)(209u ^ 180u);
                memberChars[1] = (char)(70u ^ 42u);
                memberChars[2] = (char)(133u ^ 241u);
                memberChars[3] = (char)(176u ^ 195u);
                // Binds a dynamic get-member with one plain argument, and uses
                // CodeIDEPythonComponent as the context for accessibility checks.
                getURLProviderName.getUserClaimsServerFault = CallSite<Func<CallSite, object, object>>.Create(
                    Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberChars), typeof(CodeIDEPythonComponent),
                        new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // If dynamicSource lacks the member at runtime, the binder throws
            // RuntimeBinderException.
            object memberValue = getURLProviderName.getUserClaimsServerFault.Target(getURLProviderName.getUserClaimsServerFault, dynamicSource);
            // The conversion site turns the member value into IEnumerable, and its enumerator is
            // stored by ref so that step 168 can iterate it.
            itemEnumerator = convert(convertSite, memberValue).GetEnumerator();
            step = 168;
            return null;
        }

        /// <summary>
        /// Ends the path search with exit code 1 and no path.
        /// </summary>
        private static string OutOfMemoryAmbiguousMatchException(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<string> paths, ref string path, ref string directory, ref object state,
            ref string entry, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] files,
            ref int fileIndex, ref string file, ref IEnumerator<string> fileEnumerator, ref string name,
            ref IEnumerator<string> nameEnumerator, ref string result, ref string errorText)
        {
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Ends script execution with exit code 0 and leaves all ref state as it is.
        /// </summary>
        private static void BrSProcessorArchitectureAMD(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref string text, ref string scriptPath, ref Py.GILState gil, ref object scope,
            ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument,
            ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Ends a preview attempt with exit code 5 and reports it as not handled.
        /// </summary>
        private static bool EndgetMethodImplementationFlags(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject previewResult,
            ref bool handled, CodeIDEPythonComponent component, PyObject instance, IGH_PreviewArgs args)
        {
            exitCode = 5;
            return false;
        }

        /// <summary>
        /// Branches on whether a key enumerator exists before the key-normalization loop finishes.
        /// </summary>
        private static bool EventTaskgetKeysNormalized(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref string text, ref object state, ref HashSet<string> keys,
            ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser,
            ref IEnumerator<string> enumerator, ref string key, ref string normalized, ref bool changed,
            CodeIDEPythonComponent component)
        {
            // A non-null enumerator leads to step 508, and a null one leads to 509.
            step = enumerator != null ? 508 : 509;
            return false;
        }

        /// <summary>
        /// Releases the Python interpreter lock on the way out of a solve attempt.
        /// </summary>
        private static void getDeviceClaimsdCreateDeformatter(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results,
            ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> resultsCopy, ref object[] arguments,
            ref int argumentCount, ref int argumentIndex, ref object argument, ref Type type, ref object instance,
            ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getter,
            ref object getterResult, ref Type declaringType, ref object target, ref System.Reflection.MethodInfo setter,
            ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs,
            ref int outputIndex, ref bool hasOutput, ref PyTuple argsTuple, ref PyObject callResult,
            ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // Disposing the GILState releases the lock taken with Py.GIL(). Skipping this leaves
            // other threads blocked from running Python.
            gil.Dispose();
            // Exit code 1 is raised only after the lock is released, so the caller never leaves
            // with the GIL still held.
            exitCode = 1;
        }

        /// <summary>
        /// Converts one argument in place, then returns to the argument loop.
        /// </summary>
        private static void EnumerableToBindableIterableAdapterEBCDICCodePage(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results,
            ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> resultsCopy, ref object[] arguments,
            ref int argumentCount, ref int argumentIndex, ref object argument, ref Type type, ref object instance,
            ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getter,
            ref object getterResult, ref Type declaringType, ref object target, ref System.Reflection.MethodInfo setter,
            ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs,
            ref int outputIndex, ref bool hasOutput, ref PyTuple argsTuple, ref PyObject callResult,
            ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // Overwrites the slot at argumentIndex with the value getSiteUI produces.
            // argumentIndex must be within arguments' bounds, or an IndexOutOfRangeException is
            // thrown.
            arguments[argumentIndex] = BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.getSiteUI(argument);
            // Step 235 continues the loop over arguments.
            step = 235;
        }

        /// <summary>
        /// Hands back the shared static task through the ref parameter instead of the return value.
        /// </summary>
        private static Task StackOverflowExceptionValueTypeFixupInfo(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // The caller receives the static ManifestEtwSortVersion, which may be null, through
            // task. The method itself returns null.
            task = ManifestEtwSortVersion;
            // Exit code 6 together with resume step 534 is how this step gives control back to the
            // caller.
            exitCode = 6;
            resumeStep = 534;
            return null;
        }

        /// <summary>
        /// Returns the collected command list with exit code 0.
        /// </summary>
        private static List<string> CharSetUnicodeDESCKINDNONE(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<string> commands, ref bool saveSettings, ref string errorText, ref object state,
            ref IEnumerator<string> enumerator, ref string instruction, ref string filePath, ref string fileText)
        {
            // This is the same list instance that earlier steps filled, so a caller that changes
            // it changes that shared list.
            List<string> result = commands;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Finishes the file-existence routine with exit code 0 and no further state changes.
        /// </summary>
        private static void RegistryValueKindgetDeclaringMethod(ref int step, ref int exitCode, ref int resumeStep,
            ref string path, ref bool exists, ref string text, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Begins building the runtime-choice menu entries by enumerating the known runtimes.
        /// </summary>
        private static void CobolSEPDateOrOffset(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes,
            ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem,
            ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime,
            ref MoveBufferAreaAddSentinel handler, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // List<T>.Enumerator is a struct, so storing it through ref keeps its position across
            // steps, whereas a copy would start over. Changing runtimes while this enumerator is
            // in use makes MoveNext throw InvalidOperationException.
            runtimeEnumerator = runtimes.GetEnumerator();
            // Step 46 is where the loop over runtimes continues.
            step = 46;
        }

        /// <summary>
        /// Advances the index over parts and tests whether another part remains.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> setEndInvokeCalledgetKeyAvailable(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            // The increment comes before the test, so the step that entered with the first part
            // moves on to the next one.
            partIndex = partIndex + 1;
            // With two parts, index 0 becomes 1 and goes to step 82, and index 1 becomes 2 and
            // goes to step 89, which leaves the loop.
            step = partIndex < parts.Length ? 82 : 89;
            return null;
        }

        /// <summary>
        /// Ends the lookup routine with exit code 1 and no result list.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DBCSCodePageEncodinggetIsPointer(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Releases a Python object and ends with exit code 0.
        /// </summary>
        private static PyObject getSystemPageSizeMetadataToken(ref int step, ref int exitCode, ref int resumeStep,
            ref PyObject value, PyModule module, string name)
        {
            // Disposing drops the reference this wrapper holds on the Python object, so value must
            // not be used afterward.
            value.Dispose();
            exitCode = 0;
            return null;
        }

        /// <summary>
        /// Checks whether a shared static has been initialized before the package check goes on.
        /// </summary>
        private static bool GetActivationFactorygetModule(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref string moduleName, ref string packageName, ref HashSet<string> installed,
            ref Py.GILState gil, ref object pip, ref object listResult, ref object packages, ref object package,
            ref IEnumerator packageEnumerator, ref object item, ref IEnumerator lineEnumerator, ref object line,
            ref string name, ref IDisposable disposable, ref int index, ref string version, ref bool isInstalled,
            ref string errorText, CodeIDEPythonComponent component)
        {
            // A null AccountDomainUsersSidTrueString leads to step 344, and any other value leads
            // to 345.
            step = IsPermissionElementStringSerializer.AccountDomainUsersSidTrueString == null ? 344 : 345;
            return false;
        }

        /// <summary>
        /// Assembles the candidate search paths in priority order: entries derived from the Rhino
        /// Python path first, then the platform-specific Python path, then the component's own
        /// list.
        /// </summary>
        private static List<string> LoopTimerLoadPolicyLevelFromString(ref int step, ref int exitCode, ref int resumeStep,
            ref List<string> paths, ref string pythonPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The platform is checked once and used for both choosing the path helper and the
            // final branch.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // A fresh list replaces whatever paths held before, so entries from a previous run
            // never carry over.
            paths = new List<string>();
            // Stores the result in the static rhinoPyPath, so other code reading that field sees
            // this call's value.
            rhinoPyPath = ReadDoubleApplicationTrustCollection();
            // Null, empty or whitespace-only values add nothing to the list.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(component.EnumCategoriesFlagsParameterModifier(rhinoPyPath));
            // On Windows MinSizeSometimes supplies the path, and on other platforms
            // getHasVarArgsInitLocals does.
            pythonPath = isWindows ? MinSizeSometimes() : getHasVarArgsInitLocals();
            if (!string.IsNullOrWhiteSpace(pythonPath))
                paths.Add(pythonPath);
            // These entries go last, so earlier sources come first when the list is scanned in
            // order.
            paths.AddRange(component.getIsPrivateCCSTDCALL());
            // Windows continues at step 741 and other platforms continue at step 740.
            step = isWindows ? 741 : 740;
            return null;
        }

        /// <summary>
        /// Leaves the routine with exit code 4 and resume step 185.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getLinuxGetDateTimeArray(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            exitCode = 4;
            resumeStep = 185;
            return null;
        }

        /// <summary>
        /// Disposes the finished process and ends with exit code 2.
        /// </summary>
        private static string writtenSoFarSystemLazyDebugView(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref Process process, ref object state, ref Regex pattern, ref IEnumerator matches,
            ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // Disposing releases the handle and resources that the Process object holds. Reading
            // properties such as ExitCode after this throws.
            process.Dispose();
            exitCode = 2;
            return null;
        }

        /// <summary>
        /// Looks up a native handle for id and branches on whether one was found.
        /// </summary>
        private static string setLeaseManagerPollTimeMutexIndex(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref uint flags, ref uint id, ref nint handle, ref string name, ref string shortName,
            ref object state, ref string errorText)
        {
            // The handle is kept through ref, so later steps use the same value.
            handle = ReadAllBytesChangeExtension(id);
            // A zero handle leads to step 596, and any other handle leads to step 588.
            step = handle == IntPtr.Zero ? 596 : 588;
            return null;
        }

        /// <summary>
        /// Makes sure the conversion call site exists before the member-enumeration step that reads
        /// it.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> useApmPatternDeploymentId(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            // A null site leads to step 166 and an existing one leads to step 167. FlattenNoMangle
            // reads this site's Target without a null check.
            step = getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU == null ? 166 : 167;
            return null;
        }

        /// <summary>
        /// Advances the command enumerator and branches on whether an item was obtained.
        /// </summary>
        private static List<string> GetRegisteredWellKnownServiceTypesSetRaiseMethod(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<string> commands, ref bool saveSettings, ref string errorText, ref object state,
            ref IEnumerator<string> enumerator, ref string instruction, ref string filePath, ref string fileText)
        {
            // When MoveNext returns true, step 709 handles enumerator.Current. When it returns
            // false, the list is exhausted and control goes to step 714. The enumerator must be
            // non-null here.
            step = enumerator.MoveNext() ? 709 : 714;
            return null;
        }

        /// <summary>
        /// Copies the component's stored text into its Description and moves on.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ArgumentOutOfRangeSmallCapacityGroupSid(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source,
            ref string[] lines, ref object scratch, ref string line, ref Py.GILState gilState, ref object scope,
            ref object module, ref object value, ref IEnumerator outerEnumerator, ref object outerItem,
            ref object attribute, ref string key, ref Dictionary<string, (string, string)> aliases,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string alias, ref string target,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasCopy, ref bool found,
            ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length,
            ref int column, ref int row, ref object item, ref string typeName, ref string memberName,
            ref bool isMember, ref string prefix, ref string suffix, ref List<string> names, ref object entry,
            ref object entryValue, ref object owner, ref object member, ref List<string> members,
            ref object moduleObject, ref object dynamicSource, ref IEnumerator itemEnumerator, ref object current,
            ref int nameIndex, ref string currentName, ref bool isCallable, ref string description,
            CodeIDEPythonComponent component)
        {
            // Setting Description goes through the component's property, so any logic in that
            // setter runs at this point.
            component.Description = component.EventOpcodegetKeyData;
            // Step 202 continues after the description update.
            step = 202;
            return null;
        }

        /// <summary>
        /// Ends the solve routine with exit code 1.
        /// </summary>
        private static void getIsAppEarlierThanWindowsPhoneDays(ref int step, ref int exitCode, ref int resumeStep,
            Exception error, ref object state, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results,
            ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> resultsCopy, ref object[] arguments,
            ref int argumentCount, ref int argumentIndex, ref object argument, ref Type type, ref object instance,
            ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getter,
            ref object getterResult, ref Type declaringType, ref object target, ref System.Reflection.MethodInfo setter,
            ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs,
            ref int outputIndex, ref bool hasOutput, ref PyTuple argsTuple, ref PyObject callResult,
            ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item,
            ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            exitCode = 1;
        }
    }
}
