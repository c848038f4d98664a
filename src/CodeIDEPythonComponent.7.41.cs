/*
 * Runs single steps of larger routines in a Grasshopper Python scripting component. Each private
 * static method reads and writes that routine's locals through ref parameters, does one small
 * piece of work, and reports what happens next through nextState, action and resumeState. The
 * steps cover several jobs: finding a Python runtime from Rhino's Python path, PATH entries and
 * platform-specific candidates; reading a script to derive parameters; lining up the component's
 * Grasshopper inputs and outputs with DeclaredMembersCultureInfo; passing data into and out of a
 * Python call; and unwrapping nested exceptions. The static pyRuntimeInfo and rhinoPyPath fields
 * are shared across steps. Branches are written as a base step plus a 0/1 flag times an offset.
 */
using Eto.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino;
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Asks TrySetResultEnumCategoryInstancesFlags for Rhino's Python path and keeps it in the
        /// caller's pythonPath local. Later steps can use that value after this step returns.
        /// </summary>
        private static PyRuntimeInfo FreeHStringByteTokenEncoding(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo primaryInfo, ref string[] lines, ref PyRuntimeInfo fallbackInfo, ref string dllPath, ref string homePath, ref string pythonPath, ref Exception caughtException, ref string version, string searchPath, bool verbose)
        {
            string rhinoPythonPath = TrySetResultEnumCategoryInstancesFlags();
            pythonPath = rhinoPythonPath;
            // A found path goes to step 522, and a null or empty one goes to step 523. An empty
            // string is treated the same as no path at all.
            nextState = 522 + (string.IsNullOrEmpty(pythonPath) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// This version-check step only tests whether info carries a DLL path. Text in
        /// PythonDllPath gives step 538, and null or empty gives 539. minimumVersion, foundVersion
        /// and versionText are left untouched here, and the returned bool is only a placeholder.
        /// </summary>
        private static bool IsArrayEnumNestedTypes(ref int nextState, ref int action, ref int resumeState, ref object lockObject, ref Version minimumVersion, ref Version foundVersion, ref string versionText, PyRuntimeInfo info)
        {
            nextState = 538 + (string.IsNullOrEmpty(info.PythonDllPath) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Opening step of the script-reading routine. It does no work and only moves on to step
        /// 168. The parameter list built by later steps lives in the result ref, so the default
        /// return value carries nothing.
        /// </summary>
        private static List<ListIsEqualOrSupersetOf> CMSSECTIONIDDIRECTORYSECTIONCOMServerImplementedClsid(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object lockObject, ref string scriptPath, ref Py.GILState gil, ref object module, ref object ast, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string line, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int count, ref object item, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string defaultValue, ref List<string> inputs, ref object argNode, ref object argName, ref object argValue, ref object returnNode, ref List<string> outputs, ref object element, ref object value, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int position, ref string text, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            nextState = 168;
            return default;
        }

        /// <summary>
        /// Loop test over the PATH-style entries. While entryIndex is inside pathEntries the flag
        /// is 1, giving 418 - 21 = 397. Once every entry is consumed it gives 418. pathEntries must
        /// already be assigned, or reading Length throws.
        /// </summary>
        private static string setOffsetLowEBCDICCodePage(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string executable, ref string path, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            nextState = 418 + (entryIndex < pathEntries.Length ? 1 : 0) * -21;
            return default;
        }

        private static void IsolatedStoragePermissionPayload(ref int nextState, ref int action, ref int resumeState, ref object lockObject, ref string message, ref setAsIntgetANSICodePage state, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Resolves runtime details for the static rhinoPyPath and caches them in the static
            // pyRuntimeInfo. Steps that read PythonHome, or test that field for null, depend on
            // this assignment having run first.
            pyRuntimeInfo = component.GetPythonRuntimeInfo(rhinoPyPath);
            nextState = 333;
        }

        /// <summary>
        /// Moves to the next Python argument and then tests it against the declared inputs list.
        /// </summary>
        private static void setOwnerGetHashFromAssemblyFileW(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object getDataResult, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref System.Reflection.MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The increment comes before the comparison, so the test is about the next argument.
            // With three inputs, argumentIndex goes from 0 to 1, 1 < 3 gives 260 - 6 = 254, and
            // looping continues. After it reaches 3, the step goes to 260.
            int nextIndex = argumentIndex + 1;
            argumentIndex = nextIndex;
            nextState = 260 + (argumentIndex < inputs.Count ? 1 : 0) * -6;
        }

        /// <summary>
        /// Ends a file search by handing back whatever is stored in found as the method's result.
        /// Action 0 is paired with an actual returned value here, unlike the steps that return
        /// default.
        /// </summary>
        private static string setCreategetApplicationManifestBytes(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string executable, ref string path, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathEntries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            string result = found;
            action = 0;
            return result;
        }

        /// <summary>
        /// Copies the current match text into the caller's result local. It then sets action 5 and
        /// records 447 as resumeState, so control can come back to step 447 once that action is
        /// handled.
        /// </summary>
        private static string thisgetUseStdAsciiRules(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object lockObject, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string line, ref string version, ref string result, ref string match, ref System.IDisposable disposable)
        {
            string current = match;
            result = current;
            action = 5;
            resumeState = 447;
            return default;
        }

        /// <summary>
        /// Starts the component's setFlagsFAggregatable task and keeps it in task so a later step
        /// can wait on it through the awaiter.
        /// </summary>
        private static bool ToDecimalStrongNameSignatureVerificationFromImage(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref int awaitState, ref object lockObject, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            Task pending = component.setFlagsFAggregatable();
            task = pending;
            // A task that has already finished goes straight to step 665. One still running adds 5
            // and goes to 670, so no waiting is set up when the work completed synchronously.
            nextState = 665 + (task.IsCompleted ? 0 : 1) * 5;
            return default;
        }

        /// <summary>
        /// Branches on whether the static PrincipalBreak.ReturnTypeGetObjectValue already holds a
        /// value. It goes to 575 when set and to 574 when null, so the null path can fill it in
        /// before it is used.
        /// </summary>
        private static bool ExternalProcessMgmtgetCurrent(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string scriptPath, ref string code, ref System.Collections.Generic.HashSet<string> modules, ref Py.GILState gil, ref object lockObject, ref object sysModule, ref object sysPath, ref object entries, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref System.IDisposable disposable, ref int index, ref string name, ref bool added, ref string directory, CodeIDEPythonComponent component)
        {
            int hasValue = PrincipalBreak.ReturnTypeGetObjectValue != null ? 1 : 0;
            nextState = 574 + hasValue * 1;
            return default;
        }

        /// <summary>
        /// Ends this routine with false and action 0, which is its negative outcome. None of the
        /// ref locals are changed.
        /// </summary>
        private static bool ResourceManagerLookingForResourceSetIsEvent(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockObject, ref string path, ref bool result, ref Exception error, string rhinoPath, CodeIDEPythonComponent component)
        {
            bool initialized = false;
            action = 0;
            return initialized;
        }

        /// <summary>
        /// Compares how many Grasshopper inputs the component has now with how many the script
        /// declares.
        /// </summary>
        private static void PerefReplicator(ref int nextState, ref int action, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param currentInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int outputDeclaredIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param currentOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // More live inputs than declared ones sends control to 191 - 2 = 189. An equal or
            // smaller count goes to 191. For example, 4 params against 3 declared gives 189.
            int tooMany = component.Params.Input.Count > inputs.Count ? 1 : 0;
            nextState = 191 + tooMany * -2;
        }

        /// <summary>
        /// Works out the Grasshopper parameter Type for the declared member at outputDeclaredIndex
        /// and stores it in outputType. outputDeclaredIndex must be a valid index into
        /// DeclaredMembersCultureInfo.
        /// </summary>
        private static void ResourceManagerAuthoritySafeHashHandle(ref int nextState, ref int action, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param currentInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int outputDeclaredIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param currentOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            Type paramType = ComRedirectionProxyEncode.GetFunctionPointerCodePageDataFileHeader(component.DeclaredMembersCultureInfo[outputDeclaredIndex].Type);
            outputType = paramType;
            // offset is 0 while outputIndex names an existing output and -1 once it runs past
            // them. The step is therefore 207 for an existing slot and 207 + 3 = 210 past the end.
            // With 2 outputs and outputIndex 2, offset is -1 and the step is 210, where a new
            // output would be needed.
            int offset = (outputIndex < component.Params.Output.Count ? 1 : 0) + -1;
            nextState = 207 + -1 * offset * 3;
        }

        /// <summary>
        /// Sets action 1 with resumeState 474 and changes no locals. The candidate list is returned
        /// through the ref, not through the default result.
        /// </summary>
        private static List<string> promiseClassInterfaceType(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> candidates, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string fullPath, string baseDirectory)
        {
            action = 1;
            resumeState = 474;
            return default;
        }

        /// <summary>
        /// Branches on whether the static BuiltInPermissionSetsFileShare.FullVersionConcurrentQueue
        /// is set. It goes to 59 when it holds a value and to 58 when it is null.
        /// </summary>
        private static List<ListIsEqualOrSupersetOf> LdnullgetUtcTicks(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object lockObject, ref string scriptPath, ref Py.GILState gil, ref object module, ref object ast, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string line, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int count, ref object item, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string defaultValue, ref List<string> inputs, ref object argNode, ref object argName, ref object argValue, ref object returnNode, ref List<string> outputs, ref object element, ref object value, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int position, ref string text, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int hasValue = BuiltInPermissionSetsFileShare.FullVersionConcurrentQueue != null ? 1 : 0;
            nextState = 58 + hasValue;
            return default;
        }

        /// <summary>
        /// Same null test on BuiltInPermissionSetsFileShare.StrongNameSignatureSizePersistKeyInCsp.
        /// It gives 117 when present and 116 when null.
        /// </summary>
        private static List<ListIsEqualOrSupersetOf> LdfldaNewarr(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object lockObject, ref string scriptPath, ref Py.GILState gil, ref object module, ref object ast, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string line, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int count, ref object item, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string defaultValue, ref List<string> inputs, ref object argNode, ref object argName, ref object argValue, ref object returnNode, ref List<string> outputs, ref object element, ref object value, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int position, ref string text, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int hasValue = BuiltInPermissionSetsFileShare.StrongNameSignatureSizePersistKeyInCsp != null ? 1 : 0;
            nextState = 116 + hasValue;
            return default;
        }

        /// <summary>
        /// Disposes the candidate enumerator before handing off with action 5. enumerator must be
        /// non-null at this point, or the Dispose call throws.
        /// </summary>
        private static List<string> HashAlgorithmICLRSurrogateEntry(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> candidates, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string fullPath, string baseDirectory)
        {
            enumerator.Dispose();
            action = 5;
            return default;
        }

        /// <summary>
        /// Gets the native handle for the current index from CommonSecurityDescriptorsetArgs and
        /// keeps it in handle.
        /// </summary>
        private static string MapToCollectionAdapterAwaitTaskContinuation(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref uint count, ref uint index, ref nint handle, ref string name, ref string path, ref object lockObject, ref string result)
        {
            nint current = CommonSecurityDescriptorsetArgs(index);
            handle = current;
            // A zero handle is treated as no entry and jumps to 352 + 8 = 360. Any other handle
            // continues at 352.
            int isEmpty = handle == System.IntPtr.Zero ? 1 : 0;
            nextState = 352 + isEmpty * 8;
            return default;
        }

        /// <summary>
        /// Starts the candidate search with a fresh, empty list, so candidates from an earlier run
        /// are never reused.
        /// </summary>
        private static List<string> CanBeCanceledListDictionaryInternal(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> candidates, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string fullPath, string baseDirectory)
        {
            List<string> list = new List<string>();
            candidates = list;
            // The platform decides the search order. Windows continues at 449, and any other OS
            // adds 8 and goes to 457.
            int notWindows = !global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0;
            nextState = 449 + notWindows * 8;
            return default;
        }

        /// <summary>
        /// Checks whether the existing output parameter at outputIndex already has exactly the
        /// wanted type: a match goes to 209, anything else to 208. GetType is compared for
        /// equality, so a derived type counts as different and is sent down the 208 path.
        /// </summary>
        private static void setFullDateTimePatternIsSystem(ref int nextState, ref int action, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param currentInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int outputDeclaredIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param currentOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            int sameType = component.Params.Output[outputIndex].GetType() == outputType ? 1 : 0;
            nextState = 208 + sameType * 1;
        }

        /// <summary>
        /// Null test on the static PrincipalBreak.setApplyToMembersArraySinglePrimitive. It gives
        /// 587 when set and 586 when null.
        /// </summary>
        private static bool ScavengeTypeToken(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string scriptPath, ref string code, ref System.Collections.Generic.HashSet<string> modules, ref Py.GILState gil, ref object lockObject, ref object sysModule, ref object sysPath, ref object entries, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref System.IDisposable disposable, ref int index, ref string name, ref bool added, ref string directory, CodeIDEPythonComponent component)
        {
            int hasValue = PrincipalBreak.setApplyToMembersArraySinglePrimitive != null ? 1 : 0;
            nextState = 586 + hasValue * 1;
            return default;
        }

        /// <summary>
        /// Kills the external process and then sets action 4 with resumeState 551. Control returns
        /// to step 551 after the action is handled.
        /// </summary>
        private static void SafeCertStoreHandlesetSignedFile(ref int nextState, ref int action, ref int resumeState, Exception pendingException, System.Diagnostics.Process process)
        {
            process.Kill();
            action = 4;
            resumeState = 551;
        }

        /// <summary>
        /// Advances a uint index over count items.
        /// </summary>
        private static string getLocalPathSafeHandle(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref uint count, ref uint index, ref nint handle, ref string name, ref string path, ref object lockObject, ref string result)
        {
            // The increment comes first, then the bounds test. With count 3, moving index from 0
            // to 1 gives 362 - 11 = 351 to handle the next item. Once index reaches 3, it goes to
            // 362.
            uint nextIndex = index + 1u;
            index = nextIndex;
            int hasMore = index < count ? 1 : 0;
            nextState = 362 + hasMore * -11;
            return default;
        }

        /// <summary>
        /// Only moves on to step 276, with no other side effects.
        /// </summary>
        private static void CallContextTraceSynchronousWorkStart(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object getDataResult, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref System.Reflection.MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            nextState = 276;
        }

        /// <summary>
        /// Takes one step down an exception chain, replacing exception with its inner exception.
        /// </summary>
        private static void SetLocalSymInfoMetadataException(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception exception, ref string message, CodeIDEPythonComponent component)
        {
            // exception must have an InnerException when this step runs, or the check that follows
            // throws a NullReferenceException.
            Exception inner = exception.InnerException;
            exception = inner;
            // A chain A -> B -> C first sets exception to B. B still has an inner, so control goes
            // to 231 - 2 = 229 to repeat. The next pass sets exception to C, which has none, so
            // control goes to 231 with the innermost error in hand.
            int hasInner = exception.InnerException != null ? 1 : 0;
            nextState = 231 + hasInner * -2;
        }

        /// <summary>
        /// Writes the script file into the component's script folder, named by its identifier, and
        /// finishes the routine with action 0.
        /// </summary>
        private static void GetFileNamesGetEncoder(ref int nextState, ref int action, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            action = 0;
        }

        /// <summary>
        /// Moves the input and output cursors forward together, so both stay in step with the
        /// declared member being visited.
        /// </summary>
        private static void TokenAccessLevelsGetRealObject(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object getDataResult, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref System.Reflection.MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            // inputIndex walks DeclaredMembersCultureInfo. While it is below the count, control
            // goes to 250 - 12 = 238 to handle the next member. Once all members are done, it goes
            // to 250.
            int hasMore = inputIndex < component.DeclaredMembersCultureInfo.Count ? 1 : 0;
            nextState = 250 + hasMore * -12;
        }

        /// <summary>
        /// Branches on whether the cached runtime has a Python home. It goes to 341 when PythonHome
        /// is null or empty and to 340 otherwise. pyRuntimeInfo must already be set by the lookup
        /// step, or this dereference throws.
        /// </summary>
        private static void RetOffsetToStringData(ref int nextState, ref int action, ref int resumeState, ref object lockObject, ref string message, ref setAsIntgetANSICodePage state, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            int noHome = string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0;
            nextState = 340 + noHome * 1;
        }

        /// <summary>
        /// Only sets action 0. None of the scope, document or Python object locals are touched.
        /// </summary>
        private static void ObjectWithMapAssemIdGetValueKind(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string code, ref string scriptPath, ref Py.GILState gil, ref object lockObject, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Releases the monitor on lockObject before the action 4 hand-off. The calling thread must
        /// own that lock, since Monitor.Exit throws a SynchronizationLockException when it does
        /// not.
        /// </summary>
        private static Task SourceDecodeHexString(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            System.Threading.Monitor.Exit(lockObject);
            action = 4;
            return default;
        }

        /// <summary>
        /// Only sets action 4. The name set, settings and enumerator locals are left as they were.
        /// </summary>
        private static bool getActivityIdgetCanRead(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref string path, ref object lockObject, ref System.Collections.Generic.HashSet<string> names, ref ExternalProcessMgmtPartialTrustVisibleAssemblies settings, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string name, ref string current, ref bool found, CodeIDEPythonComponent component)
        {
            action = 4;
            return default;
        }

        /// <summary>
        /// Sorts the declared member at inputIndex by direction. Outputs go to 239 + 9 = 248, and
        /// inputs go to 239. inputIndex must be below the count of DeclaredMembersCultureInfo.
        /// </summary>
        private static void CreatePageFileConvOvfI(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object getDataResult, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref System.Reflection.MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            nextState = 239 + (component.DeclaredMembersCultureInfo[inputIndex].IsOutput ? 1 : 0) * 9;
        }

        /// <summary>
        /// Null test on the static
        /// BuiltInPermissionSetsFileShare.getResourceTypeManifestResourcesDependencyArgumentInvalidType.
        /// It gives 147 when set and 146 when null.
        /// </summary>
        private static List<ListIsEqualOrSupersetOf> HeaderaddDesignerNamespaceResolve(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object lockObject, ref string scriptPath, ref Py.GILState gil, ref object module, ref object ast, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string line, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int count, ref object item, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string defaultValue, ref List<string> inputs, ref object argNode, ref object argName, ref object argValue, ref object returnNode, ref List<string> outputs, ref object element, ref object value, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int position, ref string text, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int hasValue = BuiltInPermissionSetsFileShare.getResourceTypeManifestResourcesDependencyArgumentInvalidType != null ? 1 : 0;
            nextState = 146 + hasValue;
            return default;
        }

        /// <summary>
        /// Only sets action 4 and changes no argument, result or exception locals.
        /// </summary>
        private static void ICspAsymmetricAlgorithmgetNeedToRevert(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object getDataResult, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object outputValue, ref Type outputType, ref object converted, ref System.Reflection.MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            action = 4;
        }

        /// <summary>
        /// Checks whether a runtime lookup is already cached in pyRuntimeInfo. It goes to 630 when
        /// cached, and to 629 when null so the lookup can still be done. The returned bool is only
        /// a placeholder.
        /// </summary>
        private static bool CodeGroupGetRanges(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockObject, ref string path, ref bool result, ref Exception error, string rhinoPath, CodeIDEPythonComponent component)
        {
            int hasInfo = pyRuntimeInfo != null ? 1 : 0;
            nextState = 629 + hasInfo;
            return default;
        }

        /// <summary>
        /// Only sets action 2. The parsed parameter list stays in the result ref rather than being
        /// returned here.
        /// </summary>
        private static List<ListIsEqualOrSupersetOf> DaylightTimeSkipSize(ref int nextState, ref int action, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object lockObject, ref string scriptPath, ref Py.GILState gil, ref object module, ref object ast, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> annotations, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string line, ref string typeHint, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int count, ref object item, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string defaultValue, ref List<string> inputs, ref object argNode, ref object argName, ref object argValue, ref object returnNode, ref List<string> outputs, ref object element, ref object value, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int position, ref string text, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            action = 2;
            return default;
        }
    }
}
