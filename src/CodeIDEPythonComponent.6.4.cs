/*
 * Each method runs one step of a larger routine that is driven by a state number. All of the
 * routine's working variables come in as ref parameters, so a value written in one step is there
 * for later steps. A step picks what runs next by writing nextState, or ends the routine by
 * writing exitKind (and sometimes exitTarget). Branches are arithmetic: a condition becomes 0 or
 * 1, is multiplied by a step size and added to a base state number. Steps with the same parameter
 * list belong to the same routine: scanning Python modules and import lines, passing Grasshopper
 * inputs and outputs to Python, searching directories, or walking process modules.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Reflection;
using Grasshopper.Kernel;
using Python.Runtime;
using GH_IO.Serialization;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the module/import routine: it evaluates pyItem through a delegate call and then
        /// branches on whether a second static member has been set.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> PermissionSetEnumeratorInternalDeploymentData(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate held by LoaderOptimizationgetInArgCount, passing that same
            // object first and pyItem second, and keeps the untyped result in dynamicResult for
            // the steps that follow.
            dynamicResult = SoapTokengetAssemblyIsPrivate.LoaderOptimizationgetInArgCount.Target(SoapTokengetAssemblyIsPrivate.LoaderOptimizationgetInArgCount, pyItem);
            // Goes to 111 when GetArrayMethodGetWeekOfYear is non-null and to 110 when it is null,
            // because the condition adds 1 or 0 to the base 110.
            nextState = (SoapTokengetAssemblyIsPrivate.GetArrayMethodGetWeekOfYear != null ? 1 : 0) * 1 + 110;
            return default;
        }

        /// <summary>
        /// Step of a two-string comparison routine that first screens out a blank value before any
        /// comparison runs.
        /// </summary>
        private static bool EnumParamsSoapAttributeType(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref StringComparison comparison, ref bool result, string value, string other)
        {
            // A null, empty or whitespace-only value (for example "  ") turns into 1 and leads to
            // 783; any other text leads to 782.
            nextState = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 782;
            return default;
        }

        /// <summary>
        /// Step of a path search that starts enumerating the subdirectories of rootDirectory, so
        /// later steps can visit them in a fixed order.
        /// </summary>
        private static string cVarsDateTimeResult(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string basePath, ref string fileName, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> subEnumerator, ref string subDirectory, ref string foundPath)
        {
            // Directory.GetDirectories throws if rootDirectory is null, invalid or missing. The
            // names are sorted in descending order by the key that MonthDatesepFromUnixTimeSeconds
            // selects, using the default string comparer. The enumerator is stored in the ref
            // variable, so the iteration goes on across steps.
            directoryEnumerator = Directory.GetDirectories(rootDirectory)
                .OrderByDescending<string, string>(SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.MonthDatesepFromUnixTimeSeconds)
                .GetEnumerator();

            // Continues at 635, where the stored directoryEnumerator is expected to be advanced.
            nextState = 635;
            return default;
        }

        /// <summary>
        /// Step of the import loop that checks whether the key at the current position is already
        /// in the imports dictionary.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> removeResourceResolveKeyedCollection(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // The mapping is inverted: a key already present gives 0 and leads to 188, a missing
            // key leads to 189. keyIndex must be a valid index into keys, or the indexer throws.
            // ContainsKey throws if that key is null.
            nextState = (imports.ContainsKey(keys[keyIndex]) ? 0 : 1) * 1 + 188;
            return default;
        }

        /// <summary>
        /// Ends the module/import routine with exit kind 4 and no exitTarget. The returned list is
        /// only the default placeholder, not results.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> EvidenceTypeGeneratedLocalApplicationData(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // exitTarget is left unchanged, so whatever an earlier step stored in it still
            // applies.
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Ends its routine at once with exit kind 0 and a real result of false. In this group,
        /// exit kind 0 is paired with an actual returned value.
        /// </summary>
        private static bool PeekTryPopRange(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string source, ref string moduleName, ref HashSet<string> seenNames, ref Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyKeys, ref object pyValue, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string itemName, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string matchText, CodeIDEPythonComponent component)
        {
            // This step does not read or release the shared GIL state or enumerators, so any
            // cleanup must already be done before state reaches here.
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Step of the reader-driven load routine that leaves with exit kind 4 and the target 496,
        /// for the routine to pick up.
        /// </summary>
        private static bool HebrewNumberParsingContextSoapNotation(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol header, ref System.Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject function, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Both fields are set together: 4 says how to leave and 496 says which state the
            // leaving path refers to.
            exitKind = 4; exitTarget = 496;
            return default;
        }

        /// <summary>
        /// Step that branches on whether the runtime information already has a Python search path
        /// before any further setup.
        /// </summary>
        private static void GetDynamicModulegetDaylightDelta(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound closure, ref object lockObject, CodeIDEPythonComponent component)
        {
            // A null or empty pyRuntimeInfo.SysPath leads to 552, and a non-empty one leads to
            // 551. The closure parameter is not touched here.
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551;
        }

        /// <summary>
        /// Looks up a named attribute in a Python.NET module and branches on whether it exists. The
        /// found object lands directly in the caller's value variable.
        /// </summary>
        private static PyObject setEnvoySinksCryptoKeyAccessRule(ref int nextState, ref int exitKind, ref int exitTarget, ref PyObject value, PyModule module, string name)
        {
            // TryGet writes value through the out argument. A hit leads to 438, and a miss leads
            // to 439 with value left as TryGet set it.
            nextState = (module.TryGet(name, out value) ? 0 : 1) * 1 + 438;
            return default;
        }

        /// <summary>
        /// Step of the input/output marshalling routine that starts the loop over positional Python
        /// arguments.
        /// </summary>
        private static void ResourceWriterXmlStringToSecurityObject(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castResult, ref Type itemType, ref object item, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasOutputs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // argIndex must start at 0 so the loop at 247 begins with the first collected argument
            // and not one left over from a previous pass.
            argIndex = 0;
            nextState = 247;
        }

        /// <summary>
        /// Prepares the line-by-line import scan over source: an empty imports map, a cleared
        /// changed flag, the split lines and a cursor at the first line.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> TokenAccessInformationGetPrimaryInteropAssembly(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // A fresh dictionary is created on each entry, so imports from a previous run never
            // leak into this scan.
            imports = new Dictionary<string, ValueTuple<string, string>>();
            changed = false;
            // Splits only on '\n', so CRLF text keeps a trailing '\r' on each line; for example
            // "a\r\nb" gives "a\r" and "b". A null source throws here.
            lines = source.Split('\n');
            lineIndex = 0;
            // 88 is the first step of the per-line loop, which reads lines[lineIndex].
            nextState = 88;
            return default;
        }

        /// <summary>
        /// Branches on whether the component has any outputs. With Count &gt; 0 the value is
        /// (1-1)*-1 = 0, giving 263. With no outputs it is (0-1)*-1 = 1, giving 264.
        /// </summary>
        private static void SynchronizeSymmetricAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castResult, ref Type itemType, ref object item, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasOutputs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access) => nextState = ((outputs.Count > 0 ? 1 : 0) - 1) * -1 + 263;

        /// <summary>
        /// Step of a de-duplicating list builder: each entry taken from the list enumerator is
        /// checked against the seen set.
        /// </summary>
        private static List<string> VBByRefStrAPPXFLAGS(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // Reads the current entry into entry and adds it to seen in one expression.
            // HashSet.Add returns true only the first time, so a new entry leads to 732 and a
            // repeat leads to 733. Order of first appearance is kept.
            nextState = (seen.Add(entry = entryEnumerator.Current) ? 0 : 1) * 1 + 732;
            return default;
        }

        /// <summary>
        /// Stores the input value just produced at its slot in the shared values array, then moves
        /// to the next loop state.
        /// </summary>
        private static void SetLastWriteTimeUtcMutexRights(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castResult, ref Type itemType, ref object item, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasOutputs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // inputIndex must be below values.Length or the array store throws. Each input
            // position is written once per pass, in index order.
            values[inputIndex] = value;
            // 235 is the state where the input loop goes on after a value is stored.
            nextState = 235;
        }

        /// <summary>
        /// Step of the process-module scan that moves straight to 608 without changing any
        /// variable.
        /// </summary>
        private static string HasRelatedActivityIDOnDeserialized(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            // 608 is the same state that GetCultureInfoByIetfLanguageTagMetadata picks for a
            // module with no file name.
            nextState = 608;
            return default;
        }

        /// <summary>
        /// Ends the path-collection routine with exit kind 0 and returns the paths list built so
        /// far, which may be empty if nothing was added.
        /// </summary>
        private static List<string> HoursgetIsNumericScalar(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string name, ref string candidate)
        {
            // Exit kind 0 goes with a real return value here, as in the other finishing steps of
            // this document.
            exitKind = 0;
            return paths;
        }

        /// <summary>
        /// Step of the marshalling routine that leaves with exit kind 3 and the target state 272.
        /// </summary>
        private static void KeysNormalizedsetPositionPointer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castResult, ref Type itemType, ref object item, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasOutputs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Both values are written together so the routine's leaving path knows the kind and
            // the state it refers to.
            exitKind = 3; exitTarget = 272;
        }

        /// <summary>
        /// Takes the file name of the current process module and branches on whether it is usable.
        /// </summary>
        private static string GetCultureInfoByIetfLanguageTagMetadata(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            // The current item is cast to ProcessModule, which throws InvalidCastException for any
            // other type. An empty or null FileName gives 1*2 + 606 = 608, skipping further
            // checks. A real name leads to 606, and the name stays in fileName.
            nextState = (string.IsNullOrEmpty(fileName = ((ProcessModule) moduleEnumerator.Current).FileName) ? 1 : 0) * 2 + 606;
            return default;
        }

        /// <summary>
        /// Releases the Python global interpreter lock held in gil, then ends the run-code routine
        /// with exit kind 3.
        /// </summary>
        private static void StfldgetPositiveInfinitySymbol(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string code, ref string name, ref Py.GILState gil, ref object lockObject, ref object state, ref PyModule module, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject function, ref Exception caught, CodeIDEPythonComponent component)
        {
            ((IDisposable) gil).Dispose();
            // The GIL is disposed before the exit is marked, so no leaving path keeps holding the
            // lock. gil must be non-null here or the dispose call throws.
            exitKind = 3;
        }

        /// <summary>
        /// Step of the process-module scan that leaves with exit kind 5 and the target 613.
        /// </summary>
        private static string LowercaseLetterRaiseDeserializationEvent(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            // Kind 5 is used only by this step in this document; 613 names the state the routine
            // resolves on leaving.
            exitKind = 5; exitTarget = 613;
            return default;
        }

        /// <summary>
        /// Step of the background-task routine that checks whether a GIL state was ever acquired
        /// before deciding how to finish.
        /// </summary>
        private static void getIsFixedSizePrimarySid(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // A null gil gives 214, skipping any release; a held gil gives 213, where it can be
            // disposed.
            nextState = ((object) gil == null ? 1 : 0) * 1 + 213;
        }

        /// <summary>
        /// Ends its module-search routine with exit kind 3 and a default string, so no found path
        /// is returned from this step.
        /// </summary>
        private static string TypeRefParameter(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref string version, ref string name, ref string candidate, ref IDisposable disposable)
        {
            // exitTarget is not set, so any value stored earlier still applies.
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Starts the component's SYSTEMINFOAsInt method on the thread pool and records the task in
        /// the shared member EvidenceBaseChannel.
        /// </summary>
        private static Task GetAllParamCustDataCharUnknownLow(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Task.Run queues the instance method and returns at once. Writing EvidenceBaseChannel
            // first lets other code see the running task as soon as it exists.
            EvidenceBaseChannel = Task.Run(new Action(component.SYSTEMINFOAsInt));
            // The same Task is copied into the routine's local, so later steps can await it
            // through the ref variable.
            task = EvidenceBaseChannel;
            // Leaves with exit kind 4 and the target 534 rather than waiting here. The started
            // flag is not changed by this step.
            exitKind = 4; exitTarget = 534;
            return default;
        }

        /// <summary>
        /// Step of the reader-driven load routine that checks whether a GIL state is held before
        /// going on.
        /// </summary>
        private static bool ArgRegSubKeyAbsentPolicyRights(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol header, ref System.Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject function, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A null gil leads to 491 and a held one to 490, so the release step runs only when a
            // lock was acquired.
            nextState = ((object) gil == null ? 1 : 0) * 1 + 490;
            return default;
        }

        /// <summary>
        /// Step of the module/import routine that branches on whether the static member
        /// AbortRequestedAdjustGroups has been set yet.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getClassNameDefaultIssuer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // A non-null value leads to 179 and null leads to 178.
            nextState = (SoapTokengetAssemblyIsPrivate.AbortRequestedAdjustGroups != null ? 1 : 0) * 1 + 178;
            return default;
        }

        /// <summary>
        /// Moves on to 180 without changing any shared variable.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> RemoveAtEndGetDocumentation(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            nextState = 180;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over Python items and either loops or finishes.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetPublicKeyInterrupt(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> results, ref string sourcePath, ref string[] pathParts, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref object pyValue, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemName, ref string source, ref Dictionary<string, ValueTuple<string, string>> knownModules, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string matchText, ref string importName, ref string importAlias, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> imports, ref bool changed, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int column, ref int row, ref object token, ref string prefix, ref string suffix, ref bool found, ref string modulePath, ref string moduleFile, ref List<string> moduleNames, ref object dynamicResult, ref object dynamicFirst, ref object dynamicSecond, ref object dynamicThird, ref List<string> keys, ref object keyValue, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref int keyIndex, ref string key, ref bool isResolved, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            // MoveNext true gives 1*-129 + 192 = 63, the start of the per-item body. When the
            // sequence is exhausted it gives 192. The enumerator must not be null.
            nextState = (pyEnumerator.MoveNext() ? 1 : 0) * -129 + 192;
            return default;
        }

        /// <summary>
        /// Ends the comparison routine with exit kind 0 and a result of false, which is the answer
        /// for cases that reach this step.
        /// </summary>
        private static bool setCurrencyDecimalSeparatorIMPLTYPEFLAGS(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref StringComparison comparison, ref bool result, string value, string other)
        {
            // The comparison and result ref variables are left as they are; only the return value
            // carries the outcome.
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Ends the path search with exit kind 0 and returns whatever foundPath holds at this
        /// point.
        /// </summary>
        private static string GetWeekOfYearDecoderUTFFallbackBuffer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string basePath, ref string fileName, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> subEnumerator, ref string subDirectory, ref string foundPath)
        {
            // foundPath is returned as stored by earlier steps. If no step assigned it, the caller
            // gets its initial value.
            exitKind = 0;
            return foundPath;
        }

        /// <summary>
        /// Advances the loop over output values and decides whether another output remains.
        /// </summary>
        private static void IResourceGrovelergetCurrentState(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castResult, ref Type itemType, ref object item, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasOutputs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The index is incremented before the bound check, so the test applies to the next
            // output to handle.
            outputIndex = outputIndex + 1;
            // With outputCount = 2 and outputIndex going from 0 to 1, 1 < 2 gives 1*-7 + 261 =
            // 254, the loop body. From 1 to 2 the test fails and gives 261, leaving the loop. An
            // outputCount of 0 or 1 exits after the first increment.
            nextState = (outputIndex < outputCount ? 1 : 0) * -7 + 261;
        }
    }
}
