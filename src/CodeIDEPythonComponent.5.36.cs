/*
 * Each private static method runs one small step of a larger state machine that parses a Python
 * script's parameter header, rebuilds the component's Grasshopper inputs, binds inputs for a
 * Python call and locates a Python runtime DLL. Every method receives its working variables by
 * ref, so whatever one step writes (enumerators, lists, indices, the GIL handle) is what the next
 * step sees. A step passes control on by writing the id of the following step into state, or by
 * setting nextState and step while leaving state as it was. Branches use the pattern (condition ?
 * 1 : 0) * delta + base, so a true condition shifts base by delta and a false one leaves base.
 * Every method with a return type returns default except GetStringSpinCount, so control rides on
 * the ref state and not on return values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the line enumerator one element and picks the next state; it does not read
        /// Current or write line.
        /// </summary>
        private static string GetCOMIUnknownGetIDispatchForObjectInContext(ref int state, ref int nextState, ref int step, Exception error, ref List<string> lines, ref string text, ref string line, ref object current, ref string trimmed, ref List<string>.Enumerator linesEnumerator, ref string part, ref string[] parts, ref int partIndex, ref string key, ref IEnumerator<string> keyEnumerator, ref string value, ref IEnumerator<string> valueEnumerator, ref string result, ref string fallback)
        {
            // List<string>.Enumerator is a struct, and it is passed by ref so that MoveNext moves
            // the caller's copy. Another element gives 1 * -24 + 419 = 395; an exhausted list
            // gives 419.
            int next = (linesEnumerator.MoveNext() ? 1 : 0) * -24 + 419;
            state = next;
            // The null string returned here carries no result; the state written above decides
            // what runs next.
            return default;
        }

        /// <summary>
        /// Leaves state untouched and writes the pair nextState = 5, step = 308.
        /// </summary>
        private static void EnforceLegacyJapaneseDateParsinggetEscapedCodeBase(ref int state, ref int nextState, ref int step, Exception error, ref List<PyObject> pyObjects, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object item, ref object managed, PyObject sequence, IGH_DataAccess DA, int index)
        {
            nextState = 5;
            step = 308;
        }

        /// <summary>
        /// Prepares conversion of a Python sequence by choosing one element type and setting up an
        /// empty result list and an enumerator.
        /// </summary>
        private static void GetTextElementEnumeratorIEnumSTOREASSEMBLY(ref int state, ref int nextState, ref int step, Exception error, ref List<PyObject> pyObjects, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object item, ref object managed, PyObject sequence, IGH_DataAccess DA, int index)
        {
            // Indexes the first item, so pyObjects must hold at least one element before this
            // step; an empty list throws ArgumentOutOfRangeException.
            var pyObject = pyObjects[0].AsManagedObject(typeof(object));
            // Only the first item decides the type, and later items are not checked here. If that
            // item converts to null, the type falls back to object.
            elementType = pyObject?.GetType() ?? typeof(object);
            converted = new List<object>();
            // ToList copies the list, so the enumerator walks that copy and stays valid if
            // pyObjects is changed later.
            pyEnumerator = pyObjects.ToList().GetEnumerator();
            // Jumps to state 303 on every call, with no branch.
            state = 303;
        }

        /// <summary>
        /// Compares the component's current output parameters with the parsed output list to choose
        /// the next state.
        /// </summary>
        private static void GetPublicKeyCurrentUser(ref int state, ref int nextState, ref int step, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param input, ref IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param output, ref IGH_Param existingOutput, ref object tag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // More existing outputs than parsed ones gives 1 * -2 + 194 = 192; equal or fewer
            // gives 194. For example, 3 outputs on the component and 2 parsed gives 192.
            int str2 = (codeIDEPythonComponent.Params.Output.Count > outputParams.Count ? 1 : 0) * -2 + 194;
            state = str2;
        }

        /// <summary>
        /// Branches on whether a static member of LIBFLAGSGetStringAndRelease is set.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ParsedMonthNamePrint(ref int state, ref int nextState, ref int step, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref string text, ref string[] lines, ref object lineObject, ref string line, ref Py.GILState gil, ref object module, ref object scope, ref object pyParams, ref System.Collections.IEnumerator paramEnumerator, ref object pyParam, ref object pyParamName, ref string name, ref Dictionary<string, (string, string)> inputs, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string inputName, ref string inputType, ref string inputAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputs, ref bool isOutput, ref string[] outputLines, ref int outputIndex, ref string outputLine, ref Match match, ref int accessIndex, ref int typeIndex, ref int nameIndex, ref int optionalIndex, ref object pyDefault, ref string description, ref string typeHint, ref bool isOptional, ref string access, ref string typeName, ref List<string> names, ref object pyName, ref object pyType, ref object pyDescription, ref object current, ref List<string> descriptions, ref object pyAccess, ref object pyOptional, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A non-null MediaPlayStartNoGCRegionStatus gives 102; null gives 101.
            int num = ((CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus != null) ? 1 : 0) * 1 + 101;
            state = num;

            return default;
        }

        /// <summary>
        /// Starts the resolve task and picks a state depending on whether that task has already
        /// finished.
        /// </summary>
        private static bool DirectoryNotFoundExceptionCryptAcquireContextFlags(ref int state, ref int nextState, ref int step, Exception error, ref int retry, ref object tag, ref Task loadTask, ref TaskAwaiter loadAwaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyComponent, ref Exception loadError, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // The task is stored in loadTask, and TaskAwaiter is among the ref parameters, so a
            // later step can await the same task object.
            Task resolveTask = component.getResolvedAssembliesGetValue();
            loadTask = resolveTask;
            // A task still running gives 1 * 5 + 665 = 670; a task already completed gives 665.
            // These two routes separate a pending task from a finished one.
            int v0 = (!loadTask.IsCompleted ? 1 : 0) * 5 + 665;
            state = v0;
            return default;
        }

        /// <summary>
        /// Writes only nextState = 3, leaving state and step as they were.
        /// </summary>
        private static string GetInternalAppIdCModReqd(ref int state, ref int nextState, ref int step, Exception error, ref List<string> lines, ref string text, ref string line, ref object current, ref string trimmed, ref List<string>.Enumerator linesEnumerator, ref string part, ref string[] parts, ref int partIndex, ref string key, ref IEnumerator<string> keyEnumerator, ref string value, ref IEnumerator<string> valueEnumerator, ref string result, ref string fallback)
        {
            nextState = 3;
            return default;
        }

        /// <summary>
        /// Branches on whether the Python engine has been started.
        /// </summary>
        private static void getStoreLocationIsSddlConversionSupported(ref int state, ref int nextState, ref int step, ref object tag, ref string text, ref ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // An initialized engine gives 1 * 6 + 338 = 344; otherwise 338.
            int result = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 338;
            state = result;
        }

        private static void InvalidCallIsRunning(ref int state, ref int nextState, ref int step, Exception error, ref object tag, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object converted, ref MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int resultIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Sets only nextState = 3, with state unchanged.
            nextState = 3;
        }

        /// <summary>
        /// Ends a walk over paths by releasing its enumerator.
        /// </summary>
        private static List<string> UrlAttributeModulus(ref int state, ref int nextState, ref int step, Exception error, ref List<string> paths, ref object tag, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, string root)
        {
            // The IEnumerator<string> is disposed here, so later steps must not call MoveNext or
            // read Current on it.
            pathEnumerator.Dispose();
            nextState = 3;

            return default;
        }

        /// <summary>
        /// One pass of the loop that copies each input value into the Python keyword dictionary.
        /// </summary>
        private static void CoClassRefreshed(ref int state, ref int nextState, ref int step, Exception error, ref object tag, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object converted, ref MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int resultIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // inputParams and inputValues are read at the same argIndex, so they must line up one
            // to one and be at least as long. ToPython wraps the managed value. Two inputs with
            // the same name leave only the later value, because SetItem overwrites the dictionary
            // key.
            locals.SetItem(inputParams[argIndex].Name, inputValues[argIndex].ToPython());
            argIndex++;
            // If inputs remain, the result is 1 * -6 + 260 = 254, which repeats the loop;
            // otherwise it is 260. With 3 inputs, argIndex reaching 2 gives 254, and reaching 3
            // gives 260.
            int v = (argIndex < inputParams.Count ? 1 : 0) * -6 + 260;
            state = v;
        }

        /// <summary>
        /// Prepares the script and stores the parsed parameter list on the component before
        /// checking the engine.
        /// </summary>
        private static void RuntimeArgumentHandleCATEGORY(ref int state, ref int nextState, ref int step, Exception error, ref string moduleText, ref string moduleName, ref Py.GILState pythonGilState, ref object pyModule, ref object pyScope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject pyComponent, ref Exception earlyError, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            // The list stored here supplies the Name, Description, Access, IsOptional and Type
            // values that IsCOMObjectCMSSECTIONIDFILEASSOCIATIONSECTION and
            // OnValueChangedGetSubKeyNames read by paramIndex.
            component.FromFileTimeUtcRSAPKCSSignatureDescription = component.ParseScriptParams();

            // An initialized engine gives 648; otherwise 647.
            int xorResult = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 647;
            state = xorResult;
        }

        private static void TaggetIsEnum(ref int state, ref int nextState, ref int step, Exception error, ref string moduleText, ref string moduleName, ref Py.GILState pythonGilState, ref object pyModule, ref object pyScope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject pyComponent, ref Exception earlyError, CodeIDEPythonComponent component)
        {
            // Py.GIL acquires the Python global interpreter lock, and the returned GILState
            // releases it when disposed. Storing it in pythonGilState keeps that handle for the
            // step that ends the Python work.
            Py.GILState gil2 = Py.GIL();
            pythonGilState = gil2;
            state = 653;
        }

        private static PyRuntimeInfo CspAlgorithmTypeDomainManager(ref int state, ref int nextState, ref int step, Exception error, ref object tag, ref Process process, ref string raw, ref string path, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string dllPath, ref string homePath, ref string embeddedDllPath, ref Exception innerError, ref string message, string pythonVersion, bool verbose)
        {
            // Records the located DLL path on info, then jumps to state 519.
            info.PythonDllPath = dllPath;
            state = 519;

            return default;
        }

        /// <summary>
        /// Replaces the input at inputIndex with a fresh parameter of inputType that carries the
        /// parsed metadata for paramIndex.
        /// </summary>
        private static void IsCOMObjectCMSSECTIONIDFILEASSOCIATIONSECTION(ref int state, ref int nextState, ref int step, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param input, ref IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param output, ref IGH_Param existingOutput, ref object tag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The old parameter is removed before the new one is registered at the same index, so
            // the input count is unchanged and the new parameter takes the old one's slot.
            codeIDEPythonComponent.Params.UnregisterInputParameter(codeIDEPythonComponent.Params.Input[inputIndex], true);

            // inputType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise CreateInstance throws, or the cast throws InvalidCastException.
            IGH_Param inputToRegister = (IGH_Param)Activator.CreateInstance(inputType);
            input = inputToRegister;
            // Name and NickName both get the parsed name, so the parameter shows the same label
            // whichever display mode is used.
            input.Name = codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Name;
            input.NickName = codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Name;
            input.Description = codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Description;
            input.Access = codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Access;
            input.Optional = codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].IsOptional;
            // Registering at inputIndex rather than appending keeps the parameter order matched to
            // the parsed order.
            codeIDEPythonComponent.Params.RegisterInputParam(input, inputIndex);
            state = 201;
        }

        /// <summary>
        /// Resets the version text to empty and then branches on the process bitness.
        /// </summary>
        private static bool EnabledgetIsImport(ref int state, ref int nextState, ref int step, ref object buffer, ref Version minVersion, ref Version foundVersion, ref string versionText, PyRuntimeInfo info)
        {
            // A zero-length char array makes versionText the empty string.
            char[] chars = new char[0];
            buffer = chars;
            versionText = new string(chars);

            // A 64-bit process gives 528; a 32-bit process gives 527.
            int result = (Environment.Is64BitProcess ? 1 : 0) * 1 + 527;
            state = result;

            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> InitialCountwrittenSoFar(ref int state, ref int nextState, ref int step, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref string text, ref string[] lines, ref object lineObject, ref string line, ref Py.GILState gil, ref object module, ref object scope, ref object pyParams, ref System.Collections.IEnumerator paramEnumerator, ref object pyParam, ref object pyParamName, ref string name, ref Dictionary<string, (string, string)> inputs, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string inputName, ref string inputType, ref string inputAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputs, ref bool isOutput, ref string[] outputLines, ref int outputIndex, ref string outputLine, ref Match match, ref int accessIndex, ref int typeIndex, ref int nameIndex, ref int optionalIndex, ref object pyDefault, ref string description, ref string typeHint, ref bool isOptional, ref string access, ref string typeName, ref List<string> names, ref object pyName, ref object pyType, ref object pyDescription, ref object current, ref List<string> descriptions, ref object pyAccess, ref object pyOptional, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Hands control on through the pair nextState = 5, step = 69.
            nextState = 5;
            step = 69;
            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> SaltOSVERSIONINFOEX(ref int state, ref int nextState, ref int step, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref string text, ref string[] lines, ref object lineObject, ref string line, ref Py.GILState gil, ref object module, ref object scope, ref object pyParams, ref System.Collections.IEnumerator paramEnumerator, ref object pyParam, ref object pyParamName, ref string name, ref Dictionary<string, (string, string)> inputs, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string inputName, ref string inputType, ref string inputAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputs, ref bool isOutput, ref string[] outputLines, ref int outputIndex, ref string outputLine, ref Match match, ref int accessIndex, ref int typeIndex, ref int nameIndex, ref int optionalIndex, ref object pyDefault, ref string description, ref string typeHint, ref bool isOptional, ref string access, ref string typeName, ref List<string> names, ref object pyName, ref object pyType, ref object pyDescription, ref object current, ref List<string> descriptions, ref object pyAccess, ref object pyOptional, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A repeated output name in the header overwrites the earlier entry; groups 1 to 3 are
            // the name, type and access of the output.
            outputs[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Moves to the next header line that describes an output.
            outputIndex++;
            // If lines remain, the result is 1 * -7 + 77 = 70; otherwise it is 77. For two output
            // lines, the first pass gives 70 and the second gives 77.
            state = (outputIndex < outputLines.Length ? 1 : 0) * -7 + 77;
            return default;
        }

        /// <summary>
        /// Works out the Grasshopper parameter type for the parsed entry at paramIndex, then checks
        /// whether inputIndex points at an existing input.
        /// </summary>
        private static void OnValueChangedGetSubKeyNames(ref int state, ref int nextState, ref int step, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param input, ref IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param output, ref IGH_Param existingOutput, ref object tag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The Type computed here is the one that IsCOMObjectCMSSECTIONIDFILEASSOCIATIONSECTION
            // later instantiates with Activator.CreateInstance.
            inputType = Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment.getCOMRedirectionSectionHostPolicyLevel.SystemThreadingSpinLockDebugViewEventAttribute(codeIDEPythonComponent.FromFileTimeUtcRSAPKCSSignatureDescription[paramIndex].Type);

            // An index inside the current inputs gives 197; an index past the end gives 0 * ...
            // then 1 * 3 + 197 = 200. For example, with 2 inputs, inputIndex 1 gives 197 and
            // inputIndex 2 gives 200.
            int result = (inputIndex < codeIDEPythonComponent.Params.Input.Count ? 0 : 1) * 3 + 197;
            state = result;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> KeyDerivationFunctionSafeCspHandle(ref int state, ref int nextState, ref int step, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref string text, ref string[] lines, ref object lineObject, ref string line, ref Py.GILState gil, ref object module, ref object scope, ref object pyParams, ref System.Collections.IEnumerator paramEnumerator, ref object pyParam, ref object pyParamName, ref string name, ref Dictionary<string, (string, string)> inputs, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string inputName, ref string inputType, ref string inputAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputs, ref bool isOutput, ref string[] outputLines, ref int outputIndex, ref string outputLine, ref Match match, ref int accessIndex, ref int typeIndex, ref int nameIndex, ref int optionalIndex, ref object pyDefault, ref string description, ref string typeHint, ref bool isOptional, ref string access, ref string typeName, ref List<string> names, ref object pyName, ref object pyType, ref object pyDescription, ref object current, ref List<string> descriptions, ref object pyAccess, ref object pyOptional, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // MatchCollection's enumerator is non-generic, so Current is an object and must be
            // cast to Match to be used. Reading it is valid only after a MoveNext that returned
            // true.
            object entry = matchEnumerator.Current;
            current = entry;
            // A non-null FromBinaryDisconnect gives 126; null gives 125.
            int result = (CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.FromBinaryDisconnect != null ? 1 : 0) * 1 + 125;
            state = result;

            return default;
        }

        private static bool IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSStoreOperationUnpinDeployment(ref int state, ref int nextState, ref int step, Exception error, ref string venvPath, ref string sitePackages, ref HashSet<string> knownPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object site, ref object entries, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref System.Collections.IEnumerator pathEnumerator, ref object pathItem, ref string pathText, ref IDisposable disposable, ref int count, ref string normalized, ref bool added, ref string message, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 562; otherwise 561.
            int result = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 561;
            state = result;

            return default;
        }

        /// <summary>
        /// Returns the collected paths as the result of the walk and sets nextState = 0.
        /// </summary>
        private static List<string> GetStringSpinCount(ref int state, ref int nextState, ref int step, Exception error, ref List<string> paths, ref object tag, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, string root)
        {
            // This is the one step in this class whose return value is not default.
            List<string> returnValue = paths;
            nextState = 0;
            return returnValue;
        }

        private static PyRuntimeInfo IEnumerableIsValidText(ref int state, ref int nextState, ref int step, Exception error, ref bool isValid, ref List<string> candidates, ref string candidate, ref object tag, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string> roots, ref List<string> searchDirs, ref IEnumerator<string> dirEnumerator, ref string dir, ref string dllPath, ref PyRuntimeInfo found, ref string homePath, ref PyRuntimeInfo fallback, string version, CodeIDEPythonComponent component)
        {
            // Appends without checking for duplicates, so the same candidate can appear more than
            // once.
            candidates.Add(candidate);

            // Add has just run, so Count is at least one here and the expression evaluates to 1 *
            // 5 + 483 = 488.
            int result = (candidates.Count != 0 ? 1 : 0) * 5 + 483;
            state = result;
            return default;
        }

        private static string CopyToAsyncInternaldRawEvidenceEnumerator(ref int state, ref int nextState, ref int step, Exception error, ref Process validateProcess, ref object tag, ref Regex regex, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string fileName, ref string directory, ref string version, ref string dllName, ref IDisposable disposable)
        {
            // Process implements IDisposable. The reference is kept in validateProcess, so
            // releasing it falls to whichever step holds it last.
            var currentProcess = Process.GetCurrentProcess();
            validateProcess = currentProcess;

            // Jumps to state 426 on every call.
            state = 426;

            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CancellationCallbackInfoManifestFlags(ref int state, ref int nextState, ref int step, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref string text, ref string[] lines, ref object lineObject, ref string line, ref Py.GILState gil, ref object module, ref object scope, ref object pyParams, ref System.Collections.IEnumerator paramEnumerator, ref object pyParam, ref object pyParamName, ref string name, ref Dictionary<string, (string, string)> inputs, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string inputName, ref string inputType, ref string inputAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputs, ref bool isOutput, ref string[] outputLines, ref int outputIndex, ref string outputLine, ref Match match, ref int accessIndex, ref int typeIndex, ref int nameIndex, ref int optionalIndex, ref object pyDefault, ref string description, ref string typeHint, ref bool isOptional, ref string access, ref string typeName, ref List<string> names, ref object pyName, ref object pyType, ref object pyDescription, ref object current, ref List<string> descriptions, ref object pyAccess, ref object pyOptional, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int count, ref string label, ref bool hasDefault, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Hands control on through the pair nextState = 5, step = 173.
            nextState = 5;
            step = 173;

            return default;
        }

        private static void TotalHoursGetLength(ref int state, ref int nextState, ref int step, Exception error, ref object tag, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParams, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParams, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object converted, ref MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int resultIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Runs just before Invoke so that any refresh it makes is in place for the call.
            codeIDEPythonComponent.UpdateCacheScriptObject();
            // PyObject.Invoke takes a positional tuple and a keyword dictionary, so the inputs
            // that CoClassRefreshed placed in locals arrive as keyword arguments named after the
            // inputs. The cast throws if the stored object is not a PyObject.
            PyObject invokeResult = ((PyObject)codeIDEPythonComponent.IRuntimeFieldInfoControlPolicy).Invoke(callArgs, locals);
            result = invokeResult;
            // More than one output gives 264; one or none gives 1 * 10 + 264 = 274. For example, 2
            // outputs gives 264 and 1 output gives 274.
            state = (outputParams.Count > 1 ? 0 : 1) * 10 + 264;
        }

        private static void POLICYSETDEFAULTQUOTALIMITSCurrentThreadActivityId(ref int state, ref int nextState, ref int step, Exception error, ref Task initTask, ref object tag, ref TaskAwaiter initAwaiter, ref Py.GILState pythonGilState, ref Exception earlyError, ref Exception earlyError2, ref string message, CodeIDEPythonComponent component)
        {
            // BeforeSolveInstance runs first, and only then is the runtime info checked.
            component.BeforeSolveInstance();

            // pyRuntimeInfo already set gives 233; a null pyRuntimeInfo gives 234.
            int result = (pyRuntimeInfo != null ? 0 : 1) * 1 + 233;
            state = result;
        }

        /// <summary>
        /// Records the embedded runtime's DLL as the one to use and marks info accordingly.
        /// </summary>
        private static PyRuntimeInfo EnvoyInfoEnqueue(ref int state, ref int nextState, ref int step, Exception error, ref object tag, ref Process process, ref string raw, ref string path, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string dllPath, ref string homePath, ref string embeddedDllPath, ref Exception innerError, ref string message, string pythonVersion, bool verbose)
        {
            info.PythonDllPath = embeddedDllPath;
            // IsEmbedded is set together with the path, so info describes the embedded runtime.
            info.IsEmbedded = true;

            PyRuntimeInfo info4 = info;
            // The completed info is placed in result, the ref slot where the runtime lookup
            // collects its outcome.
            result = info4;

            // Hands control on through the pair nextState = 4, step = 525.
            nextState = 4;
            step = 525;

            return default;
        }
    }
}
