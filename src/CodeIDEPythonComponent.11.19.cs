/*
 * Runs a Python script component inside Grasshopper, split into many small static steps. The steps
 * cover finding a Python runtime, taking the interpreter lock, passing component inputs in and
 * results out, collecting completion names and keywords, reading output from an external process
 * and searching folders. Each step takes the enclosing routine's working variables by ref, does
 * one action, and reports where control goes by writing nextState, or by setting exitMode and
 * sometimes returnState. Most steps return a default value, so their real results travel through
 * the ref variables. Several branches test the shared static pyRuntimeInfo, which one step sets
 * and several others read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using GhostWriter.src;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GhostWriter.Properties;
using Python.Runtime;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the current line into found, then leaves with exitMode 4 and returnState 618. The
        /// string it returns is null, so callers must take the match from found rather than from
        /// the return value.
        /// </summary>
        private static string PermissionTokenKeyComparerCreateSHA(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator enumerator, ref string line, ref string candidate, ref string found, ref System.IDisposable disposable)
        {
            string current = line;
            found = current;
            exitMode = 4;
            returnState = 618;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loads the name at nameIndex into nsName and branches on whether any imported names were
        /// recorded. nameIndex must be within names, or the indexer throws.
        /// </summary>
        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> IStructuralEquatablegetIsFixedSize(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> results, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gill, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object key, ref object value, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string importModule, ref string importNames, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> importedNames, ref bool hasImports, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int partStart, ref int partEnd, ref int partLength, ref int partCount, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string signature, ref string documentation, ref List<string> names, ref object dirResult, ref object item, ref object itemValue, ref object itemType, ref List<string> namespaces, ref object nsModule, ref object nsMembers, ref IEnumerator nsEnumerator, ref object nsItem, ref int nameIndex, ref string nsName, ref bool found, ref string prefix, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string current = names[nameIndex];
            nsName = current;
            // When importedNames has entries, hasItems is 1, offset is (1-1)*-1 = 0 and the state
            // is 187. When it is empty, offset is (0-1)*-1 = 1 and the state is 1*2+187 = 189.
            // importedNames must not be null here.
            int hasItems = ((importedNames.Count > 0) ? 1 : 0);
            int offset = (hasItems - 1) * -1;
            int state = offset * 2 + 187;
            nextState = state;
            List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Moves to state 315 and does nothing else. The bool it returns is the default false and
        /// carries no result.
        /// </summary>
        private static bool FlushAsyncgetCanRead(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string code, ref string name, ref HashSet<string> hashSet, ref Py.GILState gill, ref object builtins, ref object keywordModule, ref object kwlist, ref object dirResult, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string text, ref bool succeeded, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            nextState = 315;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the routine with exitMode 0 and does not touch path, reload or pyrt.
        /// </summary>
        private static void GetTypeForObjectGetValueList(ref int nextState, ref int exitMode, ref int returnState, ref string path, bool reload, CodeIDEPythonComponent.PyRuntimeInfo pyrt)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Starts a walk over the list that InstanceMethodOnlyTimeZoneInfoComparer returns for
        /// directory, then moves to state 728.
        /// </summary>
        private static List<string> tbuilderRng(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref object syncRoot, ref string folder, ref List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int index, ref string directory, ref List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // List<string>.Enumerator is a struct, so it is stored in the ref parameter. Later
            // steps then advance this same copy and keep its position. A copy held in a local
            // would lose that position when the step returns.
            List<string>.Enumerator found = codeIDEPythonComponent.InstanceMethodOnlyTimeZoneInfoComparer(directory).GetEnumerator();
            enumerator = found;
            nextState = 728;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Takes the Python global interpreter lock before calling into Python for a preview, then
        /// moves to state 423.
        /// </summary>
        private static bool EVENTACTIVITYCTRLCREATEIDSerializable(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Py.GILState gill, ref PyObject method, ref PyObject callResult, ref bool handled, CodeIDEPythonComponent codeIDEPythonComponent, PyObject proc, IGH_PreviewArgs args)
        {
            // Py.GIL() blocks until this thread holds the lock. The returned state is kept in gill
            // so a later step can dispose it and release the lock. If it were never disposed,
            // other threads waiting for Python would stay blocked.
            Py.GILState state = Py.GIL();
            gill = state;
            nextState = 423;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Last step of list output: it hands the converted values to Grasshopper and exits with
        /// exitMode 0.
        /// </summary>
        private static void DeserializesetText(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object fallback, PyObject proc, IGH_DataAccess DA, int outs)
        {
            // SetDataList writes the whole converted list to output index outs at once. Every item
            // must already have been converted by the looping step.
            DA.SetDataList(outs, converted);
            exitMode = 0;
        }

        /// <summary>
        /// Moves to state 332 only. The false it returns is a default and carries no result.
        /// </summary>
        private static bool DiscretionaryAclPresentBitArrayEnumeratorSimple(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string code, ref string name, ref HashSet<string> hashSet, ref Py.GILState gill, ref object builtins, ref object keywordModule, ref object kwlist, ref object dirResult, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string text, ref bool succeeded, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            nextState = 332;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a Python runtime has been chosen: null gives 0+381 = 381, and a set
        /// runtime gives 1+381 = 382.
        /// </summary>
        private static bool StringResultHandlerNodeKeyValueEnumerator(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<string> lines, ref object syncRoot, ref string output, ref bool succeeded, ref Exception error, string text, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // pyRuntimeInfo is static, so this check sees whatever runtime the most recent
            // resolving step stored, whichever component instance stored it.
            int hasRuntime = ((CodeIDEPythonComponent.pyRuntimeInfo == null) ? 0 : 1);
            int offset = hasRuntime * 1;
            int state = offset + 381;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Leaves with exitMode 3 and changes no other state.
        /// </summary>
        private static void CreateAttributeCallbackGetDecimal(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Py.GILState gill, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitMode = 3;
        }

        /// <summary>
        /// Clears the output file, returns an empty string and exits with exitMode 0.
        /// </summary>
        private static string tdescAliasgetRealErrorObject(ref int nextState, ref int exitMode, ref int returnState, ref object syncRoot, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // WriteAllText with an empty string creates the file or cuts it to zero length. It
            // throws if the folder in outputFile does not exist.
            File.WriteAllText(outputFile, string.Empty);
            string result = string.Empty;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Runs the base pre-solve work first, then branches on whether a runtime is known: a set
        /// runtime gives 0+221 = 221 and a null one gives 1+221 = 222.
        /// </summary>
        private static void getKeywordsEmitWriteLine(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gill, ref Exception error, ref Exception lastError, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // BeforeSolveInstance is called before the runtime check, so it runs even when no
            // runtime is available.
            codeIDEPythonComponent.BeforeSolveInstance();
            int noRuntime = ((CodeIDEPythonComponent.pyRuntimeInfo != null) ? 0 : 1);
            int offset = noRuntime * 1;
            int state = offset + 221;
            nextState = state;
        }

        /// <summary>
        /// Returns false with exitMode 0 without looking at left, right or comparison.
        /// </summary>
        private static bool NonVersionableAttributeResolvePolicyGroups(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Converts the current Python item to a managed object, adds it to converted and advances
        /// to the next item.
        /// </summary>
        private static void AddAccessVerifyHash(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object fallback, PyObject proc, IGH_DataAccess DA, int outs)
        {
            // Current is read before MoveNext, so the enumerator must already sit on a valid item
            // when this step runs. AsManagedObject throws if the item cannot be converted to
            // targetType.
            object managed = enumerator.Current.AsManagedObject(targetType);
            current = managed;
            converted.Add(current);
            // If another item exists, offset is -2 and the state is 292, which keeps the loop
            // going. At the end, offset is 0 and the state is 294.
            int hasNext = (enumerator.MoveNext() ? 1 : 0);
            int offset = hasNext * -2;
            int state = offset + 294;
            nextState = state;
        }

        /// <summary>
        /// Leaves with exitMode 2. The bool result is a default, so any bounding box produced stays
        /// in the ref variables.
        /// </summary>
        private static bool GetEnvironmentVariableLCIDConversionAttribute(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref PyObject bounds, ref Py.GILState gill, ref PyObject method, ref object syncRoot, ref BoundingBox boundingBox, ref object value, ref bool valid, ref BoundingBox combined, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitMode = 2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Picks the path for one input parameter by its access kind.
        /// </summary>
        private static void ReadToEndXmlNsForClrTypeWithAssembly(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref object syncRoot, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object dataItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listItem, ref Type listType, ref object listValue, ref MethodInfo getListMethod, ref object[] getListArgs, ref Py.GILState gill, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool success, ref PyTuple resultTuple, ref PyObject output, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Item access gives 0*3+228 = 228. List or tree access gives 1*3+228 = 231. inputIndex
            // must be a valid index into setSoapActionSilverlight.
            int notItem = ((codeIDEPythonComponent.setSoapActionSilverlight[inputIndex].Access == GH_ParamAccess.item) ? 0 : 1);
            int offset = notItem * 3;
            int state = offset + 228;
            nextState = state;
        }

        /// <summary>
        /// Leaves with exitMode 6 and returnState 598. The returned string is null, so no location
        /// is produced here.
        /// </summary>
        private static string ResultFileSecurity(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref uint size, ref uint length, ref IntPtr handle, ref string path, ref string fullPath, ref object syncRoot, ref string location)
        {
            exitMode = 6;
            returnState = 598;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a runtime is already chosen.
        /// </summary>
        private static void getParameterEnsureState(ref int nextState, ref int exitMode, ref int returnState, ref CodeIDEPythonComponent.setParamTypesParamsArray array, ref object syncRoot, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A set runtime gives offset 1*10 = 10 and state 544. A null runtime gives state 534.
            int hasRuntime = ((CodeIDEPythonComponent.pyRuntimeInfo == null) ? 0 : 1);
            int offset = hasRuntime * 10;
            int state = offset + 534;
            nextState = state;
        }

        /// <summary>
        /// Starts a string comparison by checking whether left is blank.
        /// </summary>
        private static bool NodeEnumeratorNoPropagateInherit(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // IsNullOrWhiteSpace is true for null, "" and whitespace-only text. Those give 1+780 =
            // 781, and any other text gives 780. Only left is checked here.
            int isBlank = (string.IsNullOrWhiteSpace(left) ? 1 : 0);
            int offset = isBlank * 1;
            int state = offset + 780;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the interpreter lock is held.
        /// </summary>
        private static void SubTypeAccessException(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gill, ref Exception error, ref Exception lastError, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Py.GILState is a reference type, so null means no lock was taken. A held lock gives
            // 213, and a null gill gives 214.
            int noLock = ((gill != null) ? 0 : 1);
            int offset = noLock * 1;
            int state = offset + 213;
            nextState = state;
        }

        /// <summary>
        /// Takes the next candidate from the enumerator and tests it against prefix.
        /// </summary>
        private static bool SynchronizationContextSave(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string prefix, ref object syncRoot, ref HashSet<string> hashSet, ref BgeSIsSecured.DecrementReferenceCountContextID matcher, ref IEnumerator<string> enumerator, ref string text, ref string candidate, ref bool found, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string current = enumerator.Current;
            text = current;
            // A match from CompatibleFrameworksMetadataEntryDefineByValTStr gives 1*2+501 = 503,
            // and a miss gives 501. The enumerator must already be positioned on an item, because
            // Current is read first.
            int state = ((matcher.CompatibleFrameworksMetadataEntryDefineByValTStr(prefix, text) ? 1 : 0) * 2) + 501;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Writes one output item to Grasshopper, then leaves with exitMode 6 and returnState 259.
        /// </summary>
        private static void DenyOnlyPrimarySidValueTuple(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref object syncRoot, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object dataItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listItem, ref Type listType, ref object listValue, ref MethodInfo getListMethod, ref object[] getListArgs, ref Py.GILState gill, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool success, ref PyTuple resultTuple, ref PyObject output, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // BrowserRefreshPropagationFlags receives the data access object with outputIndex and
            // outputItem, so both must refer to the same output slot.
            codeIDEPythonComponent.BrowserRefreshPropagationFlags(DA, outputIndex, outputItem);
            exitMode = 6;
            returnState = 259;
        }

        /// <summary>
        /// Runs when the component is added to a document and exits with exitMode 0.
        /// </summary>
        private static void MdaHelperEncodedType(ref int nextState, ref int exitMode, ref int returnState, CodeIDEPythonComponent codeIDEPythonComponent, GH_Document doc)
        {
            // The value from TargetExceptiongetBuildVersion goes into a static field, so it is
            // shared by every instance and the last component added overwrites it. It is stored
            // before AddedToDocument runs.
            CodeIDEPythonComponent.SucceededReRegisterForFinalize = codeIDEPythonComponent.TargetExceptiongetBuildVersion();
            codeIDEPythonComponent.AddedToDocument(doc);
            exitMode = 0;
        }

        /// <summary>
        /// Ends the runtime scan by disposing the path enumerator and leaving with exitMode 2. The
        /// collected runtimes stay in the ref list, since the return value is null.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ProcessorArchitectureEtwSession(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref bool includeAll, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string executable, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string version, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            enumerator.Dispose();
            exitMode = 2;
            List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Catch step: records the exception and moves to state 218.
        /// </summary>
        private static void AtangetIsSecurityTransparent(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gill, ref Exception error, ref Exception lastError, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The same exception goes into both error and lastError. lastError therefore still
            // holds the most recent failure even if error is reused afterwards.
            Exception caught = exception;
            error = caught;
            Exception current = error;
            lastError = current;
            nextState = 218;
        }

        /// <summary>
        /// Leaves with exitMode 3 and returnState 657. The null it returns carries no path.
        /// </summary>
        private static string PrecannedResourceAddRule(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<string> list, ref string path, ref string folder, ref object syncRoot, ref string entry, ref List<string>.Enumerator enumerator, ref string directory, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string text, ref string found)
        {
            exitMode = 3;
            returnState = 657;
            string result = default;
            return result;
        }

        /// <summary>
        /// Leaves with exitMode 4 and does not touch the script, scope or document variables.
        /// </summary>
        private static void RuntimeHelpersSynchronizationContextProperties(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string path, ref string code, ref Py.GILState gill, ref object syncRoot, ref object scope, ref PyModule runtimeModule, ref RhinoDoc rdoc, ref GH_Document doc, ref PyObject PathObj, ref Exception innerException, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitMode = 4;
        }

        /// <summary>
        /// Checks whether DateTimeKindSetHandleAsInvalid has a value before script setup goes on.
        /// </summary>
        private static void SetSecurityDescriptorBinaryFormIEnumerator(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string path, ref string code, ref Py.GILState gill, ref object syncRoot, ref object scope, ref PyModule runtimeModule, ref RhinoDoc rdoc, ref GH_Document doc, ref PyObject PathObj, ref Exception innerException, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A null field gives 1+460 = 461, and a set field gives 460.
            int isMissing = ((codeIDEPythonComponent.DateTimeKindSetHandleAsInvalid != null) ? 0 : 1);
            int offset = isMissing * 1;
            int state = offset + 460;
            nextState = state;
        }

        /// <summary>
        /// Branches on how the external process ended.
        /// </summary>
        private static string ResIdgetFaultCode(ref int nextState, ref int exitMode, ref int returnState, ref object syncRoot, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Exit code 0 gives 1+375 = 376, and any other code gives 375. ExitCode throws unless
            // the process has already exited, so this step must follow the wait for started.
            int succeeded = ((started.ExitCode != 0) ? 0 : 1);
            int offset = succeeded * 1;
            int state = offset + 375;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks for a runtime before an external process is launched.
        /// </summary>
        private static string ServerWellKnownEntryEventHandleIntPtr(ref int nextState, ref int exitMode, ref int returnState, ref object syncRoot, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A set pyRuntimeInfo gives 361, and a null one gives 1+361 = 362.
            int noRuntime = ((CodeIDEPythonComponent.pyRuntimeInfo != null) ? 0 : 1);
            int offset = noRuntime * 1;
            int state = offset + 361;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Copies the candidate into text, then leaves with exitMode 6 and returnState 681. The
        /// returned string is null, so the value is passed only through text.
        /// </summary>
        private static string TimeoutExceptionSTORECATEGORY(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator enumerator, ref string output, ref string line, ref string trimmed, ref string candidate, ref string text, ref string found, ref System.IDisposable disposable)
        {
            string current = candidate;
            text = current;
            exitMode = 6;
            returnState = 681;
            string result = default;
            return result;
        }

        /// <summary>
        /// Returns null with exitMode 0, which means no location was resolved.
        /// </summary>
        private static string SystemDirectoryIsolationDllName(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref uint size, ref uint length, ref IntPtr handle, ref string path, ref string fullPath, ref object syncRoot, ref string location)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Loop test for the runtime scan.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ProcessorFallbackListValidgetEnd(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref bool includeAll, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string executable, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string version, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // If MoveNext finds another path, offset is -4 and the state is 559, which handles
            // that path. When the list is used up, the state is 563.
            int hasNext = (enumerator.MoveNext() ? 1 : 0);
            int offset = hasNext * -4;
            int state = offset + 563;
            nextState = state;
            List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Checks whether a home folder was found for the runtime being built.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo LocalPushWriteLineAsync(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo existing, ref string executable, ref string home, ref Exception error, ref string message, string name, bool copy, bool needSignatures)
        {
            // A null home gives 1*2+752 = 754, and any string gives 752. An empty string still
            // counts as present here.
            int isMissing = ((home == null) ? 1 : 0);
            int offset = isMissing * 2;
            int state = offset + 752;
            nextState = state;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Loop test over the output lines matched by the regex.
        /// </summary>
        private static string GetTotalMemorygetCompilationRelaxations(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref System.Diagnostics.Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator enumerator, ref string output, ref string line, ref string trimmed, ref string candidate, ref string text, ref string found, ref System.IDisposable disposable)
        {
            // Another item gives -8+670 = 662. When the items run out, the state is 670.
            int offset = ((enumerator.MoveNext() ? 1 : 0) * -8);
            int state = offset + 670;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the component's zone text is empty, and stores a new zero-length char
        /// array in syncRoot.
        /// </summary>
        private static void IsHighSurrogateGetDeploymentProperty(ref int nextState, ref int exitMode, ref int returnState, ref object syncRoot, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string zone = codeIDEPythonComponent.TypeLibExporterFlagsgetZone;
            char[] array = new char[0];
            object obj = array;
            syncRoot = obj;
            // The comparison uses string value equality, so only a zero-length zone gives 1+35 =
            // 36. A null zone compares unequal and gives 35.
            int isEmpty = ((zone != new string(array)) ? 0 : 1);
            int offset = isEmpty * 1;
            int state = offset + 35;
            nextState = state;
        }

        /// <summary>
        /// Moves to state 462 only.
        /// </summary>
        private static void IsInitializedCustomErrorsModes(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string path, ref string code, ref Py.GILState gill, ref object syncRoot, ref object scope, ref PyModule runtimeModule, ref RhinoDoc rdoc, ref GH_Document doc, ref PyObject PathObj, ref Exception innerException, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            nextState = 462;
        }

        /// <summary>
        /// Resolves the runtime selection from ActorGetNamedDataSlot and publishes it for the other
        /// steps.
        /// </summary>
        private static void SetByIndexgetPublicOnly(ref int nextState, ref int exitMode, ref int returnState, ref CodeIDEPythonComponent.setParamTypesParamsArray array, ref object syncRoot, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // ModifierInlineValue returns the selection result, and it is kept in array so the
            // Message check below reads the same result.
            CodeIDEPythonComponent.setParamTypesParamsArray resolved = codeIDEPythonComponent.ModifierInlineValue(codeIDEPythonComponent.ActorGetNamedDataSlot);
            array = resolved;
            // Writing the static pyRuntimeInfo changes the branches other steps take when they
            // test it, including those at 92, 116, 165 and 263, for every instance.
            CodeIDEPythonComponent.pyRuntimeInfo = array.Runtime;
            // A null Message gives 1+535 = 536, and a set Message gives 535.
            int noMessage = ((array.Message != null) ? 0 : 1);
            int offset = noMessage * 1;
            int state = offset + 535;
            nextState = state;
        }

        /// <summary>
        /// Reads one member of a Python module through a dynamic call site and checks whether the
        /// next call site exists yet.
        /// </summary>
        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> RemotingServicesSerializationEntry(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> results, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gill, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object key, ref object value, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string importModule, ref string importNames, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> importedNames, ref bool hasImports, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int partStart, ref int partEnd, ref int partLength, ref int partCount, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string signature, ref string documentation, ref List<string> names, ref object dirResult, ref object item, ref object itemValue, ref object itemType, ref List<string> namespaces, ref object nsModule, ref object nsMembers, ref IEnumerator nsEnumerator, ref object nsItem, ref int nameIndex, ref string nsName, ref bool found, ref string prefix, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A dynamic call site's Target delegate takes the site itself as its first argument,
            // followed by module and key. The fetched member goes into value.
            object fetched = CodeIDEPythonComponent.Tagsencoding.EvidenceLockHolderThrowOnUnmappableCharDisabled.Target(CodeIDEPythonComponent.Tagsencoding.EvidenceLockHolderThrowOnUnmappableCharDisabled, module, key);
            value = fetched;
            // A null RemotingConfigHandlerexceptionQ field gives 72, and a set one gives 73.
            int hasSite = ((CodeIDEPythonComponent.Tagsencoding.RemotingConfigHandlerexceptionQ == null) ? 0 : 1);
            int offset = hasSite * 1;
            int state = offset + 72;
            nextState = state;
            List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Stores text as the found result, then leaves with exitMode 3 and returnState 658. The
        /// returned string is null, so callers read found.
        /// </summary>
        private static string RegistrationServicesDispatchException(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<string> list, ref string path, ref string folder, ref object syncRoot, ref string entry, ref List<string>.Enumerator enumerator, ref string directory, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string text, ref string found)
        {
            string current = text;
            found = current;
            exitMode = 3;
            returnState = 658;
            string result = default;
            return result;
        }

        /// <summary>
        /// Compares two strings without regard to case and reports the outcome through equal.
        /// </summary>
        private static bool HMACMDgetIsGlobalTypeDefToken(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // OrdinalIgnoreCase compares character codes with case folded. For example, "Numpy"
            // and "numpy" are equal, while strings that differ in any other character are not. The
            // comparison parameter is not consulted.
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = same;
            // Leaves with exitMode 3 and returnState 787. The returned bool is the default false,
            // so only equal carries the answer.
            exitMode = 3;
            returnState = 787;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves to state 191 only.
        /// </summary>
        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> ModifyDictionaryKeyEnumerator(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> results, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gill, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object key, ref object value, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string importModule, ref string importNames, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> importedNames, ref bool hasImports, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int partStart, ref int partEnd, ref int partLength, ref int partCount, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string signature, ref string documentation, ref List<string> names, ref object dirResult, ref object item, ref object itemValue, ref object itemType, ref List<string> namespaces, ref object nsModule, ref object nsMembers, ref IEnumerator nsEnumerator, ref object nsItem, ref int nameIndex, ref string nsName, ref bool found, ref string prefix, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            nextState = 191;
            List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Takes the current item from the name enumeration and checks a call-site field before it
        /// is used.
        /// </summary>
        private static bool UserProfileConfigNode(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string code, ref string name, ref HashSet<string> hashSet, ref Py.GILState gill, ref object builtins, ref object keywordModule, ref object kwlist, ref object dirResult, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string text, ref bool succeeded, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            object current = enumerator.Current;
            item = current;
            // A null GetRuntimeFieldHandleFromMetadataTokenRed field gives 323, and a set one
            // gives 324.
            int hasSite = ((CodeIDEPythonComponent.INVOCATIONFLAGSCONTAINSSTACKPOINTERSControlCHooker.GetRuntimeFieldHandleFromMetadataTokenRed == null) ? 0 : 1);
            int offset = hasSite * 1;
            int state = offset + 323;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Marks a match by setting found to true, then leaves with exitMode 3 and returnState 509.
        /// </summary>
        private static bool TokenRestrictedDeviceGroupsAsDecimal(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string prefix, ref object syncRoot, ref HashSet<string> hashSet, ref BgeSIsSecured.DecrementReferenceCountContextID matcher, ref IEnumerator<string> enumerator, ref string text, ref string candidate, ref bool found, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool matched = true;
            found = matched;
            exitMode = 3;
            returnState = 509;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Checks whether a Python executable path is configured.
        /// </summary>
        private static bool GetDeserializedTimeZoneInfoCOMException(ref int nextState, ref int exitMode, ref int returnState, CodeIDEPythonComponent codeIDEPythonComponent, CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo)
        {
            // A null, empty or whitespace PythonExe gives 1+519 = 520, and any other value gives
            // 519.
            int isBlank = (string.IsNullOrWhiteSpace(codeIDEPythonComponent.ActorGetNamedDataSlot.PythonExe) ? 1 : 0);
            int offset = isBlank * 1;
            int state = offset + 519;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the embedded Python engine has started.
        /// </summary>
        private static bool PeekCharUNICODEINTPTRSTRING(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref string code, ref string name, ref HashSet<string> hashSet, ref Py.GILState gill, ref object builtins, ref object keywordModule, ref object kwlist, ref object dirResult, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string text, ref bool succeeded, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // If PythonEngine.IsInitialized is true, the state is 314. Otherwise it is 313.
            int initialized = (PythonEngine.IsInitialized ? 1 : 0);
            int offset = initialized * 1;
            int state = offset + 313;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Decides whether the regex match enumerator must be disposed.
        /// </summary>
        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> GetTextElementEnumeratorgetStart(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> results, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gill, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object key, ref object value, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string importModule, ref string importNames, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> importedNames, ref bool hasImports, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int partStart, ref int partEnd, ref int partLength, ref int partCount, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string signature, ref string documentation, ref List<string> names, ref object dirResult, ref object item, ref object itemValue, ref object itemType, ref List<string> namespaces, ref object nsModule, ref object nsMembers, ref IEnumerator nsEnumerator, ref object nsItem, ref int nameIndex, ref string nsName, ref bool found, ref string prefix, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The as cast yields null when matchEnumerator does not implement IDisposable or is
            // null. In that case the state is 1+79 = 80, which skips disposal. Otherwise the state
            // is 79.
            IDisposable asDisposable = matchEnumerator as IDisposable;
            disposable = asDisposable;
            int notDisposable = ((disposable != null) ? 0 : 1);
            int offset = notDisposable * 1;
            int state = offset + 79;
            nextState = state;
            List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the checked path exists.
        /// </summary>
        private static void getAuthenticatedIsValidTargetType(ref int nextState, ref int exitMode, ref int returnState, ref string path, ref bool exists, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A missing path gives 1+394 = 395, and an existing one gives 394. path and message
            // are not changed here.
            int missing = ((!exists) ? 1 : 0);
            int offset = missing * 1;
            int state = offset + 394;
            nextState = state;
        }

        /// <summary>
        /// Leaves with exitMode 4 and returnState 220.
        /// </summary>
        private static void TaskCreationOptionsToBaseTransform(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gill, ref Exception error, ref Exception lastError, ref string message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitMode = 4;
            returnState = 220;
        }

        /// <summary>
        /// Stores one prepared input value in the argument array, then moves to state 235.
        /// </summary>
        private static void IUnknownSafeHandleEventChannelType(ref int nextState, ref int exitMode, ref int returnState, Exception exception, ref object syncRoot, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object dataItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listItem, ref Type listType, ref object listValue, ref MethodInfo getListMethod, ref object[] getListArgs, ref Py.GILState gill, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool success, ref PyTuple resultTuple, ref PyObject output, ref PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // arguments must already be sized to hold every input, and argumentIndex must lie
            // within it. An index past the end throws IndexOutOfRangeException.
            arguments[argumentIndex] = value;
            nextState = 235;
        }
    }
}
