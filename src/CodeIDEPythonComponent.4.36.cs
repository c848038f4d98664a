/*
 * These static methods are single steps of a resumable state machine behind a Grasshopper
 * component that runs Python: locating an interpreter, reading its runtime details, parsing
 * versions, building input parameters, replaying runtime messages and walking enumerators. Each
 * step receives the working variables by reference, does a small piece of work, then writes the
 * number of the next step into nextState, or sets exitCode to end the run, sometimes with
 * resumeState. Because the variables are shared by ref, an index, enumerator or info object
 * written in one step is what later steps read. Two-way branches are written as (condition ? 0 :
 * 1) * k + base, which selects base or base + k; loops increment a counter, test it, and use a
 * negative multiplier to jump back to the loop body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.src;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the message-replay sequence by calling the component's post-solve hook
        /// (GH_Component.AfterSolveInstance), then sets exitCode to 0. The enumerator, message and
        /// exception arguments are not read here.
        /// </summary>
        private static void HostProtectionResourceappendNewLine(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {

            component.AfterSolveInstance();

            exitCode = 0;
        }

        /// <summary>
        /// Cleanup step for the process-based lookup: disposes the Process and finishes with
        /// exitCode 3 and a null string. Dispose is called without a null check, so process must
        /// have been created before this step is reached; otherwise a NullReferenceException is
        /// thrown before exitCode is set.
        /// </summary>
        private static string DomainManagergetNextActivator(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Process process, ref object pendingObject, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string matchText, ref string result, ref IDisposable disposable)
        {

            process.Dispose();
            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Chooses the next step by whether a GIL state is held. For example, a non-null gil gives
        /// 0 * 1 + 225 = 225, and a null gil gives 1 * 1 + 225 = 226.
        /// </summary>
        private static void TAIWANLUNISOLARGetNextAssembly(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Task task, ref object pendingObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caughtException, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {

            nextState = (gil != null ? 0 : 1) * 1 + 225;
        }

        /// <summary>
        /// Branches on hasDefinitions and returns a null list, so the outcome is carried only in
        /// nextState. When definitions were found, 0 * 2 + 73 = 73; when none were found, 1 * 2 +
        /// 73 = 75.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> SingleCallIArraySortHelper(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            nextState = (hasDefinitions ? 0 : 1) * 2 + 73;

            return default;
        }

        /// <summary>
        /// Turns the split output fields into a PyRuntimeInfo for the given executable, then
        /// branches on whether a DLL path was reported.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CurrentThreadRequiresSecurityContextCaptureAPPXFLAGSAPICHECK(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object pendingObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo cachedInfo, ref string[] fields, ref PyRuntimeInfo info, ref string dllPath, ref string versionDll, ref string foundPath, ref Exception caughtException, ref string message, string pythonExe, bool forceRefresh)
        {

            // fields needs at least nine entries (indexes 0 and 2 to 8; index 1 is not read here).
            // A shorter array throws IndexOutOfRangeException, and a null entry throws on Trim.
            info = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = fields[0].Trim(),
                PythonLib = fields[2].Trim(),
                PythonDllPath = fields[3].Trim(),
                PythonVersion = fields[4].Trim(),
                VersionDll = fields[5].Trim(),
                SysPath = fields[6].Trim(),
                Architecture = fields[7].Trim(),
                OpenSslVersion = fields[8].Trim()
            };


            // An empty or null PythonDllPath gives 0 * 8 + 511 = 511. A present path gives 1 * 8 +
            // 511 = 519.
            nextState = (string.IsNullOrEmpty(info.PythonDllPath) ? 0 : 1) * 8 + 511;
            return default;
        }

        /// <summary>
        /// Releases the shared disposable and finishes the definition-parsing machine with exitCode
        /// 3 and a null list. disposable must be non-null when this step runs.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> IEnumVARIANTSetMethod(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            disposable.Dispose();

            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Moves straight to step 464 without touching paths or input. The list is returned by
        /// whichever step later ends the machine.
        /// </summary>
        private static List<string> getPathlpvardesc(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> paths, ref object pendingObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string normalized, string input)
        {

            nextState = 464;
            return default;
        }

        /// <summary>
        /// Sets exitCode 5 together with resumeState 377 and leaves nextState unchanged, so the
        /// state to continue from is recorded separately from the exit signal.
        /// </summary>
        private static string SinkProviderDatagetCompletion(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Process process, ref object pendingObject, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string matchText, ref string result, ref IDisposable disposable)
        {

            exitCode = 5;
            resumeState = 377;
            return default;
        }

        /// <summary>
        /// Prepares two unsigned counters before step 361. size takes the value from
        /// getInArgsInfo(), and written is reset to 0 so it does not carry a value from an earlier
        /// run.
        /// </summary>
        private static string opGreaterThanOrEqualDomainSpecificRemotingData(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref uint size, ref uint written, ref nint buffer, ref string text, ref string result, ref object pendingObject, ref string path)
        {

            var ret = getInArgsInfo();
            size = ret;
            var ret2 = 0u;
            written = ret2;
            nextState = 361;
            return default;
        }

        /// <summary>
        /// Jumps unconditionally to step 652. None of the code, scope or document arguments are
        /// touched.
        /// </summary>
        private static void WindowWidthsetAsUint(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref string scriptPath, ref Py.GILState gil, ref object pendingObject, ref object scope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyScope, ref Exception caughtException, CodeIDEPythonComponent component)
        {

            nextState = 652;
        }

        /// <summary>
        /// Finishes the module-check machine with exitCode 3 and a false result, regardless of the
        /// module set or the changed flag.
        /// </summary>
        private static bool getFeedbackSizegetAvailableFreeSpace(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref object pendingObject, ref HashSet<string> modules, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction analyzer, ref IEnumerator<string> moduleEnumerator, ref string module, ref string missing, ref bool changed, CodeIDEPythonComponent component)
        {

            var ret = false;


            exitCode = 3;
            return ret;
        }

        /// <summary>
        /// Tests the static task EnableDelegationResolveSystemPolicy, not the task passed by ref.
        /// Task.IsFaulted is true only when the task ended with an unhandled exception, which gives
        /// 316; any other state gives 317.
        /// </summary>
        private static Task StructuralComparerTryDequeueIf(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object pendingObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {

            nextState = (EnableDelegationResolveSystemPolicy.IsFaulted ? 0 : 1) * 1 + 316;
            return default;
        }

        /// <summary>
        /// One iteration of replaying stored runtime messages onto the component. messageEnumerator
        /// is a struct List enumerator, so it is passed by ref so that MoveNext's advance persists
        /// between steps.
        /// </summary>
        private static void ArgsInlineServerCallback(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {

            // Current is read before MoveNext, so an earlier step must already have advanced the
            // enumerator onto a valid element.
            var msg = messageEnumerator.Current;
            message = msg;
            // Item1 is the message level (error, warning and so on) and Item2 is the text shown on
            // the component.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // If another message exists, 1 * -2 + 296 = 294 loops back to this step's state;
            // otherwise 0 * -2 + 296 = 296 leaves the loop.
            nextState = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 296;
        }

        /// <summary>
        /// Returns the shared result dictionary and marks completion with exitCode 0.
        /// </summary>
        private static Dictionary<string, object> getDaylightTransitionEndLCID(ref int nextState, ref int exitCode, ref int resumeState, ref Dictionary<string, object> result, ref object pendingObject)
        {

            // The null-forgiving operator on the return only silences nullable warnings; a null
            // result is still returned as null.
            Dictionary<string, object> gg = result;
            exitCode = 0;
            return gg!;
        }

        /// <summary>
        /// Branches on whether the interpreter's reported version string parses. The parsed value
        /// is left in version for later comparison with minimumVersion.
        /// </summary>
        private static bool ResolveSystemPolicyNativeVersionInfo(ref int nextState, ref int exitCode, ref int resumeState, ref object pendingObject, ref Version version, ref Version minimumVersion, ref string message, PyRuntimeInfo info)
        {

            // Version.TryParse needs at least major.minor. "3.11.4" parses and gives 0 * 2 + 531 =
            // 531, while "3", an empty string or null fails and gives 533.
            nextState = (Version.TryParse(info.PythonVersion, out version) ? 0 : 1) * 2 + 531;
            return default;
        }

        /// <summary>
        /// Applies the cached runtime info to the embedded engine before choosing how to handle
        /// sys.path.
        /// </summary>
        private static void PROCESSORIDARRAYIsNeutralCulture(ref int nextState, ref int exitCode, ref int resumeState, ref object pendingObject, ref string sysPath, ref ReasonSafeBuffer settings, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {

            // Reads the static pyRuntimeInfo, not a parameter, so that field must already be
            // filled. In pythonnet, PythonHome must be set before the engine initializes to take
            // effect.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;

            // An empty SysPath gives 1 * 1 + 342 = 343, a non-empty one gives 342. The condition
            // is inverted relative to most steps here, so the non-empty case takes the base state.
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
        }

        /// <summary>
        /// Takes the current definition entry and checks whether a static field on
        /// LIBFLAGSGetStringAndRelease has been set yet.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ExitSoapAssert(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            // The non-generic IEnumerator yields object, so current is untyped until a later step
            // converts it.
            current = entryEnumerator.Current;

            // A null field gives 143, which is taken when it has not been assigned yet; a non-null
            // field skips to 144.
            nextState = (LIBFLAGSGetStringAndRelease.getAreAccessRulesCanonicalOverlapped == null ? 0 : 1) * 1 + 143;
            return default;
        }

        /// <summary>
        /// One pass of the loop over module keys, feeding each key into the module set.
        /// </summary>
        private static bool CompletionNotificationIFormatterConverter(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object pendingObject, ref object sysModules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent component)
        {

            // The current key is passed along with the module set.
            entry = keyEnumerator.Current?.ToString();
            // keyEnumerator.Current?.ToString() yields null for a null key, so entry may be null
            // when passed on.
            UnalignedFormatJapaneseFirstYearAsANumber(modules, entry);
            // If MoveNext finds another key, 1 * -27 + 597 = 570 repeats the loop; at the end of
            // the keys, 597 continues.
            nextState = (keyEnumerator.MoveNext() ? 1 : 0) * -27 + 597;
            return default;
        }

        /// <summary>
        /// Converts the current entry through a delegate stored on a static holder, then checks a
        /// second static field.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> GetLocalVarSigHelperCompoundAce(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            // The Target delegate is invoked with its own holder as the first argument and current
            // as the second. The result is stored in converted for later steps.
            converted = LIBFLAGSGetStringAndRelease.getUnmanagedCodeStoreOperationInstallDeployment.Target.Invoke(LIBFLAGSGetStringAndRelease.getUnmanagedCodeStoreOperationInstallDeployment, current);

            // If the second field is still null, the next step is 148; otherwise it is 149.
            nextState = (LIBFLAGSGetStringAndRelease.getMessageNeutralResourcesLanguageAttribute == null ? 0 : 1) * 1 + 148;
            return default;
        }

        /// <summary>
        /// Advances the scan over PATH entries while searching for the interpreter.
        /// </summary>
        private static PyRuntimeInfo HeaderNamespacegetPublicKeyToken(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool found, ref List<string> candidates, ref string candidatePath, ref object pendingObject, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidate, ref List<string> searchDirs, ref List<string> exeNames, ref IEnumerator<string> candidateEnumerator, ref string candidateName, ref string fullPath, ref PyRuntimeInfo info, ref string cachedPath, ref PyRuntimeInfo result, string pythonExe, CodeIDEPythonComponent component)
        {

            // The index is incremented before the bound test, so with three entries the indexes 0,
            // 1 and 2 are visited and the loop exits when pathIndex reaches 3.
            pathIndex++;

            // While entries remain, 1 * -4 + 488 = 484 returns to the loop body; once exhausted,
            // 488 continues.
            nextState = (pathIndex < pathEntries.Length ? 1 : 0) * -4 + 488;
            return default;
        }

        /// <summary>
        /// Loop test for creating output parameters. While outputIndex &lt; outputs.Count, 1 * -9 +
        /// 214 = 205 runs the body; afterwards 214 continues.
        /// </summary>
        private static void CreateWrapperOfTypeHostAssemblyEvidence(ref int nextState, ref int exitCode, ref int resumeState, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param inputParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, ref object pendingObject, CodeIDEPythonComponent component)
        {

            nextState = (outputIndex < outputs.Count ? 1 : 0) * -9 + 214;
        }

        /// <summary>
        /// Creates one Grasshopper input parameter from the entry at inputIndex and registers it on
        /// the component, then advances the loop.
        /// </summary>
        private static void SEPTimeIsSecurityTransparent(ref int nextState, ref int exitCode, ref int resumeState, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param inputParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, ref object pendingObject, CodeIDEPythonComponent component)
        {

            // inputType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise, Activator.CreateInstance or the cast throws.
            inputParam = (IGH_Param)Activator.CreateInstance(inputType!)!;
            // Name and NickName both take the same entry Name, so the label on the canvas matches
            // the full name.
            inputParam.Name = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Name;
            inputParam.NickName = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Name;
            inputParam.Description = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Description;
            // Access decides whether the parameter delivers single items, lists or trees to the
            // script. Optional lets the component solve without a value on that input.
            inputParam.Access = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Access;
            inputParam.Optional = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].IsOptional;
            // Registering adds the parameter to the component's input list in loop order, so the
            // order of the description list becomes the order of the inputs.
            component.Params.RegisterInputParam(inputParam);

            // inputCount and inputIndex rise together here, so both equal the number of inputs
            // registered in this pass.
            inputCount++;
            inputIndex++;
            // Loops back to 195 while entries remain; after the last one, 204 follows. An empty
            // list must be ruled out before the first entry, since this step reads the entry at
            // inputIndex before checking.
            nextState = (inputIndex < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -9 + 204;
        }

        /// <summary>
        /// Checks the first candidate path. If candidates is empty, the [0] access throws
        /// ArgumentOutOfRangeException, so callers must ensure at least one entry; a null first
        /// entry gives 490, any other value gives 491.
        /// </summary>
        private static PyRuntimeInfo RestrictedCodeSidMatch(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool found, ref List<string> candidates, ref string candidatePath, ref object pendingObject, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidate, ref List<string> searchDirs, ref List<string> exeNames, ref IEnumerator<string> candidateEnumerator, ref string candidateName, ref string fullPath, ref PyRuntimeInfo info, ref string cachedPath, ref PyRuntimeInfo result, string pythonExe, CodeIDEPythonComponent component)
        {

            nextState = (candidates[0] == null ? 0 : 1) * 1 + 490;
            return default;
        }

        /// <summary>
        /// Branches on GIL ownership in the solve path: non-null gil goes to 286, null goes to 287.
        /// </summary>
        private static void IChannelSenderICustomQueryInterface(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object pendingObject, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object dataTarget, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool success, ref PyTuple pyResult, ref PyObject pyItem, ref PyTuple pyTuple, ref int itemIndex, ref int itemCount, ref PyObject pyOutput, ref PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {

            nextState = (gil != null ? 0 : 1) * 1 + 286;
        }

        /// <summary>
        /// Advances through the split PATH entries while searching for an executable.
        /// </summary>
        private static string setSafeWaitHandleFileAssociationSection(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> candidates, ref string pathVariable, ref string home, ref object pendingObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> nameEnumerator, ref string exeName, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
        {

            // As in the other PATH scan, pathIndex is incremented before comparing with
            // pathEntries.Length.
            pathIndex++;

            // While entries remain, 1 * -21 + 418 = 397 re-enters the loop; after the last entry,
            // 418 follows.
            nextState = (pathIndex < pathEntries.Length ? 1 : 0) * -21 + 418;
            return default;
        }

        /// <summary>
        /// Tries a fallback location for the interpreter.
        /// </summary>
        private static PyRuntimeInfo ReadToEndAsyncTripleDESCryptoServiceProvider(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool found, ref List<string> candidates, ref string candidatePath, ref object pendingObject, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidate, ref List<string> searchDirs, ref List<string> exeNames, ref IEnumerator<string> candidateEnumerator, ref string candidateName, ref string fullPath, ref PyRuntimeInfo info, ref string cachedPath, ref PyRuntimeInfo result, string pythonExe, CodeIDEPythonComponent component)
        {

            // The path from ExSelNoRootDirectory() is stored in candidatePath for later steps.
            candidatePath = ExSelNoRootDirectory();
            // An empty or null candidatePath gives 482, and any other value gives 481.
            nextState = (string.IsNullOrEmpty(candidatePath) ? 1 : 0) * 1 + 481;
            return default;
        }

        /// <summary>
        /// Branches on whether a version DLL name was reported: an empty VersionDll gives 7 + 512 =
        /// 519, a present one gives 512.
        /// </summary>
        private static PyRuntimeInfo InternalParseStateEAttributes(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object pendingObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo cachedInfo, ref string[] fields, ref PyRuntimeInfo info, ref string dllPath, ref string versionDll, ref string foundPath, ref Exception caughtException, ref string message, string pythonExe, bool forceRefresh)
        {

            nextState = (string.IsNullOrEmpty(info.VersionDll) ? 1 : 0) * 7 + 512;
            return default;
        }

        /// <summary>
        /// Ends the definition-parsing machine with exitCode 3 and a null list, without disposing
        /// anything.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> AppDomainEvidenceFactoryResourceManagerNeutralResourcesFound(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Collects one normalized path per loop pass.
        /// </summary>
        private static List<string> getInterfaceTypeDictionaryValueCollection(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<string> paths, ref object pendingObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string normalized, string input)
        {

            // Duplicates are not filtered here, so the same path can appear more than once in
            // paths.
            paths.Add(path);

            // While the enumerator yields more, 1 * -5 + 465 = 460 repeats the loop; at the end,
            // 465 follows.
            nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -5 + 465;
            return default;
        }

        /// <summary>
        /// First step of version-text parsing: it clears the output and rejects blank input.
        /// </summary>
        private static bool ExceptionHandlergetAll(ref int nextState, ref int exitCode, ref int resumeState, ref object pendingObject, ref Match match, ref Version version, string text)
        {
            // version is cleared first so that a failed parse leaves no stale value from an
            // earlier call.
            version = null;

            // Null, empty or whitespace-only text gives 542; real text gives 543 for matching.
            nextState = (string.IsNullOrWhiteSpace(text) ? 0 : 1) * 1 + 542;
            return false;
        }

        /// <summary>
        /// Chooses whether the started process must be handled: non-null process gives 442, null
        /// gives 443.
        /// </summary>
        private static string ExcludesetNextActivator(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Process process, ref object pendingObject, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string matchText, ref string name, ref string version, ref string result, ref IDisposable disposable)
        {

            nextState = (process != null ? 0 : 1) * 1 + 442;
            return default;
        }

        /// <summary>
        /// Looks for a Python DLL on disk when the reported path was not usable.
        /// </summary>
        private static PyRuntimeInfo SystemXTaskWaitContinuationStarted(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object pendingObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo cachedInfo, ref string[] fields, ref PyRuntimeInfo info, ref string dllPath, ref string versionDll, ref string foundPath, ref Exception caughtException, ref string message, string pythonExe, bool forceRefresh)
        {

            // The result of HasInfoEnumCategoriesFlags() is kept in foundPath for later steps.
            foundPath = HasInfoEnumCategoriesFlags();
            // If nothing was found (empty or null), the next step is 523; otherwise it is 522.
            nextState = (string.IsNullOrEmpty(foundPath) ? 1 : 0) * 1 + 522;
            return default;
        }

        /// <summary>
        /// Steps through the split definition parts.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ExternalProcessMgmtGetExportedTypes(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            // partIndex is incremented before the test, so a three-part split visits the indexes 0
            // to 2.
            partIndex++;

            // While parts remain, 1 * -7 + 77 = 70 returns to the loop body; afterwards, 77
            // follows.
            nextState = (partIndex < parts.Length ? 1 : 0) * -7 + 77;
            return default;
        }

        /// <summary>
        /// Tests a static field rather than any ref argument. If it is null the next step is 222;
        /// otherwise it is 227.
        /// </summary>
        private static void SHAGetBooleanArray(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Task task, ref object pendingObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caughtException, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {

            nextState = (getDeclaringTypeUnmanagedMemoryAccessor == null ? 0 : 1) * 5 + 222;
        }

        /// <summary>
        /// Releases disposable and finishes the module-scan machine with exitCode 3 and a false
        /// result. A null disposable would throw here.
        /// </summary>
        private static bool ReflectionOnlyGetAssembliescNamedArgs(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object pendingObject, ref object sysModules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string text, CodeIDEPythonComponent component)
        {

            disposable.Dispose();

            exitCode = 3;
            return default;
        }

        /// <summary>
        /// Sets exitCode 5 and records resumeState 187 for the definition-parsing machine, leaving
        /// nextState as it was.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> getLargestWindowHeightGetPreamble(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string code, ref string[] lines, ref object pendingObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator entryEnumerator, ref string entryName, ref string entryType, ref string entryDoc, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedDefinitions, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entryObject, ref string name, ref string description, ref bool isOptional, ref string typeName, ref string access, ref List<string> names, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref object pyDoc, ref List<string> defaults, ref object current, ref object converted, ref IEnumerator innerEnumerator, ref object innerItem, ref int innerIndex, ref string innerName, ref bool innerFlag, ref string innerText, CodeIDEPythonComponent component)
        {

            exitCode = 5;
            resumeState = 187;
            return default;
        }

    }
}
